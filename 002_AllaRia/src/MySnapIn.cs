using Microsoft.Win32;
using Microsoft.ManagementConsole;

namespace AllaRia
{
    [SnapInSettings("{9300BBEE-CECF-4e7e-909B-FC25DFD30BBE}",
       DisplayName = AllaRiaConst.NASTOOL_SNAPIN_APPNAME,
       Description = AllaRiaConst.NASTOOL_SNAPIN_VERSTR)]
    public class MySnapIn : SnapIn
    {
        public MySnapIn()
        {
            string strSnapinName = AllaRiaConst.NASTOOL_SNAPIN_APPNAME;

            //Snap-in名称取得
            RegistryKey hklm = Registry.LocalMachine;
            // OpenSubKey opens read-only and returns null when the key is absent, so the default
            // name stays.
            hklm = hklm.OpenSubKey(AllaRiaConst.REG_OEM_PATH);
            if (hklm != null)
            {
                // A missing NasToolName value also yields the default name.
                strSnapinName = (string)hklm.GetValue(AllaRiaConst.REG_OEM_APPNAME, AllaRiaConst.NASTOOL_SNAPIN_APPNAME);
                hklm.Close();
            }
            //For now, do some simple updates to the root node.
            this.RootNode = new Microsoft.ManagementConsole.ScopeNode();
            this.RootNode.DisplayName = strSnapinName;

            FormViewDescription desc = new FormViewDescription();
            // Note the lack of parentheses after the control name; this is not an actual constructor call.
            desc.ControlType = typeof(ProcControl);
            desc.ViewType = typeof(SelectionFormView);
            desc.DisplayName = strSnapinName;
            this.RootNode.ViewDescriptions.Add(desc);

            // The form view added above, at index 0, opens when the root node is selected.
            this.RootNode.ViewDescriptions.DefaultIndex = 0;
        }
    }
}
