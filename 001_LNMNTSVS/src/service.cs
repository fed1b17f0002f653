/*
 * Hosts NetworkMonitor as a Windows service and installs or removes that service from the command
 * line. Main either runs ManagedInstallerClass, which picks up the RunInstaller-marked installer
 * class, or hands a new service instance to the service control manager. OnStart runs the monitor
 * on its own thread, and OnStop asks it to end. LNMNTConst supplies the registry paths, value
 * names and WMI queries the monitor uses.
 */
using System;
using System.ServiceProcess;

using System.Configuration.Install;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace LNMNTSVS
{
	public class LNMNTSVS : ServiceBase
	{
		/// <summary>
		/// Only an exact "-install" or "-remove" selects installation or removal, and any other
		/// first argument runs the service just as no argument does. Installation is skipped when a
		/// service with this name exists and removal when none exists, so repeating either does
		/// nothing.
		/// </summary>
		public static void Main(string[] args)
		{
			//引数なしの場合はサービスとして起動
			if (args.Length < 1)
			{
				LNMNTSVS service = new LNMNTSVS();
				//サービスを起動
				ServiceBase.Run(service);
			}
			else
			{
				if (string.Compare(args[0], "-install") == 0)
				{
					String[] param = new String[] { ServiceHelper.SERVICE_PATH };
					if (!ServiceHelper.ServiceExists(ServiceHelper.SERVICE_NAME))
					{
						//サービスをインストールするのはInstallHepperクラスを使用する。
						ManagedInstallerClass.InstallHelper(param);
					}
				}
				else if (string.Compare(args[0], "-remove") == 0)
				{
					// "/u" makes InstallHelper uninstall the assembly at SERVICE_PATH instead of
					// installing it.
					String[] param = new String[] { "/u", ServiceHelper.SERVICE_PATH };
					if (ServiceHelper.ServiceExists(ServiceHelper.SERVICE_NAME))
					{
						ManagedInstallerClass.InstallHelper(param);
					}
				}
				else
				{
					LNMNTSVS service = new LNMNTSVS();
					//サービスを起動
					ServiceBase.Run(service);
				}
			}
		}

		private NetworkMonitor nm = new NetworkMonitor();

		public LNMNTSVS()
		{
			AutoLog = false;
			this.CanPauseAndContinue = true;
			this.CanShutdown = true;
			this.CanStop = true;

			this.ServiceName = ServiceHelper.SERVICE_NAME;
		}

		protected override void OnStart(string[] args)
		{
			// Run blocks until stopped, so it gets its own thread and OnStart returns promptly.
			// The thread is a foreground thread, so the process stays alive until Run returns.
			Thread thread = new Thread(nm.Run);
			thread.Start();
		}

		protected override void OnStop()
		{
			// The 2000 ms of extra time matches Run's 2-second polling of the stop flag; OnStop
			// itself returns without waiting for the thread.
			this.RequestAdditionalTime(2000);             //2秒以内に処理を完了する
			nm.RequestStop();							//監視処理に終了を要求する

			// 処理終了
			this.ExitCode = 0;                                      //0：エラーなし
		}

		protected override void OnShutdown()
		{
		}
	}

	//サービス状態をレジストリに記述するために使う Installer クラス
	[RunInstaller(true)]
	public class LNMNTSVSInstaller : Installer
	{
		public LNMNTSVSInstaller()
		{
			//プロセスインストーラを作る
			ServiceProcessInstaller spi =
				new ServiceProcessInstaller();

			spi.Username = System.Environment.UserName;
			spi.Account = ServiceAccount.LocalSystem;

			//サービスインストーラを作る
			ServiceInstaller si = new ServiceInstaller();

			si.ServiceName = ServiceHelper.SERVICE_NAME;
			si.DisplayName = ServiceHelper.DISPLAY_NAME;
			si.Description = ServiceHelper.DESCRIPTION;

			// The service is registered under LocalSystem and starts automatically at boot, with
			// no user logon needed.
			si.StartType = ServiceStartMode.Automatic;

			//作成したインストーラをコレクションに追加する
			this.Installers.Add(spi);
			this.Installers.Add(si);
		}
	}

	public class ServiceHelper
	{
		//デフォルトサービス情報
		public const string SERVICE_NAME = "LNMNTSVS";					//サービス名
		public const string DISPLAY_NAME = "NAS Tool Network Monitor Service";				//表示名
		public const string DESCRIPTION = "NAS Tool Network Monitor Serviceに応答します。";				//説明

		public const string PASSWORD = "";						//デフォルトのパスワード

		/// <summary>
		/// Path of the running executable, which both install and remove pass to InstallHelper.
		/// </summary>
		public static string SERVICE_PATH = Application.ExecutablePath;

		//サービスが存在するか確認
		public static bool ServiceExists(string serviceName)
		{
			// Compares every installed service's name without regard to case and stops at the
			// first match.
			bool exists = false;
			ServiceController[] services = ServiceController.GetServices();
			foreach (ServiceController service in services)
			{
				if (String.Compare(service.ServiceName, serviceName, true) == 0)
				{
					exists = true;
					break;
				}
			}
			return exists;
		}
	}

	public static class LNMNTConst
	{
		//LNMNT用定数
		public const string NASTOOL_MODEL_REGKEY = @"SOFTWARE\SYTEMEX\NAS";										// NAS Toolのインストール先
		public const string NASTOOL_MODEL_REGKEY_NAME = @"ProductName";

		//regkeyを取得するための定数
		public const string REG_LUCTLSVS_PATH_N = @"SOFTWARE\Wow6432Node\SYTEMEX\Applications\NasTool\LUCTLSVS";	// LAN監視のタイミングや条件の情報が記載されている
		/// <summary>
		/// Whether NASTOOL_MODEL_REGKEY exists decides the path family: present selects the _N
		/// paths and absent selects the _L paths, for ModelInfo and for the LUCTLSVS values alike.
		/// </summary>
		public const string REG_LUCTLSVS_PATH_L = @"SOFTWARE\Wow6432Node\Velrito\Applications\VelritoNas\LUCTLSVS";
		public const string NASTOOL_BASE_REGKEY_L = @"SOFTWARE\Wow6432Node\Velrito\VelritoNas";
		public const string NASTOOL_BASE_REGKEY_N = @"SOFTWARE\Wow6432Node\SYTEMEX\NasTool";		// NAS Toolのインストール情報

		public const string NASTOOL_MODELINFO_REGKEY = "ModelInfo";
		// コントロールビットを揃えること
		public const string REG_LUCTLSVS_CTRLBIT = "CtrlBit";					// サービスの監視タスクの制御情報
		/// <summary>
		/// CtrlBit bits 0x10 and 0x20 enable the notices for ports 1 and 2; LanChkInterval is the
		/// outage time in seconds.
		/// </summary>
		public const string REG_LUCTLSVS_CHKINTERVAL = "LanChkInterval";		// LAN接続監視のインターバルを設定する


		public const string QUERY_SCOPE = @"root\wmi";
		public const string QUERY_CONNECT = @"SELECT * FROM MSNdis_StatusMediaConnect";		// LAN接続イベント検知
		public const string QUERY_DISCONNECT = @"SELECT * FROM MSNdis_StatusMediaDisconnect";		// LAN切断イベント検知
		/// <summary>
		/// InstanceName from the connect and disconnect events is matched against Name from
		/// Win32_NetworkAdapter to tell which port an event is for.
		/// </summary>
		public const string QUERY_CONNECT_VAL_INSTANCE = @"InstanceName";			// LAN接続・切断イベントの接続アダプタ検索クエリ
		/// <summary>
		/// Only adapters that have a MAC address are returned, and the monitor reads Name,
		/// MACAddress and NetConnectionStatus from each.
		/// </summary>
		public const string QUERY_MACADDRESS = @"SELECT * FROM Win32_NetworkAdapter WHERE MACAddress IS NOT Null";		// LAN情報の取得クエリ
		public const string QUERY_MAC_VAL_NAME = @"Name";								// LAN情報の取得データ
		public const string QUERY_MAC_VAL_MACADDRESS = @"MACAddress";		// LAN情報の取得データ
		public const string QUERY_MAC_VAL_NETSTATUS = @"NetConnectionStatus";		// LAN情報の取得データ

	}

}
