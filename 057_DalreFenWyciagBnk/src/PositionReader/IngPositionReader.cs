/*
 * Adapts the shared position reader to ING statements. Init sets the page-end marker.
 * GetTypeByGroup finds the operation type by scanning the group texts from last to first, and
 * ReadKontrahentaByGroup reads the transaction number and the counterparty name and address from
 * the first two groups. Both write their cleaned text back into the group list, so any later
 * reader of that list sees the type replaced by '#' and the first two groups emptied.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DalreFen.Core.DocItems;
using DalreFen.WyciagBnk.Attributes;
using DalreFen.WyciagBnk.Classes;
using DalreFen.WyciagBnk.Consts;
using DalreFen.WyciagBnk.Helpers;
using DalreFen.WyciagBnk.Items;

namespace DalreFen.WyciagBnk.PositionReader
{
    [BankType(BankEnum.ING)]
    public class IngPositionReader : DalreFen.WyciagBnk.PositionReader.PositionReader
    {
        public override void Init(string waluta, Core.Languages lang)
        {
            base.Init(waluta, lang);
            EndPageWords = new string[] { "Wyciąg z rachunku " };
        }

        protected override void GetTypeByGroup(Pozycja pozycja, List<string> group)
        {
            // Walks from the last group back; typ is a field that is not cleared here, so the
            // lookup runs only while it is still empty.
            for (int i = group.Count - 1; i >= 0; i--)
            {
                var txt = group[i];
                if (!string.IsNullOrEmpty(txt))
                {
                    if (string.IsNullOrEmpty(typ))
                        typ = WyciagToolsItems.GetTypeOperation(ref txt, out orgTyp);

                    if (!string.IsNullOrEmpty(typ))
                    {
                        // Once the type is known, its original wording in this group is replaced
                        // by '#' as a separator; otherwise, another operation type in the text is
                        // passed through GetTypeOperation only for the change it makes to txt.
                        if (txt.IndexOf(orgTyp) > -1)
                            txt = txt.Replace(orgTyp, "#");
                        else if (WyciagToolsItems.IsTypeOperation(txt))
                        {
                            var txty = WyciagToolsItems.GetTypeOperation(ref txt, out var orgTyp2);
                        }
                    }
                    group[i] = txt;
                }
            }
            pozycja.TypOperacji = typ;
        }

        protected override void ReadKontrahentaByGroup(ref Pozycja newPozycja, ref List<string> groups)
        {
            if (groups != null && groups.Count != 0)
            {
                // Group 1 is expected to hold the counterparty name and address, and group 0 the
                // transaction number.
                var tmp = groups[1];
                var lst2 = WyciagToolsItems.GetNameAddressByText(ref tmp);
                if (lst2.Count > 0)
                {
                    newPozycja.NazwaKontrahenta = lst2[0].Replace("\n", " ");
                    lst2.RemoveAt(0);
                    newPozycja.AdresKontrahenta = string.Join(" ", lst2);
                }
                else
                {
                    // When no name and address are found, the first non-empty line becomes the
                    // name and the remaining lines, joined by spaces, become the address.
                    lst2 = tmp.Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    newPozycja.NazwaKontrahenta = lst2[0];
                    lst2.RemoveAt(0);
                    newPozycja.AdresKontrahenta = string.Join(" ", lst2);
                }

                newPozycja.NrTransakcji = groups[0];
                // Both groups are emptied so later steps do not read them again.
                groups[0] = "";
                groups[1] = "";
            }
        }
    }
}
