/*
 * Extension methods that copy field values out of Soneta declaration objects into the
 * application's own declaration items. VAT-7 and PIT-5 read named fields by block and field
 * through GetPoleDek, and VAT-7 also copies three computed totals. DRA copies three contribution
 * amounts. The loader attaches the resulting items to each tax record.
 */
using System;
using SonetaDeklaracje = Soneta.Deklaracje;
using Meltalix.Data.DeklItems;
using Meltalix.Data.Items;


namespace Fk.Enova.Deklaracje
{
    public static class DeklaracjeExt
    {
        public static Vat7Deklaracja GetVat7Dane(this SonetaDeklaracje.VAT.VAT7 d)
        {
            return new Vat7Deklaracja
            {

                VatNalezny = GetPoleDek(d, "VAT", "C"),
                ZPrzeniesienia = GetPoleDek(d, "Nadwyzka", "D1"),
                VatNaliczony = GetPoleDek(d, "Razem", "D3"),
                DoPrzeniesienia = d.DoPrzeniesienia,
                DoZwrotu = d.NaKonto,
                PodatekVat = d.DoZaplaty
            };

                

        }

        /// <summary>
        /// Each amount is read through Value, so no field-by-name lookup is involved here.
        /// </summary>
        public static DraDeklaracja GetZusDRA(this SonetaDeklaracje.ZUS.DRA dra)
        {
            return new DraDeklaracja
            {
                Spoleczne = dra.Społeczne.Value,
                Zdrowotne = dra.Zdrowotne.Value,
                FpFgps = dra.FEP.Value
            };
        }

        public static CitDeklaracja GetCITDane(this SonetaDeklaracje.Deklaracja a)
        {
            return new CitDeklaracja();
        }

        public static Pit5Deklaracja GetPit5Dane(this SonetaDeklaracje.PIT.PIT5 d)
        {
            return new Pit5Deklaracja
            {
                Przychod = GetPoleDek(d, "PrzychodRazem", "C"),
                Koszty = GetPoleDek(d, "KosztyRazem", "C"),
                Dochod = GetPoleDek(d, "DochodRazem", "C"),
                Podatek = GetPoleDek(d, "Podatek", "J3")
                 
            };
        }

        /// <summary>
        /// The arguments are passed to GetWartoscPola in the order block, field, the reverse of
        /// this method's parameters. Any failure, whether a missing field or a value that cannot
        /// convert to decimal, yields 0, so a failed read looks the same as a real zero.
        /// </summary>
        static decimal GetPoleDek(SonetaDeklaracje.Deklaracja d, string pole, string blok)
        {
            try
            {
                return Convert.ToDecimal(d.GetWartoscPola(blok, pole));
            }
            catch
            {
                return 0M;
            }
        }
    }
}
