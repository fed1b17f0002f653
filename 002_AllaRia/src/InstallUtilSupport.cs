/*
 * Lets installer tools register this assembly's MMC snap-in.
 */
using System.ComponentModel;
using System.Configuration.Install;
using Microsoft.ManagementConsole;

namespace AllaRia
{
    /// <summary>
    /// RunInstaller(true) makes installer tools run the inherited SnapInInstaller behavior.
    /// </summary>
    [RunInstaller(true)]
    public class InstallUtilSupport : SnapInInstaller
    {
    }
}
