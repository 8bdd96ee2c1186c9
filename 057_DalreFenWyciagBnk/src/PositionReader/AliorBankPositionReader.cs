/*
 * Position reader for the Alior Bank statement layout. Init adds the footer text that marks a page
 * end. The counterparty is taken from the first text group of a position and that group is then
 * dropped from the list.
 */
using DalreFen.WyciagBnk.Attributes;
using DalreFen.WyciagBnk.Helpers;
using System.Collections.Generic;
using System.Linq;

namespace DalreFen.WyciagBnk.PositionReader
{
    [BankType(BankEnum.AliorBank)]
    public class AliorBankPositionReader : PositionReader, IPositionReader
    {
        public override void Init(string waluta, Core.Languages lang)
        {
            base.Init(waluta, lang);
            // Replaces, rather than extends, whatever end-page words the base Init set.
            this.EndPageWords = new[] { @"Infolinia Alior Banku" };
        }

        protected override void ReadKontrahentaByGroup(ref Classes.Pozycja newPozycja, ref List<string> groups)
        {
            // At least two groups are required; with only one group the counterparty fields stay
            // empty and the groups are untouched.
            if (groups != null && groups.Count >= 2)
            {
                var gr1 = groups.First();
                // If the helper finds parts, the first is the name and the rest are joined as the
                // address. Otherwise the whole group becomes the name, with line breaks turned
                // into spaces.
                var nameAndAddress = WyciagToolsItems.GetNameAddressByText(ref gr1);
                if (nameAndAddress.Count > 0)
                {
                    newPozycja.NazwaKontrahenta = nameAndAddress[0].Replace("\n", " ");
                    nameAndAddress.RemoveAt(0);
                    newPozycja.AdresKontrahenta = string.Join(" ", nameAndAddress);
                }
                else
                {
                    newPozycja.NazwaKontrahenta = gr1.Replace("\n", " ");
                }
                // Removing the consumed group leaves only the remaining groups for later reading.
                groups.RemoveAt(0);
            }
        }
    }
}
