/*
 * Watches the machine's built-in wired ports and sends a notice through a local named pipe when a
 * port stays down for a configured interval. Run finds the built-in adapters through WMI, orders
 * them into lan1 and lan2 by MAC address, and starts watchers for connect and disconnect events. A
 * disconnect event re-reads the port's status and starts that port's one-shot timer, and a connect
 * event stops it if it is still pending. An outage therefore reaches the timer handler only after
 * lasting the full interval, and the handler then checks a registry control bit before sending.
 * Run idles until RequestStop sets the volatile stop flag.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Management;
using System.IO;
using System.Text;
using System.IO.Pipes;
using System.Timers;
using System.Threading;
using System.Diagnostics;

namespace LNMNTSVS
{
	public class NetworkMonitor
	{
		/// <summary>
		/// One adapter as read from Win32_NetworkAdapter: its Name, its MACAddress text and its
		/// NetConnectionStatus code, which IsDisabledConnect interprets.
		/// </summary>
		private struct MacAddSet
		{
			public string name;
			public string macaddress;
			public ushort linkstatus;
		}

		// アダプタ名判別用定義
		const string _G4_NetworkAdapter1    = "ASIX AX88179 USB 3.0 to Gigabit Ethernet Adapter";
		const string _G4_NetworkAdapter2    = "Realtek PCIe GBE Family Controller";
		const string _LG3_NetworkAdapter    = "Intel(R) I210 Gigabit Network Connection";
		const string _2U12Bay_NetworkAdapter= "Intel® I210 Gigabit Network Connection";
		const string _G3_VIA2Bay_NetworkAdapter = "VIA Velocity-Family Gigabit Ethernet Adapter";
		/// <summary>
		/// Compared for exact equality; if any adapter has this name, both port slots are left
		/// empty.
		/// </summary>
		const string _NICTeaming_NetworkAdapter = "Microsoft Network Adapter Multiplexor Driver";

		// ロケーション定義
		const uint NAS_MODEL_LG1					= 0x00010000;
		/// <summary>
		/// Model values are bit flags tested with AND in CheckBuiltInAdapter, so a ModelInfo value
		/// carrying several bits is matched by the first branch whose bit is set.
		/// </summary>
		const uint NAS_MODEL_LG2					= 0x00020000;
		const uint NAS_MODEL_2BAY					= 0x00040000;
		const uint NAS_MODEL_G3						= 0x00080000;
		const uint NAS_MODEL_G4						= 0x00100000;
		const uint NAS_MODEL_LG3					= 0x00200000;
		const uint NAS_MODEL_2U12Bay				= 0x00400000;

		/// <summary>
		/// One one-shot timer per port, created by TimerInit; Enabled acts as the "outage pending"
		/// flag that the event handlers set and clear.
		/// </summary>
		private System.Timers.Timer	lan1Timer = null;
		private System.Timers.Timer	lan2Timer = null;

		/// <summary>
		/// Port slots that Run fills and the WMI event handlers update from their own threads; Run
		/// clears both to an empty name and status 0 before filling them.
		/// </summary>
		private MacAddSet lan1 = new MacAddSet();
		private MacAddSet lan2 = new MacAddSet();

		// 外部から停止要求を受け付けるための volatile 変数
		// ※停止要求の状態を常にメモリから取得させる
		private volatile bool	_shouldStop;

		public NetworkMonitor()
		{
			_shouldStop = false;
		}

		/// <summary>
		/// Appends an hours:minutes:seconds stamped line to a fixed log file in Shift_JIS, opening
		/// and closing the file on every call.
		/// </summary>
		private void DebugOutPut(string msg)
		{
			Encoding sjisEnc=Encoding.GetEncoding("Shift_JIS"); 
			StreamWriter sw =new StreamWriter(@"C:\LNMNT.log",true,sjisEnc);
			sw.WriteLine("{0} {1}",DateTime.Now.ToString("HH:mm:ss"),msg);
			sw.Close();
		}

		/// <summary>
		/// 指定したアダプタ名が組み合わせ元アダプタの名称か判定する
		/// </summary>
		/// <param name="netAdapterName">指定したアダプタ名</param>
		/// <returns>組み合わせ元アダプタならtrue、でなければfalse</returns>
		private bool CheckBuiltInAdapter(string netAdapterName)
		{
			// NAS機種ごとのネットアダプタ名を取得
			uint productcode = GetModelInfo();
			// 機種判定情報が取得できなかった場合は無視する
			if(productcode != 0)
			{
				// G4.0　機種
				if((productcode & NAS_MODEL_G4) != 0)
				{
					// The adapter name must start with a known name (IndexOf == 0), so a name such
					// as "X #2" still counts for "X". G4 is tested before G3, so a value with both
					// bits uses only the G4 names, and a value with neither bit returns false.
					// GetModelInfo reads the registry again for every name checked, so one scan
					// reads it once per adapter.
					if(netAdapterName.IndexOf(_G4_NetworkAdapter1)==0 ||
						netAdapterName.IndexOf(_G4_NetworkAdapter2)==0)
					{
						// 組み合わせ元アダプタの名称の場合はここでreturnする
						return true;
					}
				}
				// G3.0　2Bay機種
				else if((productcode & NAS_MODEL_G3) != 0)
				{
					if(netAdapterName.IndexOf(_G3_VIA2Bay_NetworkAdapter)==0)
					{
						// 組み合わせ元アダプタの名称の場合はここでreturnする
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// The existence of NASTOOL_MODEL_REGKEY selects the _N base key, and its absence selects
		/// the _L base key. A missing ModelInfo value yields the default 0, which
		/// CheckBuiltInAdapter treats as no known model.
		/// </summary>
		private uint GetModelInfo()
		{
			RegistryKey regkeyLocomo;	// 参照用のregkey
			RegistryKey regkeyNasTool;	// 参照用のregkey

			regkeyLocomo = Registry.LocalMachine;
			regkeyNasTool = Registry.LocalMachine.OpenSubKey(LNMNTConst.NASTOOL_MODEL_REGKEY, false);
			if (regkeyNasTool == null)
			{
				regkeyLocomo = regkeyLocomo.OpenSubKey(LNMNTConst.NASTOOL_BASE_REGKEY_L, false);
			}
			else
			{
				regkeyLocomo = regkeyLocomo.OpenSubKey(LNMNTConst.NASTOOL_BASE_REGKEY_N, false);
			}

			uint productcode = Convert.ToUInt32(regkeyLocomo.GetValue(LNMNTConst.NASTOOL_MODELINFO_REGKEY, 0));
			regkeyLocomo.Close();
			// The model key is opened only to test whether it exists, and it is closed here.
			if (regkeyNasTool != null) { regkeyNasTool.Close(); }

			return productcode;
		}

		// MACアドレスによるネットワークアダプタ優先順位比較
		private bool CompareMacAddr(string mac1, string mac2)
		{
			bool retval = true;
			ulong low3bytes1 = 0;
			ulong low3bytes2 = 0;
			string mac01 = mac1.Replace(":", "");
			string mac02 = mac2.Replace(":", "");

			// Only the low 24 bits, the last three bytes, are compared. The colons are removed
			// first so the 12 hex digits parse as one number: "00:11:22:33:44:55" gives 0x334455.
			low3bytes1 = (Convert.ToUInt64(mac01, 16) & 0xFFFFFF);
			low3bytes2 = (Convert.ToUInt64(mac02, 16) & 0xFFFFFF);

			// True puts mac1 in the first (LAN1) slot. Normally the smaller suffix wins: 0x334455
			// against 0x334456 gives true. These two branches handle the wrap from 0xFFFFFF to
			// 0x000000. 0xFFFFFF against 0 gives true, and 0 against 0xFFFFFF gives false, so the
			// 0xFFFFFF adapter goes first. Equal suffixes give false, which puts mac2 first.
			if(low3bytes1 == 0xFFFFFF && low3bytes2 == 0)
			{
				retval = low3bytes1 >= low3bytes2;
			}
			else if(low3bytes1 == 0 && low3bytes2 == 0xFFFFFF)
			{
				retval = low3bytes1 >= low3bytes2;
			}
			else
			{
				retval = low3bytes1 < low3bytes2;
			}
			return retval;
		}

		/// <summary>
		/// Re-scans the adapters with the same filtering and ordering as Run and returns the live
		/// NetConnectionStatus of the first-ordered adapter for lanType 1, or of the second for any
		/// other value. The slots are rebuilt on every call, so a teaming adapter, or an adapter
		/// count other than one or two, makes the result 0.
		/// </summary>
		private ushort GetNetStatus(int lanType)
		{
			//ネットワーク情報取得
			MacAddSet lanA;
			lanA.name = "";
			lanA.macaddress = "";
			lanA.linkstatus = 0;
			MacAddSet lanB;
			lanB.name = "";
			lanB.macaddress = "";
			lanB.linkstatus = 0;
			ManagementObjectSearcher searcher = new ManagementObjectSearcher(LNMNTConst.QUERY_MACADDRESS);
			ManagementObjectCollection collection = searcher.Get();
			List<MacAddSet> ls_MacAdd = new List<MacAddSet>();
			// NICチーミングアダプタ
			// NICチーミングアダプタが存在した場合はこれ以外のアダプタは無視する
			bool teamingCheck = false;
			foreach (ManagementObject obj in collection)
			{
				// G4以降の機種判定
				if(CheckBuiltInAdapter(obj[LNMNTConst.QUERY_MAC_VAL_NAME].ToString())==true)
				{
					MacAddSet temp;
					temp.name = obj[LNMNTConst.QUERY_MAC_VAL_NAME].ToString();
					temp.macaddress = obj[LNMNTConst.QUERY_MAC_VAL_MACADDRESS].ToString();
					// The cast unboxes the WMI value, so NetConnectionStatus must arrive as a
					// UInt16.
					temp.linkstatus = (ushort)obj[LNMNTConst.QUERY_MAC_VAL_NETSTATUS];
					ls_MacAdd.Add(temp);
				}

				// NICチーミングアダプタの存在チェック
				if(obj[LNMNTConst.QUERY_MAC_VAL_NAME].ToString() == _NICTeaming_NetworkAdapter)
				{
					teamingCheck = true;
				}
			}
			lanA.name = "";
			lanA.macaddress = "";
			lanA.linkstatus = 0;
			lanB.name = "";
			lanB.macaddress = "";
			lanB.linkstatus = 0;
			// When a teaming adapter is present, neither slot is filled and both report status 0.
			if (teamingCheck == false)
			{
				// Exactly one built-in adapter fills only the first slot, and three or more fill
				// neither.
				if (ls_MacAdd.Count == 1)
				{
					lanA.name = ls_MacAdd[0].name;
					lanA.macaddress = ls_MacAdd[0].macaddress;
					lanA.linkstatus = ls_MacAdd[0].linkstatus;
				}
				else if (ls_MacAdd.Count == 2)
				{
					int idx0;
					int idx1;
					// Check Mac Address
					if (CompareMacAddr(ls_MacAdd[0].macaddress, ls_MacAdd[1].macaddress))
					{
						idx0 = 0;
						idx1 = 1;
					}
					else
					{
						idx0 = 1;
						idx1 = 0;
					}
					lanA.name = ls_MacAdd[idx0].name;
					lanA.macaddress = ls_MacAdd[idx0].macaddress;
					lanA.linkstatus = ls_MacAdd[idx0].linkstatus;
					lanB.name = ls_MacAdd[idx1].name;
					lanB.macaddress = ls_MacAdd[idx1].macaddress;
					lanB.linkstatus = ls_MacAdd[idx1].linkstatus;
				}
			}
			if (lanType == 1)
			{
				return lanA.linkstatus;
			}
			else
			{
				return lanB.linkstatus;
			}
		}

		/// <summary>
		/// Codes 0, 3, 5 and 7 count as down, and every other code, including 2 (connected), counts
		/// as up. Empty slots hold 0, so a port with no adapter also reads as down.
		/// </summary>
		private bool IsDisabledConnect(ushort status)
		{
			if( (status == 0)	// 0:Disconnected
				|| (status == 3)// 3:Disconnecting
				|| (status == 5)// 5:Hardware Disabled
				|| (status == 7)// 7:Media Disconnected
				)
			{
				return true;
			}
			return false;
		}

		#region タイマ関係

		/// <summary>
		/// Must run before anything touches lan1Timer or lan2Timer; Run calls it after the slots
		/// are known and before the startup status check.
		/// </summary>
		private void TimerInit()
		{
			RegistryKey regkeyLocomo;	// 参照用のregkey
			RegistryKey regkeyNasTool;	// 参照用のregkey

			regkeyLocomo = Registry.LocalMachine;
			regkeyNasTool = Registry.LocalMachine.OpenSubKey(LNMNTConst.NASTOOL_MODEL_REGKEY, false);
			if (regkeyNasTool == null)
			{
				regkeyLocomo = regkeyLocomo.OpenSubKey(LNMNTConst.REG_LUCTLSVS_PATH_L, false);
			}
			else
			{
				regkeyLocomo = regkeyLocomo.OpenSubKey(LNMNTConst.REG_LUCTLSVS_PATH_N, false);
			}
			// LanChkInterval is in seconds, and a missing value uses 60, giving 60000 ms. The
			// (int) cast expects a DWORD value.
			int wait_s = (int)regkeyLocomo.GetValue(LNMNTConst.REG_LUCTLSVS_CHKINTERVAL, 60) * 1000;
			if (regkeyLocomo != null) {	regkeyLocomo.Close();	}
			if (regkeyNasTool != null) { regkeyNasTool.Close(); }

			lan1Timer = new System.Timers.Timer();			// タイマーの生成
			lan1Timer.Enabled = false;							// タイマーは停止状態で生成
			lan1Timer.AutoReset = false;							// タイマーはワンショットで実行
			lan1Timer.Interval = wait_s;							// 監視間隔(秒)をmsecに換算した値
			//タイムアップ時に実行するイベントハンドラを追加
			lan1Timer.Elapsed += new ElapsedEventHandler(OnTimerLan1);	
			
			lan2Timer = new System.Timers.Timer();			// タイマーの生成
			lan2Timer.Enabled = false;							// タイマーは停止状態で生成
			lan2Timer.AutoReset = false;							// タイマーはワンショットで実行
			lan2Timer.Interval = wait_s;							// 監視間隔(秒)をmsecに換算した値
			//タイムアップ時に実行するイベントハンドラを追加
			lan2Timer.Elapsed += new ElapsedEventHandler(OnTimerLan2);	
		}

		/// <summary>
		/// Runs on a thread-pool thread once lan1 has stayed down for the whole interval with no
		/// connect event clearing the timer. CtrlBit is read at fire time, so a change applies
		/// without a restart. CtrlBit 0x30 sends for both ports, and 0x20 sends only for port 2.
		/// </summary>
		private void OnTimerLan1(object source, ElapsedEventArgs e)
		{
			// Enabled is cleared first so that a later disconnect event can start the timer again.
			lan1Timer.Enabled = false;
			
			RegistryKey regkeyLocomo;	// 参照用のregkey
			RegistryKey regkeyNasTool;	// 参照用のregkey

			regkeyLocomo = Registry.LocalMachine;
			regkeyNasTool = Registry.LocalMachine.OpenSubKey(LNMNTConst.NASTOOL_MODEL_REGKEY, false);
			if (regkeyNasTool == null)
			{
				regkeyLocomo = regkeyLocomo.OpenSubKey(LNMNTConst.REG_LUCTLSVS_PATH_L, false);
			}
			else
			{
				regkeyLocomo = regkeyLocomo.OpenSubKey(LNMNTConst.REG_LUCTLSVS_PATH_N, false);
			}
			int ctl_mask = 0x10;	// eVAL_CTRLBIT_LANDISCON_P1	// LANポート1が切断された場合にメールを通知する
			int ctl_value = (int)regkeyLocomo.GetValue(LNMNTConst.REG_LUCTLSVS_CTRLBIT, 0);
			if (regkeyLocomo != null) {	regkeyLocomo.Close();	}
			if (regkeyNasTool != null) { regkeyNasTool.Close(); }
			if ((ctl_value & ctl_mask) > 0)
			{
				// Three newline-terminated lines (a text, then "1" and "0") are written to the
				// pipe unchanged.
				string msg = "LANポート1の接続断\n1\n0\n";
				SendPipe(msg);
			}
		}
		/// <summary>
		/// Same flow as OnTimerLan1 for port 2, using mask 0x20.
		/// </summary>
		private void OnTimerLan2(object source, ElapsedEventArgs e)
		{
			lan2Timer.Enabled = false;
			
			RegistryKey regkeyLocomo;	// 参照用のregkey
			RegistryKey regkeyNasTool;	// 参照用のregkey

			regkeyLocomo = Registry.LocalMachine;
			regkeyNasTool = Registry.LocalMachine.OpenSubKey(LNMNTConst.NASTOOL_MODEL_REGKEY, false);
			if (regkeyNasTool == null)
			{
				regkeyLocomo = regkeyLocomo.OpenSubKey(LNMNTConst.REG_LUCTLSVS_PATH_L, false);
			}
			else
			{
				regkeyLocomo = regkeyLocomo.OpenSubKey(LNMNTConst.REG_LUCTLSVS_PATH_N, false);
			}
			int ctl_mask = 0x20;	// eVAL_CTRLBIT_LANDISCON_P2	// LANポート2が切断された場合にメールを通知する
			int ctl_value = (int)regkeyLocomo.GetValue(LNMNTConst.REG_LUCTLSVS_CTRLBIT, 0);
			if (regkeyLocomo != null) {	regkeyLocomo.Close();	}
			if (regkeyNasTool != null) { regkeyNasTool.Close(); }
			if ((ctl_value & ctl_mask) > 0)
			{
				string msg = "LANポート2の接続断\n1\n0\n";
				SendPipe(msg);
			}
		}

		#endregion

		/// <summary>
		/// Handles a media-connect event. InstanceName is compared with the adapter Name stored by
		/// Run, so events for other adapters are ignored. The status is re-read instead of assumed,
		/// and the pending timer is cancelled only if the port now reads as up, so a short drop
		/// sends no notice.
		/// </summary>
		private void ConHandleEvent(object sender, EventArrivedEventArgs e)
		{
			string instanceName = e.NewEvent.Properties[LNMNTConst.QUERY_CONNECT_VAL_INSTANCE].Value.ToString();
			if (lan1.name == instanceName)
			{
				lan1.linkstatus = GetNetStatus(1);
				if (IsDisabledConnect(lan1.linkstatus) == false)
				{
					if (lan1Timer.Enabled == true)
					{
						lan1Timer.Enabled = false;
						return;
					}
				}
			}
			else if (lan2.name == instanceName)
			{
				lan2.linkstatus = GetNetStatus(2);
				if (IsDisabledConnect(lan2.linkstatus) == false)
				{
					if (lan2Timer.Enabled == true)
					{
						lan2Timer.Enabled = false;
					}
				}
			}
		}

		/// <summary>
		/// Handles a media-disconnect event. If the re-read status counts as down, the port's timer
		/// starts, and the notice follows one interval later unless a connect event cancels it
		/// first.
		/// </summary>
		private void DisHandleEvent(object sender, EventArrivedEventArgs e)
		{
			string instanceName = e.NewEvent.Properties[LNMNTConst.QUERY_CONNECT_VAL_INSTANCE].Value.ToString();
			if (lan1.name == instanceName)
			{
				lan1.linkstatus = GetNetStatus(1);
				if (IsDisabledConnect(lan1.linkstatus) == true)
				{
					lan1Timer.Enabled = true;
					return;
				}
			}
			else if (lan2.name == instanceName)
			{
				lan2.linkstatus = GetNetStatus(2);
				if (IsDisabledConnect(lan2.linkstatus) == true)
				{
					lan2Timer.Enabled = true; 
				}
			}
		}

		/// <summary>
		/// Runs on the service's worker thread and blocks until RequestStop. If either watcher
		/// fails to start, it returns at once with no adapter scan and no timers.
		/// </summary>
		public void Run()
		{
			//ネットワークの変更時処理設定
			ManagementEventWatcher connectWatcher    = null;
			ManagementEventWatcher disconnectWatcher = null;
			// Uses a null context, a one-second timeout and a block size of 1, so events are
			// delivered one at a time.
			EventWatcherOptions options = new EventWatcherOptions(null, new TimeSpan(0, 0, 1), 1);
			connectWatcher    = new ManagementEventWatcher(LNMNTConst.QUERY_SCOPE, LNMNTConst.QUERY_CONNECT, options);
			disconnectWatcher = new ManagementEventWatcher(LNMNTConst.QUERY_SCOPE, LNMNTConst.QUERY_DISCONNECT, options);
			connectWatcher.EventArrived    += new EventArrivedEventHandler(ConHandleEvent);
			disconnectWatcher.EventArrived += new EventArrivedEventHandler(DisHandleEvent);

			try
			{
				connectWatcher.Start();
				disconnectWatcher.Start();
			}
			catch (Exception)
			{
				return;
			}

			//ネットワーク情報取得
			ManagementObjectSearcher searcher = new ManagementObjectSearcher(LNMNTConst.QUERY_MACADDRESS);
			// This scan and the ordering below match GetNetStatus, so slot 1 here and lanType 1
			// there name the same adapter while the adapter set is unchanged.
			ManagementObjectCollection collection = searcher.Get();
			List<MacAddSet> ls_MacAdd = new List<MacAddSet>();
			// NICチーミングアダプタ
			// NICチーミングアダプタが存在した場合はこれ以外のアダプタは無視する
			bool teamingCheck = false;

			foreach (ManagementObject obj in collection)
			{
				// G4以降の機種判定
				if(CheckBuiltInAdapter(obj[LNMNTConst.QUERY_MAC_VAL_NAME].ToString())==true)
				{
					MacAddSet temp;
					temp.name = obj[LNMNTConst.QUERY_MAC_VAL_NAME].ToString();
					temp.macaddress = obj[LNMNTConst.QUERY_MAC_VAL_MACADDRESS].ToString();
					temp.linkstatus = (ushort)obj[LNMNTConst.QUERY_MAC_VAL_NETSTATUS];
					ls_MacAdd.Add(temp);
				}

				// NICチーミングアダプタの存在チェック
				if(obj[LNMNTConst.QUERY_MAC_VAL_NAME].ToString() == _NICTeaming_NetworkAdapter)
				{
					teamingCheck = true;
				}
			}
			lan1.name = "";
			lan1.macaddress = "";
			lan1.linkstatus = 0;
			lan2.name = "";
			lan2.macaddress = "";
			lan2.linkstatus = 0;
			if( teamingCheck == false)
			{
				if(ls_MacAdd.Count == 1)
				{
					lan1.name = ls_MacAdd[0].name;
					lan1.macaddress = ls_MacAdd[0].macaddress;
					lan1.linkstatus = ls_MacAdd[0].linkstatus;
				}
				else if(ls_MacAdd.Count == 2)
				{
					int idx0;
					int idx1;
					// Check Mac Address
					if(CompareMacAddr(ls_MacAdd[0].macaddress, ls_MacAdd[1].macaddress))
					{
						idx0 = 0;
						idx1 = 1;
					}
					else
					{
						idx0 = 1;
						idx1 = 0;
					}
					lan1.name = ls_MacAdd[idx0].name;
					lan1.macaddress = ls_MacAdd[idx0].macaddress;
					lan1.linkstatus = ls_MacAdd[idx0].linkstatus;
					lan2.name = ls_MacAdd[idx1].name;
					lan2.macaddress = ls_MacAdd[idx1].macaddress;
					lan2.linkstatus = ls_MacAdd[idx1].linkstatus;
				}
			}

			#region タイマ設定

			TimerInit();

			#endregion

			// LAN接続状態確認
			if(IsDisabledConnect(lan1.linkstatus) == true)
			{
				// A port already down at startup starts its timer as if a disconnect had just
				// arrived. An empty slot reads 0, so its timer starts too.
				lan1Timer.Enabled = true;
			}
			if(IsDisabledConnect(lan2.linkstatus) == true)
			{
				lan2Timer.Enabled = true; 
			}

			while (!_shouldStop)
			{
				// The stop flag is polled every 2 seconds, so Run can take up to 2 seconds after
				// RequestStop to stop the watchers.
				System.Threading.Thread.Sleep(2000);
			}

			if (connectWatcher != null)
			{
				connectWatcher.Stop();
				connectWatcher = null;
			}
			if (disconnectWatcher != null)
			{
				disconnectWatcher.Stop();
				disconnectWatcher = null;
			}

		}

		/// <summary>
		/// Called from the service's OnStop; it only sets the flag that Run's loop polls.
		/// </summary>
		public void RequestStop()
		{
			_shouldStop = true;
		}


		#region Pipe通知

		/// <summary>
		/// Opens the local pipe for writing, writes the message in Shift_JIS and closes it.
		/// Connect() without a timeout waits until the server accepts, holding the timer thread
		/// meanwhile. Any exception is logged to the event log under the service name with event ID
		/// 1001 and then dropped.
		/// </summary>
		private void SendPipe(string msg)
		{
			try
			{
				NamedPipeClientStream pipeStream =
					new NamedPipeClientStream(
						".", @"unitctrlsvc\VelritoDefaultPipeName",
						PipeDirection.Out
					);
				pipeStream.Connect();

				StreamWriter sw = new StreamWriter(pipeStream, Encoding.GetEncoding("shift_jis"));
				// AutoFlush pushes the text into the pipe on Write, and Close also disposes the
				// underlying pipe stream.
				sw.AutoFlush = true;
				sw.Write(msg);

				sw.Close();
				pipeStream.Dispose();
			}
			catch (Exception e)
			{
				string logmsg = string.Format("エラーが発生しました： {0}", e.Message);
				EventLog.WriteEntry(ServiceHelper.SERVICE_NAME, logmsg, EventLogEntryType.Error, 1001);
			}
		}

		#endregion
	}
}
