using System.Collections.Generic;

namespace Zeus.Logic
{
    public class PlatnikErrorsList
    {
        /// <summary>
        /// A new dictionary is built on every access. Inside GetErrorsMsg it is built up to twice
        /// for each code.
        /// </summary>
        public static Dictionary<int, string> Errors => new Dictionary<int, string>
        {
            { 69004601, "Błąd" },
            { 61000103, "W zestawie występuje dokument z informacją" },
            { 65003401, "Dane identyfikacyjne płatnika na dokumentach w zestawie nie są takie same" },
            { 61000101, "W zestawie występuje dokument z błędem krytycznym" },
            { 65003001, "Dane identyfikacyjne płatnika nie są zgodne z danymi aktualnymi z kartoteki tego płatnika" },
            { 69004101, "Brak raportu ubezpieczonego zgłoszonego przez płatnika" },
            { 65002903, "Dane identyfikacyjne ubezpieczonego nie są zgodne z danymi aktualnymi z kartoteki tego ubezpieczonego" }
        };

        /// <summary>
        /// Tworzy komunikat z listy kodów błędów
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static string GetErrorsMsg(List<int> list)
        {
            // Codes not in the table appear as "Błąd numer" followed by the code. Each entry ends
            // with an HTML line break. An empty list gives an empty string.
            string msg = string.Empty;

            foreach (var item in list)
            {
                if (Errors.ContainsKey(item))
                    msg += $"{Errors[item]}<br/>";
                else
                    msg += $"Błąd numer {item}<br/>";
            }

            return msg;
        }
    }
}
