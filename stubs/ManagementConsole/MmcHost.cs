// Stand-in for mmc.exe: a console host that opens a snap-in's root node in its default form view,
// shown in a window titled with the root node's name until the window is closed.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Microsoft.ManagementConsole
{
    public static class MmcHost
    {
        [STAThread]
        public static void Main(string[] args)
        {
            SnapIn snapIn = Load(args[0]);
            FormView view = OpenDefaultView(snapIn);
            Form window = new Form();
            window.Text = snapIn.RootNode.DisplayName;
            window.ClientSize = view.Control.Size;
            view.Control.Dock = DockStyle.Fill;
            window.Controls.Add(view.Control);
            Application.Run(window);
        }

        /// <summary>
        /// Creates the SnapIn class marked SnapInSettings in the given assembly.
        /// </summary>
        public static SnapIn Load(string assemblyPath)
        {
            foreach (Type type in Assembly.LoadFrom(Path.GetFullPath(assemblyPath)).GetTypes())
            {
                if (SnapInInstaller.Settings(type) != null)
                {
                    return (SnapIn)Activator.CreateInstance(type);
                }
            }
            throw new ArgumentException("No SnapIn class marked SnapInSettings in " + assemblyPath);
        }

        /// <summary>
        /// Creates the root node's default view and its control as MMC does: the view holds the
        /// control, then the control's Initialize(view), then the view's OnInitialize.
        /// </summary>
        public static FormView OpenDefaultView(SnapIn snapIn)
        {
            FormViewDescription description = snapIn.RootNode.ViewDescriptions[snapIn.RootNode.ViewDescriptions.DefaultIndex];
            FormView view = (FormView)Activator.CreateInstance(description.ViewType, true);
            view.Control = (Control)Activator.CreateInstance(description.ControlType);
            ((IFormViewControl)view.Control).Initialize(view);
            view.Initialize(new AsyncStatus());
            return view;
        }
    }
}
