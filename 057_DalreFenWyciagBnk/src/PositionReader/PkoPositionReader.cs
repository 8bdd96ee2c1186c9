/*
 * Adapts the shared position reader to PKO BP statements. Init sets the page-end marker.
 * GroupWords splits a position into three columns using the first three IndexGroup boundaries.
 * ReadKontrahentaByGroup takes the counterparty name and address from the last group, but only
 * once an account number is known.
 */
using System.Collections.Generic;
using System.Linq;
using DalreFen.Core;
using DalreFen.Core.DocItems;
using DalreFen.WyciagBnk.Attributes;
using DalreFen.WyciagBnk.Classes;
using DalreFen.WyciagBnk.Helpers;

namespace DalreFen.WyciagBnk.PositionReader
{
    [BankType(BankEnum.PKO_BP)]
    public class PkoPositionReader : DalreFen.WyciagBnk.PositionReader.PositionReader
    {
        public override void Init(string waluta, Languages lang)
        {
            base.Init(waluta, lang);
            EndPageWords = new string[] { "Saldo do przeniesienia" };
        }
        protected override Dictionary<int, string> GroupWords(List<LineItem> linesPoz)
        {
            // IndexGroup needs at least three distinct values, because they become dictionary keys
            // and are indexed up to 2.
            var index = IndexGroup.Take(3).ToArray();
            var ret = index.ToDictionary(x => x, x => "");


            // The first line's words right of index[1] go to the middle key, followed by a '#'
            // separator; on later lines, such words go to the third key instead.
            ret[index[1]] += string.Join(" ", linesPoz[0].Words.Where(x => x.X > index[1]).Select(x => x.Text)) + "\n#";


            for (var i = 0; i < linesPoz.Count(); i++)
            {
                // Words at or left of index[1] from every line, the first line included, form the
                // first column.
                var tmp = linesPoz[i].Words.Where(x => x.X <= index[1]).ToList();
                ret[index[0]] += string.Join(" ", tmp.Select(x => x.Text)).Trim() + "\n";
            }

            for (var i = 1; i < linesPoz.Count(); i++)
            {
                var temp = linesPoz[i].Words.Where(x => x.X > index[1]).ToList();
                ret[index[2]] += string.Join(" ", temp.Select(x => x.Text)).Trim() + "\n";
            }

            // A final '#' closes the middle column's text.
            ret[index[1]] += "\n#";
            return ret;
        }

        protected override void GetElementFirstLine(List<string> grupy, Pozycja pozycja, double q)
        {
            GetDatyByGroup(pozycja, grupy);
            GetTypeByGroup(pozycja, grupy);
            GetAmountsByGroup(pozycja, grupy, q);
            GetAccountNumberByGroup(pozycja, grupy);
        }

        protected override void ReadKontrahentaByGroup(ref Pozycja pozycja, ref List<string> groups)
        {
            // Runs only when a counterparty account number is already set and the group list is
            // not empty.
            if (!string.IsNullOrEmpty(pozycja.NrRahunkuKontrahenta) && groups != null && groups.Count != 0)
            {
                var tmp = groups.LastOrDefault();
                var lst2 = WyciagToolsItems.GetNameAddressByText(ref tmp);
                if (lst2.Count > 0)
                {
                    pozycja.NazwaKontrahenta = lst2[0].Replace("\n", " ");
                    lst2.RemoveAt(0);
                    pozycja.AdresKontrahenta = string.Join(" ", lst2);
                }
                else
                {
                    // When no name and address split is found, the whole last group, with newlines
                    // replaced by spaces, becomes the name.
                    pozycja.NazwaKontrahenta = tmp.Replace("\n", " ");
                }
              
                
                // The last group is removed so later steps do not read it again.
                groups.RemoveAt(groups.Count - 1);

            }
        }
    }
}
