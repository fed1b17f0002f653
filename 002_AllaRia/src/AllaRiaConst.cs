/*
 * Holds compile-time string constants: the application name and version text, registry key paths
 * and value names for OEM settings and model information, a default support title and address, and
 * fixed paths to executables, folders and shortcuts. Because these are const, each value is
 * compiled into every assembly that uses it, so changing one means rebuilding those assemblies.
 */
using System;
using Microsoft.Win32;

namespace AllaRia
{
    public static class AllaRiaConst
    {
        public const String NASTOOL_SNAPIN_APPNAME = "NASツール";
        public const String NASTOOL_SNAPIN_VERSTR = "5.70";

        /// <summary>
        /// Wow6432Node is the branch where 32-bit programs' keys appear on 64-bit Windows; the five
        /// value names below are read inside this key.
        /// </summary>
        public const String REG_OEM_PATH = @"SOFTWARE\Wow6432Node\SYTEMEX\Applications\NasTool\OEMSETTINGS";
        public const String REG_OEM_APPNAME = "NasToolName";
        public const String REG_OEM_SHOWMENU = "LtAddAppItemMenu";
        public const String REG_OEM_SHOWSUPPORT = "LtMenuSupportEnable";
        public const String REG_OEM_SUPPORTNAME = "LtMenuSupportTitle";
        public const String REG_OEM_SUPPORTURL = "LtMenuSupportUrl";

        public const String REG_MODELINFO_PATH = @"SOFTWARE\Wow6432Node\SYTEMEX\NasTool";
        public const String REG_MODELINFO = "ModelInfo";

        /// <summary>
        /// Default support title and address, kept beside the OEM support value names above.
        /// </summary>
        public const String NASTOOL_OEM_DEFSUPNAME = "サポート";
        public const String NASTOOL_OEM_DEFSUPURL = @"http://qa.support.example/faq_detail.html?id=4686";

        /// <summary>
        /// These absolute paths name only locations on drive C:.
        /// </summary>
        public const String EXEPATH_SERVERSMAN = @"C:\Program Files (x86)\ServersMan\CAS\serversman.exe";

        public const String FOLDERPATH_AROBAVIEW = @"C:\Windows\SysWOW64\NasTool\ArobaView";
        public const String EXEPATH_AROBAVIEW = @"C:\Program Files (x86)\TriWorks\ArobaView2\rs\service\ARBRSCC.exe";


        /// <summary>
        /// Entry under the standard Windows uninstall key, identified by a product GUID, in the
        /// 32-bit registry view.
        /// </summary>
        public const String REG_VVAULTNOTIFIER_PATH = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{FCECC60B-55C9-4BB9-A0CD-473ED88A6C4D}";
        public const String EXEPATH_VVAULTNOTIFIER = @"C:\Program Files\VVAULT AUDIT Notifier\AuditNotifier.exe";

        public const String FOLDERPATH_VVAULTAUDIT = @"C:\Windows\SysWOW64\NasTool\VVAULT_AUDIT";
        public const String EXEPATH_VVAULTAUDIT = @"C:\Program Files\VVAULT AUDIT\VVAULTAUDITViewer.exe";
        public const String LINKPATH_VVAULTAUDIT = @"C:\ProgramData\Microsoft\Windows\Start Menu\Programs\VVAULT AUDIT\VVAULT AUDIT Viewer.lnk";

        public const String FOLDERPATH_VVAULT = @"C:\Windows\SysWOW64\NasTool\VVAULT";
        /// <summary>
        /// Despite the EXEPATH prefix, this points to a .url Internet shortcut in the Start Menu,
        /// not an executable.
        /// </summary>
        public const String EXEPATH_VVAULT = @"C:\ProgramData\Microsoft\Windows\Start Menu\Programs\VVAULT\Administration.url";
    }
}
