/*
 * Reads the installed Priteno version string from a LocalMachine registry key, returning "1" when
 * the key is absent.
 */
using Microsoft.Win32;

namespace Meltalix.Utils
{
    public static class FkVersion
    {
        public static string GetPritenoVersion()
        {
            RegistryKey regv = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\CDN\Version");
            if (regv == null)
                return "1";

            return regv.GetValue("Version").ToString();
        }
    }
}
