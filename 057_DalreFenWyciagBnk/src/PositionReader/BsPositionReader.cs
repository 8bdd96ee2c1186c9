/*
 * Position reader for the BankSpoldzielczy layout. It reads the counterparty from the last text
 * group, leaving that group's final line untouched. It also limits the column boundaries to three
 * groups plus an end boundary, both when boundaries are chosen and when words are sorted into
 * groups.
 */
using DalreFen.Core.DocItems;
using DalreFen.WyciagBnk.Attributes;
using DalreFen.WyciagBnk.Helpers;
using System.Collections.Generic;
using System.Linq;

namespace DalreFen.WyciagBnk.PositionReader
{
    [BankType(BankEnum.BankSpoldzielczy)]
    public class BsPositionReader : PositionReader, IPositionReader
    {
        protected override void ReadKontrahentaByGroup(ref Classes.Pozycja newPozycja, ref List<string> groups)
        {
            if (groups != null && groups.Count > 0)
            {
                // With one group the last index stays 0, so a single group is still processed.
                int last = 0;
                if (groups.Count > 1)
                { last = groups.Count - 1; }
                var grSpl = groups[last].Split('\n');
                // The final line is set aside as gr2 and re-attached unchanged; only the lines
                // above it are searched for name and address.
                var gr1 = grSpl.Take(grSpl.Length - 1);
                var gr2 = grSpl.Last();
                string gr = string.Join("\n", gr1);
                List<string> nameAndAddress = WyciagToolsItems.GetNameAddressByText(ref gr);
                if (nameAndAddress.Count > 0)
                {
                    newPozycja.NazwaKontrahenta = nameAndAddress[0].Replace("\n", " ");
                    nameAndAddress.RemoveAt(0);
                    newPozycja.AdresKontrahenta = string.Join(" ", nameAndAddress);
                }
                else
                {
                    // Fallback: the first non-empty line becomes the name, no address is set, and
                    // only the lines left over are written back.
                    nameAndAddress = gr.Split(new string[] { "\n" }, System.StringSplitOptions.RemoveEmptyEntries).ToList();
                    if (nameAndAddress.Count > 0)
                    {
                        newPozycja.NazwaKontrahenta = nameAndAddress[0];
                        nameAndAddress.RemoveAt(0);
                    }
                    gr = string.Join("\n", nameAndAddress);
                }
                // The last group is rewritten as the possibly shortened text plus the preserved
                // final line, so later steps see it without the extracted name.
                groups[last] = gr + "\n" + gr2;
            }
        }

        /// <summary>
        /// Keeps at most the first three boundaries and closes them with the last value of the
        /// first line's list. E.g. index [10,50,90,130] and indexLine[0] ending in 400 give
        /// [10,50,90,400].
        /// </summary>
        protected override List<int> AddStartEnd(List<int> index, List<List<int>> indexLine)
        {
            var result = new List<int>();
            for (int i = 0; i < index.Count && i < 3; i++)
            {
                result.Add(index[i]);
            }
            result.Add(indexLine[0].Last());
            return result;
        }

        protected override void GetWordsInLine(List<LineItem> linesPoz, Dictionary<int, string> dictGroup, int[] index)
        {
            // Skips the first boundary, keeps the next three and appends the last. E.g.
            // [0,10,50,90,130,400] becomes [10,50,90,400]. The reassignment affects only this
            // method's copy.
            index = Enumerable.Skip(index, 1).Take(3).ToList().Concat(new int[] { index.Last() }).ToArray();
            // grupowanie slow względem połozenia w lini
            for (int i = 0; i < linesPoz.Count(); i++)
            {
                int group = 0;
                while (group < index.Length - 1 && group < 3)
                {
                    // A word belongs to a group when its X lies in the half-open range [index[g],
                    // index[g+1]), so a word exactly on a boundary goes to the right-hand group.
                    List<WordItem> words = linesPoz[i].Words.Where(x => x.X >= index[group] && x.X < index[group + 1]).ToList();
                    int indexWords = index[group];
                    // dictGroup is read before it is written, so it must already hold a key for
                    // each start boundary. Each position line adds exactly one newline-terminated
                    // line per group, empty when no word falls in its range.
                    dictGroup[indexWords] = dictGroup[indexWords] + string.Join(" ", words.Select(x => x.Text)).Trim() + "\n";
                    group++;
                }
            }
        }
    }
}
