/*
 * Guesses a text's language by counting how many of each language's keywords occur in it,
 * returning the top-scoring language, or Polish when no keyword is found.
 */
using System.Collections.Generic;
using System.Linq;
using DalreFen.Core;

namespace DalreFen.Helpers
{
    public class LangDetector
    {
        readonly Dictionary<Languages, List<string>> langs = new Dictionary<Languages, List<string>>()
        {
            { Languages.POLSKI, new List<string>() {"faktura", "data", "dokument", "kwota", "razem", "strona", "netto" } },
            { Languages.ANGIELSKI, new List<string>() { "invoice", "date", "document", "amount", "total" } }
        };

        public Languages CheckLang(string txt)
        {
            var l = new Dictionary<Languages, int>();


            foreach (var lang in langs)
            {
                if (!l.ContainsKey(lang.Key))
                {
                    l.Add(lang.Key, 0);
                }


                foreach (var valLang in lang.Value)
                {
                    // This is a substring test, case-insensitive under the current culture, so
                    // "date" also counts inside "update"; each keyword adds at most one however
                    // often it appears.
                    if (txt.IndexOf(valLang, System.StringComparison.CurrentCultureIgnoreCase) > -1)
                    {
                        l[lang.Key]++;
                    }
                }
            }


            var x = l.OrderByDescending(c => c.Value).FirstOrDefault();

            if (x.Value > 0)
            {
                return x.Key;
            }

            return Languages.POLSKI;
        }
    }
}
