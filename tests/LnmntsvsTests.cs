using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    [Collection("machine")]
    public class LnmntsvsTests
    {
        private const string SERVICE = @"SYSTEM\CurrentControlSet\Services\LNMNTSVS";
        private const string LUCTLSVS = @"SOFTWARE\Wow6432Node\Velrito\Applications\VelritoNas\LUCTLSVS";
        /// <summary>
        /// Whole text expected from one pipe connection when port 1 is reported; PORT2 is the same
        /// for port 2.
        /// </summary>
        private const string PORT1 = "LANポート1の接続断\n1\n0\n";
        private const string PORT2 = "LANポート2の接続断\n1\n0\n";
        /// <summary>
        /// Created once, when the class is first used, and shared by all its tests, so messages
        /// from an earlier run can still be waiting.
        /// </summary>
        private static readonly BlockingCollection<string> messages = Listen();
        private readonly string folder = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string net;

        public LnmntsvsTests(Machine machine)
        {
            // Reset's fresh working folder holds the adapter folders, so each test starts with
            // only the three adapters added below.
            net = Path.Combine(machine.Reset(), "net");
            Environment.SetEnvironmentVariable("NET_CLASS_DIR", net);
            // Values every test starts with; a test changes CtrlBit or LanChkInterval before
            // RunService when it needs others.
            Machine.Set(@"SOFTWARE\Wow6432Node\Velrito\VelritoNas", "ModelInfo", 0x00100000);
            Machine.Set(LUCTLSVS, "CtrlBit", 0x30);
            Machine.Set(LUCTLSVS, "LanChkInterval", 1);
            Adapter("eth0", "Realtek PCIe GBE Family Controller", "00:11:22:aa:bb:02", "up");
            Adapter("eth1", "ASIX AX88179 USB 3.0 to Gigabit Ethernet Adapter", "00:11:22:aa:bb:01", "up");
            Adapter("lo", "", "00:00:00:00:00:00", "unknown");
        }

        // The test's own notification service: every message that reaches the pipe.
        private static BlockingCollection<string> Listen()
        {
            BlockingCollection<string> received = new BlockingCollection<string>();
            Thread listener = new Thread(() =>
            {
                while (true)
                {
                    // Serves one connection at a time and makes a new server after each, reading
                    // the whole message until the client closes its end.
                    using (NamedPipeServerStream pipe = new NamedPipeServerStream(@"unitctrlsvc\VelritoDefaultPipeName", PipeDirection.In))
                    {
                        pipe.WaitForConnection();
                        received.Add(new StreamReader(pipe, Encoding.GetEncoding("Shift_JIS")).ReadToEnd());
                    }
                }
            });
            listener.IsBackground = true;
            listener.Start();
            return received;
        }

        private void Adapter(string name, string alias, string mac, string operstate)
        {
            string dir = Path.Combine(net, name);
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "ifalias"), alias + "\n");
            File.WriteAllText(Path.Combine(dir, "address"), mac + "\n");
            File.WriteAllText(Path.Combine(dir, "operstate"), operstate + "\n");
        }

        private void SetState(string name, string operstate)
        {
            File.WriteAllText(Path.Combine(net, name, "operstate"), operstate + "\n");
        }

        private static string Next(int seconds)
        {
            string message;
            // Waits up to the given seconds; null means nothing arrived, and 0 checks without
            // waiting.
            return messages.TryTake(out message, seconds * 1000) ? message : null;
        }

        // Runs the service as its Main and the service stand-in do, until standard input closes.
        private void RunService(Action whileRunning)
        {
            // Drops messages left from an earlier run so the assertions see only this run's.
            while (Next(0) != null)
            {
            }
            Process service = Machine.Mono("LNMNTSVS.exe", folder);
            try
            {
                // Gives the service time to start and its watcher time to read the first adapter
                // states; a change made before then is part of the starting state and raises no
                // event.
                Thread.Sleep(1500);
                whileRunning();
            }
            finally
            {
                service.StandardInput.Close();
                if (!service.WaitForExit(5000))
                {
                    service.Kill();
                }
            }
        }

        [Fact]
        public void PortDownPastTheIntervalSendsItsMessage()
        {
            // eth1 has the lower MAC address, so it is port 1.
            RunService(() =>
            {
                SetState("eth1", "down");
                Assert.Equal(PORT1, Next(5));
                SetState("eth0", "lowerlayerdown");
                Assert.Equal(PORT2, Next(5));
            });
        }

        [Fact]
        public void NoMessageForAReconnectInTimeOrAPortThatCtrlBitLeavesOut()
        {
            // With LanChkInterval 4 instead of 1, eth1 is back up after 1.5 s, and no message may
            // arrive in the next 6 s.
            Machine.Set(LUCTLSVS, "LanChkInterval", 4);
            RunService(() =>
            {
                SetState("eth1", "down");
                Thread.Sleep(1500);
                SetState("eth1", "up");
                Assert.Null(Next(6));
            });

            Machine.Set(LUCTLSVS, "LanChkInterval", 1);
            // The tests expect 0x20 to leave port 1 unreported, while 0x30 from the constructor
            // and 0x10 in the teaming test report it.
            Machine.Set(LUCTLSVS, "CtrlBit", 0x20);
            RunService(() =>
            {
                SetState("eth1", "down");
                Assert.Null(Next(4));
            });
        }

        [Fact]
        public void ATeamingAdapterLeavesBothPortsUnassigned()
        {
            // An unassigned port counts as disconnected, so its message comes with every adapter up.
            Adapter("team0", "Microsoft Network Adapter Multiplexor Driver", "00:11:22:aa:bb:03", "up");
            // No state changes follow, so the message must come from the starting state within 5 s
            // after RunService's 1.5 s wait.
            Machine.Set(LUCTLSVS, "CtrlBit", 0x10);
            RunService(() => Assert.Equal(PORT1, Next(5)));
        }

        [Fact]
        public void InstallRegistersTheServiceOnceAndRemoveDeletesIt()
        {
            // Runs in the test assembly's folder, so ImagePath is that folder joined with
            // LNMNTSVS.exe.
            Machine.Mono("LNMNTSVS.exe -install", folder).WaitForExit();
            using (RegistryKey service = Registry.LocalMachine.OpenSubKey(SERVICE))
            {
                Assert.Equal("NAS Tool Network Monitor Service", service.GetValue("DisplayName"));
                Assert.Equal("NAS Tool Network Monitor Serviceに応答します。", service.GetValue("Description"));
                Assert.Equal(2, service.GetValue("Start"));
                Assert.Equal("LocalSystem", service.GetValue("ObjectName"));
                Assert.Equal(Path.Combine(folder, "LNMNTSVS.exe"), service.GetValue("ImagePath"));
            }

            Machine.Set(SERVICE, "DisplayName", "changed");
            Machine.Mono("LNMNTSVS.exe -install", folder).WaitForExit();
            using (RegistryKey service = Registry.LocalMachine.OpenSubKey(SERVICE))
            {
                Assert.Equal("changed", service.GetValue("DisplayName"));
            }

            Machine.Mono("LNMNTSVS.exe -remove", folder).WaitForExit();
            Assert.Null(Registry.LocalMachine.OpenSubKey(SERVICE));
        }
    }
}
