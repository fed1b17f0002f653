using Microsoft.Win32;
using Microsoft.ManagementConsole;

namespace AllaRia
{
    [SnapInSettings("{9300BBEE-CECF-4e7e-909B-FC25DFD30BBE}",
       DisplayName = "NASツール",
       Description = "5.70")]
    public class MySnapIn : SnapIn
    {
        public MySnapIn()
        {
            string strSnapinName = "NASツール";

            //Snap-in名称取得
            RegistryKey hklm = Registry.LocalMachine;
            // OpenSubKey opens read-only and returns null when the key is absent, so the default
            // name stays.
            hklm = hklm.OpenSubKey(@"SOFTWARE\Wow6432Node\SYTEMEX\Applications\NasTool\OEMSETTINGS");
            if (hklm != null)
            {
                // A missing NasToolName value also yields the default name.
                strSnapinName = (string)hklm.GetValue("NasToolName", "NASツール");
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
