// Stand-in for InstallUtil's classes (System.Configuration.Install), whose InstallHelper Mono does
// not implement: only the members that the LAN monitor service calls.
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;

namespace System.Configuration.Install
{
	public class Installer
	{
		private readonly InstallerCollection installers;

		public Installer()
		{
			installers = new InstallerCollection(this);
		}

		public Installer Parent { get; internal set; }

		public InstallerCollection Installers
		{
			get { return installers; }
		}

		public virtual void Install(IDictionary stateSaver)
		{
			foreach (Installer installer in installers)
			{
				installer.Install(stateSaver);
			}
		}

		public virtual void Uninstall(IDictionary savedState)
		{
			foreach (Installer installer in installers)
			{
				installer.Uninstall(savedState);
			}
		}
	}

	public class InstallerCollection : Collection<Installer>
	{
		private readonly Installer owner;

		internal InstallerCollection(Installer owner)
		{
			this.owner = owner;
		}

		protected override void InsertItem(int index, Installer item)
		{
			item.Parent = owner;
			base.InsertItem(index, item);
		}
	}

	/// <summary>
	/// InstallHelper runs the install, or with "/u" the uninstall, of every [RunInstaller(true)]
	/// Installer in the assembly named by the last argument.
	/// </summary>
	public static class ManagedInstallerClass
	{
		public static void InstallHelper(string[] args)
		{
			bool uninstall = Array.IndexOf(args, "/u") >= 0;
			string path = args[args.Length - 1];
			Hashtable state = new Hashtable();
			state["assemblypath"] = path;
			foreach (Type type in Assembly.LoadFrom(path).GetTypes())
			{
				RunInstallerAttribute run = (RunInstallerAttribute)Attribute.GetCustomAttribute(type, typeof(RunInstallerAttribute));
				if (run == null || !run.RunInstaller || !typeof(Installer).IsAssignableFrom(type))
				{
					continue;
				}
				Console.WriteLine("{0} {1} from {2}", uninstall ? "Uninstalling" : "Installing", type.FullName, path);
				Installer installer = (Installer)Activator.CreateInstance(type);
				if (uninstall)
				{
					installer.Uninstall(state);
				}
				else
				{
					installer.Install(state);
				}
			}
		}
	}
}
