using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Every test runs in this one collection, one at a time, on a registry of its own
    /// (MONO_REGISTRY_PATH, which child processes inherit) and in a working folder of its own.
    /// </summary>
    [CollectionDefinition("machine")]
    public class MachineCollection : ICollectionFixture<Machine>
    {
    }

    public class Machine : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "nastool-tests-" + Guid.NewGuid().ToString("N"));

        public Machine()
        {
            Directory.CreateDirectory(Root);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
        }

        /// <summary>Empties the registry and gives a new, empty working folder.</summary>
        public string Reset()
        {
            Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE", false);
            Registry.LocalMachine.DeleteSubKeyTree("SYSTEM", false);
            string dir = Path.Combine(Root, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            return dir;
        }

        public static void Set(string key, string name, object value)
        {
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(key))
            {
                k.SetValue(name, value);
            }
        }

        public static Process Mono(string arguments, string workingDirectory)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", arguments);
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            info.WorkingDirectory = workingDirectory;
            return Process.Start(info);
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(Root, true);
        }
    }
}
