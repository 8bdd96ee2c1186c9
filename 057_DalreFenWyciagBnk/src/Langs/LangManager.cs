using DalreFen.Core;
using System.Collections.Generic;

namespace DalreFen.WyciagBnk.Langs
{
    public static class LangManager
    {
        /// <summary>
        /// English statements get the English items; every other language the Polish ones.
        /// </summary>
        public static ILangItem InitLang(Languages lang)
        {
            return lang == Languages.ANGIELSKI ? (ILangItem)new EnLangItem() : new PlLangItem();
        }
    }

    /// <summary>
    /// Date patterns with the groups d, m and y.
    /// </summary>
    public class PlLangItem : ILangItem
    {
        public List<string> DatePatterns { get; } = new List<string>
        {
            @"(?<d>\d{2})[.\-/](?<m>\d{2})[.\-/](?<y>\d{4})",
            @"(?<y>\d{4})[.\-/](?<m>\d{2})[.\-/](?<d>\d{2})",
        };
    }

    public class EnLangItem : ILangItem
    {
        public List<string> DatePatterns { get; } = new List<string>
        {
            @"(?<y>\d{4})-(?<m>\d{2})-(?<d>\d{2})",
            @"(?<d>\d{2})[./](?<m>\d{2})[./](?<y>\d{4})",
        };
    }
}
