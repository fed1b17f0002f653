using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AllaRia;
using Microsoft.ManagementConsole;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    [Collection("machine")]
    public class AllaRiaTests
    {
        /// <summary>
        /// Registry key under HKLM that holds the OEM overrides used below: NasToolName,
        /// LtAddAppItemMenu, LtMenuSupportTitle and LtMenuSupportEnable.
        /// </summary>
        private const string OEM = @"SOFTWARE\Wow6432Node\SYTEMEX\Applications\NasTool\OEMSETTINGS";
        /// <summary>
        /// Assembly that holds the snap-in; MmcHost.Load creates the first class in it that is
        /// marked SnapInSettings.
        /// </summary>
        private static readonly string SnapInPath = typeof(MySnapIn).Assembly.Location;
        private readonly Machine machine;

        public AllaRiaTests(Machine machine)
        {
            this.machine = machine;
            machine.Reset();
        }

        // The panel as the console host opens it.
        private static Control OpenPanel()
        {
            // Builds a new snap-in and view on every call, so registry and file changes made
            // before the call show in the result.
            return MmcHost.OpenDefaultView(MmcHost.Load(SnapInPath)).Control;
        }

        private static Control Find(Control panel, string name)
        {
            // Searches nested controls too; a name that is absent makes the [0] throw, which fails
            // the test.
            return panel.Controls.Find(name, true)[0];
        }

        private static bool Shown(Control panel, string name)
        {
            return Find(panel, name).Visible;
        }

        [Fact]
        public void LoadNamesTheRootNodeAndOpensThePanelInitialized()
        {
            SnapIn snapIn = MmcHost.Load(SnapInPath);
            Assert.Equal("NASツール", snapIn.RootNode.DisplayName);
            FormView view = MmcHost.OpenDefaultView(snapIn);
            Assert.Equal("SelectionFormView", view.GetType().Name);
            ProcControl panel = Assert.IsType<ProcControl>(view.Control);
            // OpenDefaultView calls the panel's Initialize(view), which must have kept that same
            // view in the non-public View field.
            Assert.Same(view, typeof(ProcControl).GetField("View", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel));

            // The first assertion ran with the key absent; once NasToolName is set, a newly loaded
            // snap-in takes it as the root node's name.
            Machine.Set(OEM, "NasToolName", "OEM NAS");
            Assert.Equal("OEM NAS", MmcHost.Load(SnapInPath).RootNode.DisplayName);
        }

        [Fact]
        public void PanelShowsTheHeaderAndTheEntriesThatAreInstalled()
        {
            // On Mono these backslashed paths contain no separator, so each call writes one file
            // of that whole name into the working folder that Reset gave this test.
            File.WriteAllText(@"\NasTool\LMailSet.exe", "");
            File.WriteAllText(@"\NasTool\NetstorBackup\NetstorBackup.exe", "");
            Control panel = OpenPanel();
            // The header is the tool name followed by " Ver 5.70"; further down it follows
            // NasToolName as well.
            Assert.Equal("NASツール Ver 5.70", Find(panel, "lblAppDescription").Text);
            Assert.True(Shown(panel, "lnkMailSet") && Shown(panel, "picMailSet"));
            // No PowerSet program file was written, so both its link and its picture stay hidden.
            Assert.False(Shown(panel, "lnkPowerSet") || Shown(panel, "picPowerSet"));
            // NetStor Backup needs its service program too.
            Assert.False(Shown(panel, "lnkBackupHddFormat") || Shown(panel, "picBackupHddFormat"));
            File.WriteAllText(@"\NasTool\NetstorBackup\NetstorBackupService.exe", "");
            Assert.True(Shown(OpenPanel(), "picBackupHddFormat"));

            // LtAddAppItemMenu: 2 (the default) shows the third-party entries whose install is
            // detected, 1 hides all four, any other value shows all four.
            string[] thirdParty = { "lnkServers", "picServer", "linkVault", "picVault", "linkAroba", "picAroba", "linkVaultAudit", "picVaultAudit" };
            // These make the ServersMan and VVAULT installs detectable and leave Aroba and
            // VaultAudit undetected, so with LtAddAppItemMenu unset only the first two link and
            // picture pairs of thirdParty show.
            File.WriteAllText(@"C:\Program Files (x86)\ServersMan\CAS\serversman.exe", "");
            Directory.CreateDirectory(@"C:\Windows\SysWOW64\NasTool\VVAULT");
            Machine.Set(OEM, "NasToolName", "OEM NAS");
            panel = OpenPanel();
            Assert.Equal("OEM NAS Ver 5.70", Find(panel, "lblAppDescription").Text);
            Assert.Equal(new[] { true, true, true, true, false, false, false, false }, Array.ConvertAll(thirdParty, name => Shown(panel, name)));
            // 1 hides all four pairs, even the two whose installs are detected.
            Machine.Set(OEM, "LtAddAppItemMenu", 1);
            panel = OpenPanel();
            Assert.All(thirdParty, name => Assert.False(Shown(panel, name)));
            // 0 is neither 1 nor 2, so all four pairs show, the undetected ones included.
            Machine.Set(OEM, "LtAddAppItemMenu", 0);
            panel = OpenPanel();
            Assert.All(thirdParty, name => Assert.True(Shown(panel, name)));
        }

        [Fact]
        public void SupportEntryComesLastWithItsTitleUnlessDisabled()
        {
            Control panel = OpenPanel();
            Control support = Find(panel, "lnkSupport");
            Assert.Equal("サポート", support.Text);
            // The support link must be the last child in its parent's Controls.
            Assert.Same(support, support.Parent.Controls[support.Parent.Controls.Count - 1]);
            Assert.True(support.Visible && Shown(panel, "picSupport"));
            Machine.Set(OEM, "LtMenuSupportTitle", "OEM サポート");
            Assert.Equal("OEM サポート", Find(OpenPanel(), "lnkSupport").Text);
            // 0 hides both the link and its picture.
            Machine.Set(OEM, "LtMenuSupportEnable", 0);
            panel = OpenPanel();
            Assert.False(Shown(panel, "lnkSupport") || Shown(panel, "picSupport"));
        }

        [Fact]
        public void ClickingAnEntryStartsItsProgram()
        {
            // Mono checks \NasTool\LMailSet.exe as a file of that name in the working folder, and
            // starts it as /NasTool/LMailSet.exe.
            string started = Path.Combine(machine.Root, "started");
            // True only when this test creates /NasTool, so the finally block removes the folder
            // only then; the script is deleted first because Directory.Delete without recursion
            // needs an empty folder.
            bool madeFolder = !Directory.Exists("/NasTool");
            Directory.CreateDirectory("/NasTool");
            // The script appends one line to started on each run, so the line count is the number
            // of program starts across both clicks.
            File.WriteAllText("/NasTool/LMailSet.exe", "#!/bin/sh\necho started >> '" + started + "'\n");
            // Empty file under the backslashed name that the panel checks, so the MailSet entry is
            // shown; the script above is what gets started.
            File.WriteAllText(@"\NasTool\LMailSet.exe", "");
            try
            {
                // Waits for chmod so the script is executable before the panel can start it.
                System.Diagnostics.Process.Start("chmod", "+x /NasTool/LMailSet.exe").WaitForExit();
                Control panel = OpenPanel();
                LinkLabel link = (LinkLabel)Find(panel, "lnkMailSet");
                // Calls the protected click handler directly with the entry's first link, since
                // the panel is never shown in a window that could receive a real click.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                Assert.True(WaitForLines(started, 1));
                // The picture's click must start the program as well, adding a second line.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Find(panel, "picMailSet"), new object[] { EventArgs.Empty });
                Assert.True(WaitForLines(started, 2));
            }
            finally
            {
                File.Delete("/NasTool/LMailSet.exe");
                if (madeFolder)
                {
                    Directory.Delete("/NasTool");
                }
            }
        }

        /// <summary>
        /// Polls up to 50 times with 100 ms pauses, about five seconds, and returns true as soon as
        /// the file has at least count lines; after the picture click it keeps polling until the
        /// second line appears.
        /// </summary>
        private static bool WaitForLines(string path, int count)
        {
            for (int i = 0; i < 50; i++)
            {
                if (File.Exists(path) && File.ReadAllLines(path).Length >= count)
                {
                    return true;
                }
                Thread.Sleep(100);
            }
            return false;
        }

        [Fact]
        public void InstallUtilRegistersAndUnregistersTheSnapIn()
        {
            const string key = @"SOFTWARE\Microsoft\MMC\SnapIns\FX:{9300BBEE-CECF-4e7e-909B-FC25DFD30BBE}";
            string folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
            // Mono's installutil reads an argument that starts with "/" as an option.
            Machine.Mono("/usr/lib/mono/4.5/installutil.exe AllaRia.dll", folder).WaitForExit();
            using (RegistryKey snapIn = Registry.LocalMachine.OpenSubKey(key))
            {
                // Reset left no OEM values, so the default name is registered.
                Assert.Equal("NASツール", snapIn.GetValue("NameString"));
                Assert.Equal("5.70", snapIn.GetValue("Description"));
                Assert.Equal(typeof(MySnapIn).AssemblyQualifiedName, snapIn.GetValue("Type"));
                Assert.Equal(folder, snapIn.GetValue("ApplicationBase"));
            }
            Machine.Mono("/usr/lib/mono/4.5/installutil.exe /u AllaRia.dll", folder).WaitForExit();
            // The key is gone after /u, removed in the installer's OnAfterUninstall.
            Assert.Null(Registry.LocalMachine.OpenSubKey(key));
        }
    }
}
