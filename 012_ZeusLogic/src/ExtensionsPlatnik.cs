using System;
using System.Collections.Generic;

namespace Zeus.Logic
{
    public static class ExtensionsPlatnik
    {
        /// <summary>
        /// A missing key gives an empty string instead of a KeyNotFoundException.
        /// </summary>
        public static string GetCaptionValue(this Dictionary<string, string> captions, string key)
        {
            if (captions.ContainsKey(key))
                return captions[key];
            return string.Empty;
        }
        /// <summary>
        /// The deadline day depends only on the code: "1" gives the 5th, "3" the 15th and "6" the
        /// 20th of the month of okres. For example, code "3" with 2024-03 gives 15 March. Any other
        /// code throws.
        /// </summary>
        public static DateTime DataWysylkiDo(this string terminKod, DateTime okres)
        {
            switch (terminKod)
            {
                case "1":

                    return new DateTime(okres.Year, okres.Month, 5);

                case "3":
                    return new DateTime(okres.Year, okres.Month, 15);

                case "6":
                    return new DateTime(okres.Year, okres.Month, 20);

                default:
                    throw new Exception($"Kod {terminKod} jest błędnym kodem terminu");
            }
        }
    }
}
