/*
 * Builds an MMC form-view page of icon-and-link pairs that start NAS utilities, system consoles, a
 * support page and four extra tools. The constructor runs once: it reads OEM settings from the
 * registry for the title, support entry and `showMode`, then hides each pair whose program file is
 * missing. `Initialize` is called afterwards with the hosting view. Each picture-box click
 * forwards to its link's handler. The link handlers build a path from `NasToolBasePath` or a
 * constant, start it, and swallow any exception.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.ManagementConsole;
using Microsoft.Win32;

namespace AllaRia
{
    public partial class ProcControl : UserControl, IFormViewControl
    {
        /// <summary>
        /// Read from the model-info registry value when that key exists, otherwise left at 0. No
        /// shown member reads it after the constructor.
        /// </summary>
        private int modelinfo;
        /// <summary>
        /// Set by `Initialize`; stays null until the host calls it.
        /// </summary>
        private SelectionFormView View;

        /// <summary>
        /// Default title text. The OEM registry value replaces it when the OEM key exists. It feeds
        /// the header label and the description label.
        /// </summary>
        private string snapinName = AllaRiaConst.NASTOOL_SNAPIN_APPNAME;
        /// <summary>
        /// Decides the four extra entries (`lnkServers`, `linkVault`, `linkAroba`,
        /// `linkVaultAudit`). 1 hides all four, 2 shows each one only when its files exist, and any
        /// other value leaves all four visible.
        /// </summary>
        private int showMode = 2;
        /// <summary>
        /// Default caption for `lnkSupport`. An OEM registry value can replace it.
        /// </summary>
        private string supportName = AllaRiaConst.NASTOOL_OEM_DEFSUPNAME;
        /// <summary>
        /// Default target for `lnkSupport`, also used as the registry fallback below. It is opened
        /// by `Process.Start`, so anything the shell can open works here.
        /// </summary>
        private string supportURL = "http://support.example/faq_detail.html?id=4686";

        public ProcControl()
        {

            // Must run first, because every later statement sets `Text` or `Visible` on controls
            // created here.
            InitializeComponent();

            RegistryKey regkey2 = Registry.LocalMachine;
            // When the OEM key is absent, every OEM field keeps its initializer value and the
            // support pair stays visible.
            regkey2 = regkey2.OpenSubKey(AllaRiaConst.REG_OEM_PATH);

            if (regkey2 != null)
            {
                snapinName = (string)regkey2.GetValue(AllaRiaConst.REG_OEM_APPNAME, AllaRiaConst.NASTOOL_SNAPIN_APPNAME);
                // The cast needs the stored value to be a DWORD. A string-typed value would throw
                // here and abort construction.
                showMode = (int)regkey2.GetValue(AllaRiaConst.REG_OEM_SHOWMENU, 2);
                // A missing value falls back to -1, which counts as nonzero and so keeps the
                // support entry shown.
                int supportEnable = (int)regkey2.GetValue(AllaRiaConst.REG_OEM_SHOWSUPPORT, -1);
                // LtMenuSupportEnable 0 hides the support entry.
                this.lnkSupport.Visible = (supportEnable != 0);
                // Every icon mirrors its link's visibility, so a pair is always shown or hidden
                // together.
                this.picSupport.Visible = this.lnkSupport.Visible;
                supportName = (string)regkey2.GetValue(AllaRiaConst.REG_OEM_SUPPORTNAME, AllaRiaConst.NASTOOL_OEM_DEFSUPNAME);
                supportURL = (string)regkey2.GetValue(AllaRiaConst.REG_OEM_SUPPORTURL, "http://support.example/faq_detail.html?id=4686");
                // Closed before the second key is opened, so only one registry handle is held at a
                // time.
                regkey2.Close();
            }
            RegistryKey regkey = Registry.LocalMachine;
            // Read separately from the OEM key; a missing key leaves `modelinfo` untouched.
            regkey = regkey.OpenSubKey(AllaRiaConst.REG_MODELINFO_PATH);
            if (regkey != null)
            {
                modelinfo = (int)regkey.GetValue(AllaRiaConst.REG_MODELINFO);
                regkey.Close();
            }
            lblAppDescription.Text = string.Format("{0} Ver 5.70", snapinName);
            // Overwrites the designer text so the product name matches the OEM title.
            this.label1.Text = string.Format("{0}では、お知らせメール、電源設定など、NAS 製品を便利にご活用いただくための機能をご利用いただけます。", snapinName);
            this.lnkSupport.Text = supportName;

            // Each NAS utility pair is visible only if its executable exists under
            // `NasToolBasePath\NasTool`. For example, a 64-bit process on `C:\Windows\System32`
            // checks `c:\windows\SysWOW64\NasTool\LMailSet.exe`. The user, backup, Windows backup
            // and support pairs get no file check here.
            this.lnkMailSet.Visible = System.IO.File.Exists(string.Format("{0}\\NasTool\\LMailSet.exe", this.NasToolBasePath));
            this.picMailSet.Visible = this.lnkMailSet.Visible;
            this.lnkPowerSet.Visible = System.IO.File.Exists(string.Format("{0}\\NasTool\\LPowerSet.exe", this.NasToolBasePath));
            this.picPowerSet.Visible = this.lnkPowerSet.Visible;
            this.lnkRaidSet.Visible = System.IO.File.Exists(string.Format("{0}\\NasTool\\LRaidSet.exe", this.NasToolBasePath));
            this.picRaidSet.Visible = this.lnkRaidSet.Visible;
            this.lnkAutoLockSet.Visible = System.IO.File.Exists(string.Format("{0}\\NasTool\\LAutoLockSet.exe", this.NasToolBasePath));
            this.picAutoLockSet.Visible = this.lnkAutoLockSet.Visible;
            this.lnkNasCall.Visible = System.IO.File.Exists(string.Format("{0}\\NasTool\\LNasCall.exe", this.NasToolBasePath));
            this.picNasCall.Visible = this.lnkNasCall.Visible;
            this.lnkNasExplorer.Visible = System.IO.File.Exists(string.Format("{0}\\NasTool\\LNasExplorer.exe", this.NasToolBasePath));
            this.picNasExplorer.Visible = this.lnkNasExplorer.Visible;
            // This entry needs two files. The first test fails fast when the main program is
            // missing, and the second keeps the entry only if the service executable is also
            // present.
            this.lnkBackupHddFormat.Visible = System.IO.File.Exists(string.Format("{0}\\NasTool\\NetstorBackup\\NetstorBackup.exe", this.NasToolBasePath));
            if(lnkBackupHddFormat.Visible)
            {
                lnkBackupHddFormat.Visible = System.IO.File.Exists(string.Format("{0}\\NasTool\\NetstorBackup\\NetstorBackupService.exe", this.NasToolBasePath));
            }
            // Copied after both checks so the icon follows the final combined result.
            this.picBackupHddFormat.Visible = this.lnkBackupHddFormat.Visible;
            this.lnkStatusPanel.Visible = System.IO.File.Exists(string.Format("{0}\\NasTool\\LNasStatusPanel.exe", this.NasToolBasePath));
            this.picStatusPanel.Visible = this.lnkStatusPanel.Visible;
            this.linkOption.Visible = System.IO.File.Exists(string.Format("{0}\\NasTool\\LOPTSET.exe", this.NasToolBasePath));
            this.picOption.Visible = this.linkOption.Visible;

            // Starting at true means any `showMode` other than 1 or 2 shows all four entries
            // without checking any file.
            bool supportCASVisible = true;
            bool supportVaultVisible = true;
            bool supportArobaVisible = true;
            bool supportVaultAuditVisible = true;
            if (showMode == 1)
            {
                supportCASVisible = false;
                supportVaultVisible = false;
                supportArobaVisible = false;
                supportVaultAuditVisible = false;
            }
            else if (showMode == 2)
            {
                // This entry needs its executable file. The other three below also accept their
                // install folder alone.
                supportCASVisible = System.IO.File.Exists(AllaRiaConst.EXEPATH_SERVERSMAN);
                if (System.IO.File.Exists(AllaRiaConst.EXEPATH_VVAULT)
                     || System.IO.Directory.Exists(AllaRiaConst.FOLDERPATH_VVAULT))
                {
                    supportVaultVisible = true;
                }
                else
                {
                    supportVaultVisible = false;
                }
                if (System.IO.File.Exists(AllaRiaConst.EXEPATH_AROBAVIEW)
                        || System.IO.Directory.Exists(AllaRiaConst.FOLDERPATH_AROBAVIEW))
                {
                    supportArobaVisible = true;
                }
                else
                {
                    supportArobaVisible = false;
                }

                if (System.IO.File.Exists(AllaRiaConst.EXEPATH_VVAULTAUDIT)
                        || System.IO.Directory.Exists(AllaRiaConst.FOLDERPATH_VVAULTAUDIT))
                {
                    supportVaultAuditVisible = true;
                }
                else
                {
                    supportVaultAuditVisible = false;
                }
            }
            // Applies the four decisions to both the link and the icon of each pair.
            this.lnkServers.Visible = supportCASVisible;
            this.picServer.Visible = supportCASVisible;
            this.linkVault.Visible = supportVaultVisible;
            this.picVault.Visible = supportVaultVisible;
            this.linkAroba.Visible = supportArobaVisible;
            this.picAroba.Visible = supportArobaVisible;
            this.linkVaultAudit.Visible = supportVaultAuditVisible;
            this.picVaultAudit.Visible = supportVaultAuditVisible;

        }

        /// <summary>
        /// The host passes its `FormView`. The cast throws `InvalidCastException` if that view is
        /// not a `SelectionFormView`.
        /// </summary>
        public void Initialize(FormView view)
        {
            View = (SelectionFormView)view;

            // Clear the Action Pane
            View.SelectionData.ActionsPaneItems.Clear();
        }

        /// <summary>
        /// A pointer is 8 bytes only in a 64-bit process, so this tells the process bitness, not
        /// the OS bitness.
        /// </summary>
        private bool Is64Process
        {
            get
            {
                return (System.IntPtr.Size == 8);
            }
        }

        /// <summary>
        /// Base folder for every NAS utility path and for the `lusrmgr.msc`, `wbadmin.msc` and
        /// `explorer.exe` paths. In a 64-bit process the whole path is lowercased before the
        /// replace, so the match is case-insensitive: "C:\Windows\System32" becomes
        /// "c:\windows\SysWOW64". In a 32-bit process the system directory is returned unchanged.
        /// </summary>
        private string NasToolBasePath
        {
            get
            {
                if (Is64Process)
                {
                    string path = System.Environment.SystemDirectory.ToLower();
                    return (path.Replace("system32", "SysWOW64"));
                }
                else
                {
                    return System.Environment.SystemDirectory;
                }
            }
        }

        private void lnkMailSet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Each NAS launcher follows this pattern: build the path, start it, and let the
                // empty catch turn any failure into a silent no-op.
                string filename = string.Format("{0}\\NasTool\\LMailSet.exe", this.NasToolBasePath);
                System.Diagnostics.Process.Start(filename);
            }
            catch
            {
            }
        }

        private void lnkPowerSet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string filename = string.Format("{0}\\NasTool\\LPowerSet.exe", this.NasToolBasePath);
                System.Diagnostics.Process.Start(filename);
            }
            catch
            {
            }
        }

        private void lnkRaidSet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string filename = string.Format("{0}\\NasTool\\LRaidSet.exe", this.NasToolBasePath);
                System.Diagnostics.Process.Start(filename);
            }
            catch
            {
            }
        }

        private void lnkAutoLockSet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string filename = string.Format("{0}\\NasTool\\LAutoLockSet.exe", this.NasToolBasePath);
                System.Diagnostics.Process.Start(filename);
            }
            catch
            {
            }
        }

        private void lnkNasCall_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string filename = string.Format("{0}\\NasTool\\LNasCall.exe", this.NasToolBasePath);
                System.Diagnostics.Process.Start(filename);
            }
            catch
            {
            }
        }

        private void lnkNasExplorer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string filename = string.Format("{0}\\NasTool\\LNasExplorer.exe", this.NasToolBasePath);
                System.Diagnostics.Process.Start(filename);
            }
            catch
            {
            }
        }

        private void lnkUser_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Starts a `.msc` console by path, which relies on the shell opening that file
                // type rather than running it as a program.
                string filename = string.Format("{0}\\lusrmgr.msc", this.NasToolBasePath);
                System.Diagnostics.Process.Start(filename);
            }
            catch
            {
            }
        }

        private void lnkBackup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Tries three launchers in order: `LWSBEDIT.exe` when it exists, then
                // `wbadmin.msc` in a 64-bit process, and otherwise `explorer.exe` with the Windows
                // Server Backup shortcut as its argument.
                string filename = string.Format("{0}\\NasTool\\LWSBEDIT.exe", this.NasToolBasePath);
                if (File.Exists(filename))
                {
                    System.Diagnostics.Process.Start(filename);
                }
                else if (Is64Process)
                {
                    filename = string.Format("{0}\\wbadmin.msc", this.NasToolBasePath);
                    System.Diagnostics.Process.Start(filename);
                }
                else
                {
                    filename = string.Format("{0}\\explorer.exe", this.NasToolBasePath);
                    System.Diagnostics.Process.Start(filename, @"C:\ProgramData\Microsoft\Windows\Start Menu\Programs\Accessories\System Tools\Windows Server Backup.lnk");
                }
            }
            catch
            {
            }
        }

        private void lnkBackupHddFormat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Only the main program is started, although visibility also required the service
                // executable.
                string filename = string.Format("{0}\\NasTool\\NetstorBackup\\NetstorBackup.exe", this.NasToolBasePath);
                System.Diagnostics.Process.Start(filename);
            }
            catch
            {
            }
        }

        private void lnkSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The URL or path comes from the registry or the default; the shell chooses the
                // program that opens it.
                System.Diagnostics.Process.Start(supportURL);
            }
            catch
            {
            }

        }

        private void lnkServers_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Existence is checked again at click time, so a program removed after
                // construction gives a stop message instead of a silent failure.
                if (System.IO.File.Exists(AllaRiaConst.EXEPATH_SERVERSMAN))
                {
                    System.Diagnostics.Process.Start(AllaRiaConst.EXEPATH_SERVERSMAN);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("ServersMan@CAS がインストールされていません。\nご利用になるためには、ServersMan@CAS のインストールが必要です。", "ServersMan@CAS", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                }
            }
            catch
            {
            }

        }

        private void linkVault_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Stays empty when no line starts with "URL="; `Process.Start("")` then throws and
                // the catch ignores it.
                string url = "";
                string Readtext;
                // Visibility also accepted the install folder, but this path needs the file
                // itself; with only the folder present the click shows the message box.
                if (System.IO.File.Exists(AllaRiaConst.EXEPATH_VVAULT))
                {
                    // Reads the file as text in the system default ANSI code page.
                    System.IO.StreamReader sr = new System.IO.StreamReader(AllaRiaConst.EXEPATH_VVAULT, System.Text.Encoding.Default);
                    while (sr.EndOfStream == false)
                    {
                        Readtext = sr.ReadLine();
                        // When several lines start with "URL=", the last one wins. `Replace`
                        // strips every "URL=" in the line, so "URL=abc" yields "abc".
                        if (Readtext.IndexOf("URL=") == 0)
                        {
                            url = Readtext.Replace("URL=", "");
                        }
                    }
                    sr.Close();

                    System.Diagnostics.Process.Start(url);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("VVAULT がインストールされていません。\nご利用になるためには、VVAULT のインストールが必要です。", "VVAULT", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                }
            }
            catch
            {
            }

        }

        private void picMailSet_Click(object sender, EventArgs e)
        {
            // `Click` delivers a plain `EventArgs`, so the `as` cast yields null. The forwarded
            // handlers never read `e`, so each picture-box click behaves exactly like its link.
            this.lnkMailSet_LinkClicked(sender, e as LinkLabelLinkClickedEventArgs);
        }

        private void picPowerSet_Click(object sender, EventArgs e)
        {
            this.lnkPowerSet_LinkClicked(sender, e as LinkLabelLinkClickedEventArgs);
        }

        private void picRaidSet_Click(object sender, EventArgs e)
        {
            this.lnkRaidSet_LinkClicked(sender, e as LinkLabelLinkClickedEventArgs);
        }

        private void picAutoLockSet_Click(object sender, EventArgs e)
        {
            this.lnkAutoLockSet_LinkClicked(sender, e as LinkLabelLinkClickedEventArgs);
        }

        private void picNasCall_Click(object sender, EventArgs e)
        {
            this.lnkNasCall_LinkClicked(sender, e as LinkLabelLinkClickedEventArgs);
        }

        private void picNasExplorer_Click(object sender, EventArgs e)
        {
            this.lnkNasExplorer_LinkClicked(sender, e as LinkLabelLinkClickedEventArgs);
        }

        private void picUser_Click(object sender, EventArgs e)
        {
            this.lnkUser_LinkClicked(sender, e as LinkLabelLinkClickedEventArgs);
        }

        private void picBackup_Click(object sender, EventArgs e)
        {
            this.lnkBackup_LinkClicked(sender, e as LinkLabelLinkClickedEventArgs);
        }

        private void picSupport_Click(object sender, EventArgs e)
        {
            this.lnkSupport_LinkClicked(sender, e as LinkLabelLinkClickedEventArgs);
        }

        private void picBackupHddFormat_Click(object sender, EventArgs e)
        {
            this.lnkBackupHddFormat_LinkClicked(sender, e as LinkLabelLinkClickedEventArgs);
        }

        private void picVault_Click(object sender, EventArgs e)
        {
            this.linkVault_LinkClicked(sender, e as LinkLabelLinkClickedEventArgs);
        }

        private void picServer_Click(object sender, EventArgs e)
        {
            this.lnkServers_LinkClicked(sender, e as LinkLabelLinkClickedEventArgs);
        }

        private void picVaultAudit_Click(object sender, EventArgs e)
        {
            this.lnkVaultAudit_LinkClicked(sender, e as LinkLabelLinkClickedEventArgs);
        }

        private void picAroba_Click(object sender, EventArgs e)
        {
            this.lnkAroba_LinkClicked(sender, e as LinkLabelLinkClickedEventArgs);
        }

        private void linkWinback_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the backup shortcut through `explorer.exe` without checking that the
                // shortcut exists; a failure ends in the empty catch.
                string filename = string.Format("{0}\\explorer.exe", this.NasToolBasePath);
                System.Diagnostics.Process.Start(filename, @"C:\ProgramData\Microsoft\Windows\Start Menu\Programs\Accessories\System Tools\Windows Server Backup.lnk");
            }
            catch
            {
            }
        }

        private void picWinback_Click(object sender, EventArgs e)
        {
            this.linkWinback_LinkClicked(sender, e as LinkLabelLinkClickedEventArgs);
        }

        private void linkOption_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string filename = string.Format("{0}\\NasTool\\LOPTSET.exe", this.NasToolBasePath);
                System.Diagnostics.Process.Start(filename);
            }
            catch
            {
            }
        }

        private void picOption_Click(object sender, EventArgs e)
        {
            this.linkOption_LinkClicked(sender, e as LinkLabelLinkClickedEventArgs);
        }

        private void picStatusPanel_Click(object sender, EventArgs e)
        {
            this.lnkStatusPanel_LinkClicked(sender, e as LinkLabelLinkClickedEventArgs);
        }

        private void lnkStatusPanel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string filename = string.Format("{0}\\NasTool\\LNasStatusPanel.exe", this.NasToolBasePath);
                System.Diagnostics.Process.Start(filename);
            }
            catch
            {
            }
        }

        private void lnkVaultAudit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The click target is chosen differently from visibility. If the notifier registry
                // key exists, the notifier program is started; otherwise the link file is used,
                // and if that is missing a stop message appears.
                RegistryKey regkey = Registry.LocalMachine;
                regkey = regkey.OpenSubKey(AllaRiaConst.REG_VVAULTNOTIFIER_PATH);
                if (regkey != null)
                {
                    // Closed before starting the program, because the key is only tested for
                    // existence.
                    regkey.Close();
                    System.Diagnostics.Process.Start(AllaRiaConst.EXEPATH_VVAULTNOTIFIER);
                }
                else if (System.IO.File.Exists(AllaRiaConst.LINKPATH_VVAULTAUDIT))
                {
                    System.Diagnostics.Process.Start(AllaRiaConst.LINKPATH_VVAULTAUDIT);                  
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("VVAULT AUDIT がインストールされていません。\nご利用になるためには、VVAULT AUDIT のインストールが必要です。", "VVAULT AUDIT", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                }
            }
            catch
            {
            }
        }

        private void lnkAroba_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // As with the vault entry, visibility also accepted the install folder, but this
                // launch needs the executable itself.
                if (System.IO.File.Exists(AllaRiaConst.EXEPATH_AROBAVIEW))
                {
                    System.Diagnostics.Process.Start(AllaRiaConst.EXEPATH_AROBAVIEW);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("ArobaView がインストールされていません。\nご利用になるためには、ArobaView のインストールが必要です。", "ArobaView サービスコントロールセンター", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                }
            }
            catch
            {
            }
        }
    }
}
