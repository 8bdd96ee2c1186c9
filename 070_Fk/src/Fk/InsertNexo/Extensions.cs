/*
 * Builds a sales VAT register entry from an online invoice and maps a settlement position to a
 * settlement item. CreateRvatNexo fills the entry's header from the invoice, then sets the
 * currency, register and transaction by looking them up in the program's lists. It adds JPK codes
 * through AddKodJpk and ends with one VAT line per rate. The program passed in must be an
 * InsertNexoClass, or the cast throws InvalidCastException.
 */
using Common.Enums;
using Common.InsertNexo.Items;
using Fk.InsertNexo.Classes;
using InsERT.Moria.ModelDanych;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System;
using System.Linq;

namespace Fk.InsertNexo
{
    public static class Extensions
    {

        /// <summary>
        /// DataSprzedazy and DataWystawienia must have values, or reading .Value throws
        /// InvalidOperationException.
        /// </summary>
        public static IAddedObject CreateRvatNexo(this Meltalix.DB.Model.FakturyOnline f, IProgramFKClass program, IKontrahentItem k, ImportParams importParam)
        {
            InsertNexoClass pr = (InsertNexoClass)program;

            RejestrVatInsertNexoItem i = new RejestrVatInsertNexoItem
            {
                DataOtrzymania = f.DataSprzedazy.Value,
                DataWystawienia = f.DataWystawienia.Value,
                DataZakDost = f.DataSprzedazy.Value,
                Edit = false,
                WplywNaRozliczenieVat = true,
                NumerDokumentu = f.Numer,
                TypRejestru = TypRejestru.Sprzedaż,
                Kontrahent = k,
                Opis = importParam.Opis
            };

            // The currency is set only when it is non-empty, is not exactly "PLN" and matches the
            // string form of an entry in pr.Waluty. Otherwise Waluta and KursWaluty stay at their
            // defaults.
            if (f.Waluta != "PLN" && !string.IsNullOrEmpty(f.Waluta))
            {
                ValueItem waluta = pr.Waluty.FirstOrDefault(a => a.Value.ToString() == f.Waluta);
                if (waluta != null)
                {
                    i.Waluta = waluta;
                    if (f.WalutaKurs != null)
                    {
                        i.KursWaluty = f.WalutaKurs.Value;
                    }
                }
            }

            // FirstOrDefault leaves Rejestr null when no register has the given ID, and the same
            // holds for Transakcja below.
            if (importParam.RejestrId != null)
                i.Rejestr = pr.RejestryVatSprzedazy.FirstOrDefault(a => (int)a.ID == importParam.RejestrId);

            if(importParam.KategoriaId != null)
                i.Transakcja = pr.TransakcjeSprzedazy.FirstOrDefault(a => (int)a.ID == importParam.KategoriaId);


            if (f.DataWystawienia != null)
                i.MiesiacOdliczenia = f.DataWystawienia;

            AddKodJpk(i, program, f.KodyGTU, f.ProceduryVat);
            // Unlike the check above, this compares case-insensitively, so "pln" counts as PLN
            // here. A null or empty currency counts as PLN.
            bool walutaPln = string.IsNullOrEmpty(f.Waluta) || f.Waluta.ToUpper().Equals("PLN");
            // Positions are summed per VAT rate, so two 23% positions with net 100 and 50 give one
            // line with net 150. A position whose chosen amount field is null throws on .Value.
            foreach (IGrouping<StawkaVatSymbol?, Meltalix.DB.Model.PozycjeVatOnline> v in f.PozycjeVatOnline.GroupBy(a => a.StawkaVat))
            {
                decimal netto = !walutaPln ? v.Sum(a => a.WartoscNettoWaluta.Value) : v.Sum(a => a.WartoscNetto.Value);
                decimal brutto = !walutaPln ? v.Sum(a => a.WartoscBruttoWaluta.Value) : v.Sum(a => a.WartoscBrutto.Value);
                decimal vat = !walutaPln ? v.Sum(a => a.WartoscVatWaluta.Value) : v.Sum(a => a.WartoscVat.Value);
                PozycjaVatInsertNexo pozycja = new PozycjaVatInsertNexo(pr, TypRejestru.Sprzedaż, pr.NazwyStawekVat)
                {
                    Brutto = brutto,
                    IDStawkaVat = pr.StawkaVatBySymbol((StawkaVatSymbol)v.Key).ID,
                    Netto = netto,
                    VAT = vat
                };
                i.Pozycje.Add(pozycja);
            }

            return i;
        }

        /// <summary>
        /// Each non-empty string is split on '|'. For example, "GTU_01|GTU_05" gives two lookups,
        /// and codes the program does not recognise are skipped.
        /// </summary>
        private static void AddKodJpk(IRejestrVat rvat, IProgramFKClass program, params string[] list)
        {
            foreach (string el in list)
            {
                if (!string.IsNullOrEmpty(el))
                {
                    string[] elements = el.Split('|');
                    foreach (string element in elements)
                    {
                        KodJPKVatItem kod = program.GetKodJpkPanelOnline(element);
                        if (kod != null)
                            rvat.KodyJpkVat.Add(kod);
                    }
                }
            }
        }

        
        /// <summary>
        /// Dokument() is called once and reused for the date, number, currency and due date.
        /// </summary>
        public static RozliczenieItem ToRozliczenieItem(this PozycjaRozliczenia r)
        {
            Dokument dokument = r.Dokument();
            return new RozliczenieItem
            {
                DataRozliczenie = r.Rozliczenie.DataRozliczenia,
                DataDok = dokument.DataWystawienia(),                
                Kurs = r.Rozliczenie.Kurs != null ? r.Rozliczenie.Kurs.Kurs : 0M,
                NumerDokumentu = dokument.NumerZewnetrzny,
                Waluta = dokument.Waluta.Symbol,
                TerminPlatnosci = dokument.TerminRealizacji,
                Kwota = r.Kwota,
                KwotaRozliczona = r.KwotaVATRozliczonaNetto
            };
        }
    }

    
}
