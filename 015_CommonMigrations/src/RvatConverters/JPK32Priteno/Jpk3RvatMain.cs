/*
 * Converts a JPK file read with the V3 loader into sales VAT register entries, one for each sales
 * row, added to the inherited rejestry list. Load fills the jpk field and then calls ToRejestr, so
 * ToRejestr cannot run on its own before a file is loaded. For every row, AddPozycja adds one line
 * per rate column pair with a non-zero net amount, taking the rate ID from the program's VAT rate
 * list.
 */
using Common.Migrations.Classes;
using Common.Migrations.Interfaces;
using Common.Migrations.JPK.V3;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using System.Linq;
using Common.Enums;
using Meltalix.Data.Interfaces;

namespace Common.Migrations.RvatConverters.JPK32Priteno
{
    public class Jpk3RvatMain : MainRejestrVatConverterCore, IRejestrVatMigration
    {
        Common.Migrations.JPK.V3.JPK jpk;

        public Jpk3RvatMain(IProgramFKClass program, IContextApp context) : base(program, context)
        {
        }

        public void Load(string file)
        {
            jpk = JPK.V3.JPK.LoadFromFile(file);
            ToRejestr();
        }

        public void ToRejestr()
        {
            foreach (var dokument in jpk.SprzedazWiersz)
            {
                RejestrVatItem rejestr = new RejestrVatItem
                {
                    TypRejestru = TypRejestru.rejestrSprzedazy,
                    NumerDokumentu = dokument.DowodSprzedazy,
                    Kontrahent = new KontrahentItem
                    {
                        Akronim = dokument.NrKontrahenta,
                        NIP = dokument.NrKontrahenta,
                    },
                    RozliczacWDeklaracjiVat = true,
                    DataWystawienia = dokument.DataWystawienia,
                };

                rejestr.Kontrahent.UstawNazwe(dokument.NazwaKontrahenta);

                // K_13 is passed with VAT 0 and rate value 0, while the following calls use the
                // net and VAT pairs for rates 5, 8 and 23.
                AddPozycja(rejestr, dokument.K_13, 0, 0);

                AddPozycja(rejestr, dokument.K_15, dokument.K_16, 5);
                AddPozycja(rejestr, dokument.K_17, dokument.K_18, 8);
                AddPozycja(rejestr, dokument.K_19, dokument.K_20, 23);

                rejestry.Add(rejestr);
            }
        }

        private void AddPozycja(RejestrVatItem r, decimal netto, decimal vat, decimal stawka_vat)
        {
            // Lines with net 0 are skipped, so any VAT stored next to a zero net amount is lost.
            if (netto == 0) return;

            var p = new PozycjaRejestruItem
            {
                Netto = netto,
                VAT = vat,
            };

            // The first rate whose Wartosc equals the requested value wins, and with no match the
            // line keeps the default rate ID.
            var s = this.program.NazwyStawekVat.FirstOrDefault(a => a.Wartosc == stawka_vat);

            if (s != null)
                p.IDStawkaVat = (int)s.ID;

            // For example, net 200 and VAT 16 give gross 216.
            p.Brutto = netto + vat;
            r.Pozycje.Add(p);
        }
    }
}
