// Stand-in for the Service Control Manager (System.ServiceProcess), which Mono does not provide in
// working form: only the members that the LAN monitor service calls. Installed services are kept
// in the registry at HKLM\SYSTEM\CurrentControlSet\Services\<name>, as Windows keeps them.
using System.Collections;
using System.Configuration.Install;
using Microsoft.Win32;

namespace System.ServiceProcess
{
	public enum ServiceAccount
	{
		LocalService,
		NetworkService,
		LocalSystem,
		User
	}

	public enum ServiceStartMode
	{
		Automatic = 2,
		Manual = 3,
		Disabled = 4
	}

	/// <summary>
	/// Run calls OnStart, runs until a line or the end of standard input, then calls OnStop.
	/// </summary>
	public class ServiceBase
	{
		public bool AutoLog { get; set; }
		public bool CanPauseAndContinue { get; set; }
		public bool CanShutdown { get; set; }
		public bool CanStop { get; set; }
		public string ServiceName { get; set; }
		public int ExitCode { get; set; }

		/// <summary>
		/// Does nothing in this stub; on Windows it asks the Service Control Manager to wait longer
		/// for a pending start or stop.
		/// </summary>
		public void RequestAdditionalTime(int milliseconds)
		{
		}

		protected virtual void OnStart(string[] args)
		{
		}

		protected virtual void OnStop()
		{
		}

		protected virtual void OnShutdown()
		{
		}

		public static void Run(ServiceBase service)
		{
			service.OnStart(new string[0]);
			Console.In.ReadLine();
			service.OnStop();
		}
	}

	public class ServiceController
	{
		internal const string SERVICES_KEY = @"SYSTEM\CurrentControlSet\Services";

		public string ServiceName { get; private set; }

		public static ServiceController[] GetServices()
		{
			using (RegistryKey services = Registry.LocalMachine.OpenSubKey(SERVICES_KEY))
			{
				string[] names = services == null ? new string[0] : services.GetSubKeyNames();
				return Array.ConvertAll(names, name => new ServiceController { ServiceName = name });
			}
		}
	}

	public class ServiceProcessInstaller : Installer
	{
		public string Username { get; set; }
		public ServiceAccount Account { get; set; }
	}

	public class ServiceInstaller : Installer
	{
		public string ServiceName { get; set; }
		public string DisplayName { get; set; }
		public string Description { get; set; }
		public ServiceStartMode StartType { get; set; }

		public override void Install(IDictionary stateSaver)
		{
			ServiceProcessInstaller process = null;
			foreach (Installer sibling in Parent.Installers)
			{
				process = sibling as ServiceProcessInstaller ?? process;
			}
			// Writes over the values of a service key that already exists, where the Windows
			// installer fails because the service already exists.
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ServiceController.SERVICES_KEY + "\\" + ServiceName))
			{
				key.SetValue("DisplayName", DisplayName);
				key.SetValue("Description", Description);
				key.SetValue("Start", (int)StartType);
				key.SetValue("ObjectName", process.Account == ServiceAccount.User ? process.Username
					: process.Account == ServiceAccount.LocalSystem ? "LocalSystem" : @"NT AUTHORITY\" + process.Account);
				key.SetValue("ImagePath", (string)stateSaver["assemblypath"]);
			}
			Console.WriteLine("Service {0} installed.", ServiceName);
		}

		public override void Uninstall(IDictionary savedState)
		{
			Registry.LocalMachine.DeleteSubKeyTree(ServiceController.SERVICES_KEY + "\\" + ServiceName, false);
			Console.WriteLine("Service {0} removed.", ServiceName);
		}
	}
}
