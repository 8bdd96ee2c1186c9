/*
 * Scans a result's lines for the word matched by regexWords and reports the first line that
 * contains it.
 */
using System.Text.RegularExpressions;
using DalreFen.Core.DocItems;

namespace DalreFen.Helpers
{
    public static class OdnizkaExt
    {
        /// <summary>
        /// Commas inside the brackets are literal class members, so besides "obnizka", "obniżka"
        /// and "obn1zka" a comma is also accepted in those places; case is ignored.
        /// </summary>
        static readonly string[] regexWords = new string[] {
            @"obn[i,1][z,ż]ka",
        };


        public static ObnizkaCheckResult SprawdzCzyJestObnizka(this ResultsItem result)
        {
            var ret = new ObnizkaCheckResult();


            // Lines are checked in their order; when none match, Znaleziono stays false and Line
            // null.
            foreach(var l in result.Lines)
            {
                var wynik = SprawdzLinie(l.ClearText);
                if (wynik)
                {
                    ret.Znaleziono = true;
                    ret.Line = l;
                    break;
                }
            }

            return ret;
        }


        private static bool SprawdzLinie(string txt)
        {

            foreach(var v in regexWords)
            {
                var reg = new Regex(v, RegexOptions.IgnoreCase);
                if (reg.IsMatch(txt))
                {
                    return true;
                }
            }


            return false;
        }

    }

    public class ObnizkaCheckResult
    {
        public bool Znaleziono { get; set; }
        public LineItem Line { get; set; }
    }
}
