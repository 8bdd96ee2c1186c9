/*
 * Splits Pekao position lines into columns. The boundaries are 0, the first x value shared by two
 * or more words, and the page width of the first word. Each line's words are then placed by x into
 * the column between two boundaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalreFen.Core.DocItems;
using DalreFen.WyciagBnk.Attributes;

namespace DalreFen.WyciagBnk.PositionReader
{
    [BankType(BankEnum.Pekao_SA)]
    public class PekaoPositionReader : DalreFen.WyciagBnk.PositionReader.PositionReader
    {
        protected override Dictionary<int, string> GroupWords(List<LineItem> linesPoz)
        {
            var linePoz = new List<WordItem>();
            foreach (var line in linesPoz)
            {
                linePoz.AddRange(line.Words);
            }
            var d = linePoz
                .GroupBy(x => x.X)
                .Where(x => x.Count() > 1)
                .ToDictionary(x => x.Key, x => x.ToList());

            // The HashSet drops a repeated boundary; First throws if no x value repeats.
            var points = new HashSet<int> { 0, d.Select(x => x.Key).First(), (int)linesPoz[0].Words[0].PageWidth };

            var index = points.OrderBy(x => x).ToList();

            var ret = index.ToDictionary(x => x, x => "");

            for (var i = 0; i < linesPoz.Count(); i++)
                for (var j = 0; j < index.Count - 1; j++)
                {
                    var ind = index[j];
                    var endIndex = index[j + 1];
                    // A word falls in [start, end) of its column, so the key for the page width
                    // stays empty; e.g. boundaries 0, 120 and 600 fill only columns 0 and 120.
                    var tmp = linesPoz[i].Words.Where(x => x.X >= ind && x.X < endIndex).ToList();
                    ret[ind] += string.Join(" ", tmp.Select(x => x.Text)).Trim() + "\n";
                }

            return ret;
        }
    }
}
