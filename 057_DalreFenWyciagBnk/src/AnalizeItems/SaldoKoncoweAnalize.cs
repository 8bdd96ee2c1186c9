/*
 * Finds the closing balance by checking every line of every result. Each line IsSaldoKoncowe
 * accepts is recorded with its index, hit count and amounts. The entry with the most hits that
 * holds an amount wins, and its first amount becomes SaldoKoncowe.
 */
using DalreFen.WyciagBnk.Attributes;
using DalreFen.WyciagBnk.Helpers;
using System.Collections.Generic;
using System.Linq;

namespace DalreFen.WyciagBnk.AnalizeItems
{
    [WyciagParam(WyciagParamType.SaldoKoncowe)]
    public class SaldoKoncoweAnalize : AnalizeCore
    {
        private readonly List<(int, int, List<decimal>)> list = new List<(int, int, List<decimal>)>();

        public override void DoAnalize()
        {
            base.DoAnalize();
            foreach (var res in Results)
            {
                for (int i = 0; i < res.Lines.Count; i++)
                {
                    // The index restarts at zero for each result, so PozSaldoKon is a position
                    // within one result.
                    AnalizeOneLine(res.Lines[i], i);
                }
            }
            if (list.Any())
            {
                // OrderByDescending is stable, so on equal hit counts the earlier recorded line
                // wins.
                var wynik = list.OrderByDescending(a => a.Item2).FirstOrDefault(a => a.Item3.Any());
                if (wynik.Item3 != null)
                {
                    WyciagBankowy.PozSaldoKon = wynik.Item1;
                    WyciagBankowy.SaldoKoncowe = wynik.Item3.First();
                }
                else
                {
                    // No accepted line had an amount, so only the first accepted line's position
                    // is stored and the balance stays unchanged.
                    wynik = list.FirstOrDefault();
                    WyciagBankowy.PozSaldoKon = wynik.Item1;
                }
            }
        }

        private void AnalizeOneLine(Core.DocItems.LineItem l, int i)
        {
            string text = l.Text.Trim();
            var amounts = WyciagToolsItems.GetAmountsByText(ref text,l.LineQuality);
            var ret = WyciagToolsItems.IsSaldoKoncowe(text);
            if (ret.isMatch)
            {
                list.Add((i, ret.HitsCount, amounts));
            }
        }
    }
}
