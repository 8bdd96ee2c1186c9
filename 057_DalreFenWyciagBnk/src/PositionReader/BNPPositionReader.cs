/*
 * Position reader for the BNP bank types listed in its attribute. It takes the counterparty name
 * and address from the first text group, then removes that group. ClearGroup additionally strips a
 * leading number-and-dot prefix from each group.
 */
using DalreFen.WyciagBnk.Attributes;
using DalreFen.WyciagBnk.Classes;
using DalreFen.WyciagBnk.Helpers;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace DalreFen.WyciagBnk.PositionReader
{
    [BankType(BankEnum.BNPParibas, BankEnum.BNP_Raiffeisen, BankEnum.BNP_BGZ)]
    public class BNPPositionReader : PositionReader, IPositionReader
    {
        protected override void ReadKontrahentaByGroup(ref Pozycja newPozycja, ref List<string> groups)
        {
            // Needs at least two groups, so a position with a single group keeps no counterparty.
            if (groups == null || groups.Count <= 1)
            {
                return;
            }
            string gr = groups[0];
            List<string> nameAndAddress = WyciagToolsItems.GetNameAddressByText(ref gr);
            if (nameAndAddress.Count > 0)
            {
                // The helper may rewrite gr through ref. If what remains is non-empty and still
                // the start of the original group, that text becomes the name and all found parts
                // become the address. Otherwise the first found part is the name.
                if (!(string.IsNullOrEmpty(gr)) && groups[0].StartsWith(gr))
                {
                    newPozycja.NazwaKontrahenta = gr;
                }
                else
                {
                    newPozycja.NazwaKontrahenta = nameAndAddress[0].Replace("\n", " ");
                    nameAndAddress.RemoveAt(0);
                }
                newPozycja.AdresKontrahenta = string.Join(" ", nameAndAddress);
            }
            else
            {
                // Without a recognized pattern, the first non-empty line is the name and the
                // remaining lines are joined with spaces into the address.
                nameAndAddress = gr.Split(new string[] { "\n" }, System.StringSplitOptions.RemoveEmptyEntries).ToList();
                newPozycja.NazwaKontrahenta = nameAndAddress[0].Replace("\n", " ");
                nameAndAddress.RemoveAt(0);
                newPozycja.AdresKontrahenta = string.Join(" ", nameAndAddress);
            }
            groups.RemoveAt(0);
        }

        protected override string ClearGroup(string value)
        {
            value = base.ClearGroup(value);
            string[] patterns = new string[]
            {
                @"^\d{1,3} [.]"
            };

            for (int i = 0; i < patterns.Length; i++)
            {
                // The pattern is anchored to the start of the whole string. It replaces one to
                // three digits, a space and a literal dot with a space, e.g. "12 .ABC" becomes "
                // ABC".
                value = Regex.Replace(value, patterns[i], " ");
            }

            return value;
        }
    }
}
