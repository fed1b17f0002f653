// Stand-in for WMI (System.Management), which Mono does not implement: only the members that the
// LAN monitor service calls. The network adapters are those of this machine, read from
// /sys/class/net, or from the folder named by the environment variable NET_CLASS_DIR.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace System.Management
{
	public class PropertyData
	{
		public object Value { get; internal set; }
	}

	public class PropertyDataCollection
	{
		internal readonly Dictionary<string, PropertyData> items = new Dictionary<string, PropertyData>();

		public PropertyData this[string propertyName]
		{
			get { return items[propertyName]; }
		}
	}

	public class ManagementBaseObject
	{
		private readonly PropertyDataCollection properties = new PropertyDataCollection();

		public PropertyDataCollection Properties
		{
			get { return properties; }
		}

		public object this[string propertyName]
		{
			get { return properties[propertyName].Value; }
		}

		internal void Set(string propertyName, object value)
		{
			properties.items[propertyName] = new PropertyData { Value = value };
		}
	}

	public class ManagementObject : ManagementBaseObject
	{
	}

	public class ManagementObjectCollection : IEnumerable
	{
		private readonly List<ManagementObject> objects;

		internal ManagementObjectCollection(List<ManagementObject> objects)
		{
			this.objects = objects;
		}

		public IEnumerator GetEnumerator()
		{
			return objects.GetEnumerator();
		}
	}

	/// <summary>
	/// Answers Win32_NetworkAdapter with the adapters that have a hardware address: Name is the
	/// interface's alias when set, else its name; NetConnectionStatus is 2 (Connected) when its
	/// operstate is "up", else 7 (Media Disconnected).
	/// </summary>
	public class ManagementObjectSearcher
	{
		public ManagementObjectSearcher(string queryString)
		{
		}

		public ManagementObjectCollection Get()
		{
			string root = Environment.GetEnvironmentVariable("NET_CLASS_DIR") ?? "/sys/class/net";
			List<ManagementObject> adapters = new List<ManagementObject>();
			foreach (string dir in Directory.GetFileSystemEntries(root))
			{
				string mac = Read(dir, "address").ToUpperInvariant();
				if (mac.Trim('0', ':') == "")
				{
					continue;
				}
				string alias = Read(dir, "ifalias");
				ManagementObject adapter = new ManagementObject();
				adapter.Set("Name", alias != "" ? alias : Path.GetFileName(dir));
				adapter.Set("MACAddress", mac);
				adapter.Set("NetConnectionStatus", (ushort)(Read(dir, "operstate") == "up" ? 2 : 7));
				adapters.Add(adapter);
			}
			return new ManagementObjectCollection(adapters);
		}

		private static string Read(string dir, string name)
		{
			string path = Path.Combine(dir, name);
			return File.Exists(path) ? File.ReadAllText(path).Trim() : "";
		}
	}

	public class EventWatcherOptions
	{
		internal readonly TimeSpan timeout;

		public EventWatcherOptions(object context, TimeSpan timeout, int blockSize)
		{
			this.timeout = timeout;
		}
	}

	public class EventArrivedEventArgs : EventArgs
	{
		public ManagementBaseObject NewEvent { get; internal set; }
	}

	public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

	/// <summary>
	/// Polls the adapters every options timeout and raises EventArrived with the adapter's Name as
	/// InstanceName: for MSNdis_StatusMediaConnect when one comes up, for
	/// MSNdis_StatusMediaDisconnect when one goes down.
	/// </summary>
	public class ManagementEventWatcher
	{
		private readonly bool connect;
		private readonly TimeSpan interval;
		private volatile bool running;

		public event EventArrivedEventHandler EventArrived;

		public ManagementEventWatcher(string scope, string query, EventWatcherOptions options)
		{
			connect = query.IndexOf("MSNdis_StatusMediaConnect") >= 0;
			interval = options.timeout;
		}

		public void Start()
		{
			Dictionary<string, bool> last = States();
			running = true;
			Thread poller = new Thread(() =>
			{
				while (running)
				{
					Thread.Sleep(interval);
					Dictionary<string, bool> now = States();
					foreach (KeyValuePair<string, bool> adapter in now)
					{
						bool wasUp;
						if (running && last.TryGetValue(adapter.Key, out wasUp) && wasUp != adapter.Value && adapter.Value == connect && EventArrived != null)
						{
							EventArrivedEventArgs e = new EventArrivedEventArgs { NewEvent = new ManagementBaseObject() };
							e.NewEvent.Set("InstanceName", adapter.Key);
							EventArrived(this, e);
						}
					}
					last = now;
				}
			});
			poller.IsBackground = true;
			poller.Start();
		}

		public void Stop()
		{
			running = false;
		}

		private static Dictionary<string, bool> States()
		{
			Dictionary<string, bool> states = new Dictionary<string, bool>();
			foreach (ManagementObject adapter in new ManagementObjectSearcher("").Get())
			{
				states[(string)adapter["Name"]] = (ushort)adapter["NetConnectionStatus"] == 2;
			}
			return states;
		}
	}
}
