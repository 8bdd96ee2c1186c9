using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace DalreFen.WyciagBnk.Helpers
{
    public static class RegexExt
    {
        /// <summary>
        /// True when any of the patterns matches the text, ignoring case.
        /// </summary>
        public static bool IsMatch(IEnumerable<string> patterns, string text)
        {
            return patterns.Any(p => Regex.IsMatch(text, p, RegexOptions.IgnoreCase));
        }
    }
}
