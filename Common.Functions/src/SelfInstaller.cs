using System.Configuration.Install;
using System.Reflection;

namespace Common.Functions
{
    /// <summary>
    /// Registers or removes the running program as a Windows service (its own installer classes).
    /// </summary>
    public static class SelfInstaller
    {
        private static readonly string exePath = Assembly.GetEntryAssembly().Location;

        public static bool InstallMe()
        {
            ManagedInstallerClass.InstallHelper(new[] { exePath });
            return true;
        }

        public static bool UninstallMe()
        {
            ManagedInstallerClass.InstallHelper(new[] { "/u", exePath });
            return true;
        }
    }
}
