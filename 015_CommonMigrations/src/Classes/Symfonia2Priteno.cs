/*
 * Turns a Symfonia counterparty into a KontrahentItem for the program. It returns the existing
 * item when the program already knows the NIP, and sets exist to tell the caller which case
 * occurred.
 */
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System.Linq;

namespace Common.Migrations.Classes
{
    public class Symfonia2Priteno
    {
        public static KontrahentItem KntSymfonia2Priteno(
            Symfonia.SymfoniaKontrahentItem knt,
            IProgramFKClass priteno,
            out bool exist
        )
        {
            KontrahentItem k = new KontrahentItem();
            var exist_result = priteno.KontrahentExistByNip(knt.Nip);
            if (exist_result.Exist)
            {
                // If the NIP lookup reports a match but that ID is not in KontrahenciList, a fresh
                // item is built as if no match existed.
                k = (KontrahentItem)priteno.KontrahenciList.FirstOrDefault(a => a.ID == (int)exist_result.ItemId);
                if (k != null)
                {
                    exist = true;
                    return k;
                }
                k = new KontrahentItem();
            }

            k.NIP = knt.Nip;
            // The NIP becomes the code unless that code is taken; then the source ID is appended,
            // so NIP 1234567890 with ID 7 gives 1234567890_7.
            if (priteno.KontrahentKodExist(knt.Nip))
            {
                k.Akronim = $"{knt.Nip}_{knt.ID}";
            }
            else
            {
                k.Akronim = knt.Nip;
            }
            k.UstawNazwe(knt.Nazwa);
            k.Email = knt.Email;
            k.KodPocztowy = knt.KodPocztowy;
            k.Miejscowosc = knt.Miejscowosc;
            k.Wojewodztwo = knt.Rejon;
            k.Telefon = knt.Telefon1;
            k.Ulica = knt.Ulica;
            exist = false;
            return k;
        }
    }
}
