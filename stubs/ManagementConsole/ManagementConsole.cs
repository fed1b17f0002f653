// Stand-in for the MMC 3.0 snap-in library (Microsoft.ManagementConsole): only the members that
// the snap-in uses. No tree, menus or actions pane.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Configuration.Install;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Microsoft.ManagementConsole
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SnapInSettingsAttribute : Attribute
    {
        public SnapInSettingsAttribute(string guid)
        {
            Guid = guid;
        }

        public string Guid { get; private set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
    }

    public abstract class SnapIn
    {
        public ScopeNode RootNode { get; set; }
    }

    public class ScopeNode
    {
        private readonly ViewDescriptionCollection viewDescriptions = new ViewDescriptionCollection();

        public string DisplayName { get; set; }

        public ViewDescriptionCollection ViewDescriptions
        {
            get { return viewDescriptions; }
        }
    }

    /// <summary>
    /// Holds only FormViewDescription items in this stub, whereas MMC's collection takes any
    /// ViewDescription, list and HTML views included.
    /// </summary>
    public class ViewDescriptionCollection : Collection<FormViewDescription>
    {
        public int DefaultIndex { get; set; }
    }

    public class FormViewDescription
    {
        public Type ControlType { get; set; }
        public Type ViewType { get; set; }
        public string DisplayName { get; set; }
    }

    public class AsyncStatus
    {
    }

    public class ActionsPaneItemCollection : Collection<object>
    {
    }

    public class SelectionData
    {
        private readonly ActionsPaneItemCollection actionsPaneItems = new ActionsPaneItemCollection();

        public ActionsPaneItemCollection ActionsPaneItems
        {
            get { return actionsPaneItems; }
        }
    }

    public interface IFormViewControl
    {
        void Initialize(FormView view);
    }

    public class FormView
    {
        private readonly SelectionData selectionData = new SelectionData();

        public Control Control { get; internal set; }

        public SelectionData SelectionData
        {
            get { return selectionData; }
        }

        protected virtual void OnInitialize(AsyncStatus status)
        {
        }

        internal void Initialize(AsyncStatus status)
        {
            OnInitialize(status);
        }
    }

    /// <summary>
    /// Registers, as InstallUtil does on Windows, each SnapIn class marked SnapInSettings in the
    /// installer's assembly under HKLM\SOFTWARE\Microsoft\MMC\SnapIns\FX:{guid}.
    /// </summary>
    public class SnapInInstaller : Installer
    {
        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
            foreach (Type type in GetType().Assembly.GetTypes())
            {
                SnapInSettingsAttribute settings = Settings(type);
                if (settings != null)
                {
                    using (RegistryKey key = Registry.LocalMachine.CreateSubKey(KeyName(settings)))
                    {
                        key.SetValue("NameString", settings.DisplayName);
                        key.SetValue("Description", settings.Description);
                        key.SetValue("Type", type.AssemblyQualifiedName);
                        key.SetValue("ApplicationBase", Path.GetDirectoryName(type.Assembly.Location));
                    }
                }
            }
        }

        /// <summary>
        /// The key is removed after the uninstall: Installer.Uninstall ends here, and so does
        /// Mono's installutil /u, which runs Install in between.
        /// </summary>
        protected override void OnAfterUninstall(IDictionary savedState)
        {
            base.OnAfterUninstall(savedState);
            foreach (Type type in GetType().Assembly.GetTypes())
            {
                SnapInSettingsAttribute settings = Settings(type);
                if (settings != null)
                {
                    Registry.LocalMachine.DeleteSubKeyTree(KeyName(settings), false);
                }
            }
        }

        internal static SnapInSettingsAttribute Settings(Type type)
        {
            return typeof(SnapIn).IsAssignableFrom(type) ? (SnapInSettingsAttribute)Attribute.GetCustomAttribute(type, typeof(SnapInSettingsAttribute)) : null;
        }

        private static string KeyName(SnapInSettingsAttribute settings)
        {
            return @"SOFTWARE\Microsoft\MMC\SnapIns\FX:" + settings.Guid;
        }
    }
}
