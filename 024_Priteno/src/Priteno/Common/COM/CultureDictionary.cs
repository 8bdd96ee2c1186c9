using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Priteno.Common.COM
{
    /// <summary>
    /// The languages the program's texts come in, with the number each has in the language-texts table.
    /// </summary>
    public static class CultureDictionary
    {
        private static readonly Dictionary<string, int> Languages = new Dictionary<string, int>
        {
            { "pl-PL", 1 },
            { "en-GB", 2 },
            { "de-DE", 3 }
        };

        public static IEnumerable<CultureInfo> GetCultureInfo()
        {
            return Languages.Keys.Select(CultureInfo.GetCultureInfo).ToList();
        }

        public static int GetCultureNumber(CultureInfo culture)
        {
            return Languages.TryGetValue(culture.Name, out var number) ? number : 0;
        }
    }
}
