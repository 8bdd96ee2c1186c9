using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Zeus.Logic
{
    /// <summary>
    /// Raport z wysyłki zapisany przez Płatnika (RAPORT.TXT).
    /// </summary>
    public class PlatnikRaportFile
    {
        public static string Sciezka { get; set; } = Path.Combine(Path.GetTempPath(), "RAPORT.TXT");

        /// <summary>
        /// Wiersze raportu z błędami, gdy raport dotyczy płatnika platnikSkr; pusty tekst, gdy błędów nie ma.
        /// </summary>
        public string GetBladFromReport(string platnikSkr)
        {
            if (!File.Exists(Sciezka))
                return string.Empty;
            var lines = File.ReadAllLines(Sciezka, Encoding.Default);
            if (!lines.Any(x => x.IndexOf(platnikSkr, StringComparison.OrdinalIgnoreCase) > -1))
                return string.Empty;
            return string.Join("<br/>", lines.Where(x => x.IndexOf("błąd", StringComparison.OrdinalIgnoreCase) > -1));
        }
    }
}
