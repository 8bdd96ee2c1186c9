/*
 * Adapts the shared position reader to mBank statements. IndexGroupWords derives column boundaries
 * from the x positions that words share across all positions in pozycjeMap. The first line of each
 * position is read in the order dates, type, amounts, account number. ClearGroup turns the bank's
 * field labels into '#' separators for later splitting, and GetDatyByGroup stores the earliest and
 * latest dates it finds as the operation and booking dates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalreFen.Core.DocItems;
using DalreFen.WyciagBnk.Attributes;
using DalreFen.WyciagBnk.Classes;
using DalreFen.WyciagBnk.Helpers;

namespace DalreFen.WyciagBnk.PositionReader
{
    [BankType(BankEnum.mBank)]
    public class MBankPositionReader : DalreFen.WyciagBnk.PositionReader.PositionReader
    {
        protected override List<int> AddStartEnd(List<int> index, List<List<int>> indexLine)
        {
            // Adds only the last entry of the first index line to index.
            index.Add(indexLine[0].Last());
            return index;
        }

        protected override void GetElementFirstLine(List<string> grupy, Pozycja pozycja, double q)
        {
            // Dates are read first, and each group's text as returned by the date lookup is
            // written back, so the later steps work on that text.
            GetDatyByGroup(pozycja, grupy);
            GetTypeByGroup(pozycja, grupy);
            GetAmountsByGroup(pozycja, grupy, q);
            GetAccountNumberByGroup(pozycja, grupy);
        }

        protected override string ClearGroup(string value)
        {
            value = base.ClearGroup(value);
            // e.g. 'od: X; tyt.: Y' becomes '# X# # Y'.
            var tmpWz = new string[] { "tyt.:", " z rach.:", "od:", ";", };
            for (var i = 0; i < tmpWz.Length; i++)
                value = value.Replace(tmpWz[i], "#");

            return value;
        }

        protected override void GetDatyByGroup(Pozycja newPozycja, List<string> groups)
        {
            var listDaty = new List<DateTime>();
            for (int i = 0; i < groups.Count; i++)
            {
                var txt = groups[i];
                var tmp = WyciagToolsItems.GetDatyByLine(ref txt, lang).Values.ToList();
                if (tmp.Count > 0)
                {
                    listDaty.AddRange(tmp);
                    groups[i] = txt;
                    // Stops after the group in which the count reaches two, so dates in later
                    // groups are left in place.
                    if (listDaty.Count >= 2)
                        break;
                }

            }

            // At least one date must be found, because Min on an empty list throws.
            newPozycja.DataOperacji = listDaty.Min();
            newPozycja.DataKsiegowania = listDaty.Max();
        }
        protected override void IndexGroupWords(List<LineItem> linesPoz, List<BlockItem> blocks)
        {
            var dic = new Dictionary<int, int>();
            foreach (var pozycja in pozycjeMap)
            {
                // Item1 and Item2 form an inclusive line range, so every line of every position
                // adds its word x values to the counts.
                for (var i = pozycja.Item1; i <= pozycja.Item2; i++)
                {
                    var arr = linesPoz[i].Words.Select(x => x.X).ToList();

                    foreach (var tmp in arr)
                    {
                        if (dic.ContainsKey(tmp))
                            dic[tmp]++;
                        else
                            dic.Add(tmp, 1);
                    }
                }
            }

            var word = linesPoz[0].Words.Last();

            if (countAmount > 1)
            {

                // With more than one amount column, only x values left of two thirds of the page
                // width are kept; e.g. a width of 600 keeps x below 396.
                var maxGr = (int)(word.PageWidth * 0.66);
                dic = dic.Where(x => x.Key < maxGr)
                    .ToDictionary(x => x.Key, x => x.Value);
            }

            var points = dic
                .Where(x => x.Value > 1 && x.Value >= CountIndexPozycji)
                .Select(x => x.Key)
                .ToList();
            // The x of the last word on the first line is dropped as a boundary.
            if (points.Contains(word.X))
            {
                points.Remove(word.X);
            }

            // 0 and the page width close the outer columns before sorting.
            points.Add(0);
            points.Add((int)word.PageWidth);
            IndexGroup = points.OrderBy(x => x).ToArray();
        }
    }
}
