// Stand-in for ZUS Płatnik's installer: the uninstall entry by which programs find Płatnik's folder (its
// InstallLocation, where P2Start.exe is). Under Mono the registry is kept in /etc/mono/registry (MONO_REGISTRY_PATH).
using Microsoft.Win32;

namespace Platnik
{
    public static class Instalacja
    {
        public const string Nazwa = "Płatnik 10.02.002";

        public static void Zarejestruj(string katalog)
        {
            using (var klucz = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Platnik"))
            {
                klucz.SetValue("DisplayName", Nazwa);
                klucz.SetValue("InstallLocation", katalog);
            }
        }
    }
}
