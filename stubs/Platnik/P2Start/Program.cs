// Stand-in for ZUS Płatnik's starter (P2Start.exe): starts the program P2.exe from this folder and ends. Under Mono a
// process is named after its executable, so P2.exe runs on a copy of the Mono runtime named P2 (as Płatnik's
// process is named P2). "/instaluj" registers this folder as Płatnik's installation (Instalacja).
using System.Diagnostics;
using System.IO;

namespace Platnik
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string katalog = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            if (args.Length > 0 && args[0] == "/instaluj")
            {
                Instalacja.Zarejestruj(katalog);
                return;
            }
            string p2 = Path.Combine(katalog, "P2");
            string mono = Process.GetCurrentProcess().MainModule.FileName;
            if (!File.Exists(p2) || new FileInfo(p2).Length != new FileInfo(mono).Length)
                File.Copy(mono, p2, true);
            Process.Start(new ProcessStartInfo(p2, "\"" + Path.Combine(katalog, "P2.exe") + "\"") { UseShellExecute = false, WorkingDirectory = katalog });
        }
    }
}
