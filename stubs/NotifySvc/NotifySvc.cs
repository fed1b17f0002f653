// Stand-in for the notification service: serves the pipe unitctrlsvc\VelritoDefaultPipeName, reads
// each message in Shift_JIS and prints it, connection after connection.
using System;
using System.IO;
using System.IO.Pipes;
using System.Text;

namespace NotifySvc
{
	public static class Program
	{
		public static void Main()
		{
			Console.OutputEncoding = new UTF8Encoding(false);
			while (true)
			{
				using (NamedPipeServerStream pipe = new NamedPipeServerStream(@"unitctrlsvc\VelritoDefaultPipeName", PipeDirection.In))
				{
					pipe.WaitForConnection();
					using (StreamReader reader = new StreamReader(pipe, Encoding.GetEncoding("Shift_JIS")))
					{
						Console.Write(reader.ReadToEnd());
					}
				}
			}
		}
	}
}
