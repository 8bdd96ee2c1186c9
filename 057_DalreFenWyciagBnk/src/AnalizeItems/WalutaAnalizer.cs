/*
 * Picks the statement currency. Results are tried in order, and the first one whose lines mention
 * a known currency marker decides. GetWaluta counts hits per currency, case-insensitively, and
 * returns the currency with the most hits, or an empty string if there are none.
 */
using DalreFen.Core.DocItems;
using DalreFen.WyciagBnk.Attributes;
using System.Linq;
using System.Collections.Generic;

namespace DalreFen.WyciagBnk.AnalizeItems
{
    [WyciagParam(WyciagParamType.Waluta)]
    public class WalutaAnalizer : AnalizeCore
    {
        public override void DoAnalize()
        {
            base.DoAnalize();
            foreach (var res in Results)
            {
                string waluta = GetWaluta(res.Lines);
                if (!string.IsNullOrEmpty(waluta))
                {
                    WyciagBankowy.Waluta = waluta;
                    return;
                }
            }
        }

        private static string GetWaluta(List<LineItem> lines)
        {
            // The EUR markers end with a space, so 'EUR' at the very end of a line is not counted.
            Dictionary<string, List<string>> dicWaluty = new Dictionary<string, List<string>>{
                { "PLN", new List<string>{ "PLN", "zł" }},
                { "EUR", new List<string>{ "EURO ", "EUR ", "€" }}
            };

            Dictionary<string, int> hits = new Dictionary<string, int>();

            foreach (var line in lines)
            {
                foreach (var item in dicWaluty)
                {
                    foreach (var val in item.Value)
                    {
                        if (line.Text.IndexOf(val, System.StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            if (!hits.ContainsKey(item.Key))
                                hits.Add(item.Key, 0);
                            // Each marker adds at most one hit per line, however often it occurs
                            // there.
                            hits[item.Key]++;
                            // Replace is case-sensitive while the search is not, so 'pln' is
                            // counted but left in place. Matched markers are otherwise blanked in
                            // the LineItem itself, and that change stays in Results.
                            line.Text = line.Text.Replace(val, " ");
                        }
                    }
                }
            }
            var hitlis = hits.OrderByDescending(q => q.Value);
            if (hitlis.Count() > 0) return hitlis.First().Key;

            return string.Empty;
        }
    }
}
