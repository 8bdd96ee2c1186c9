/*
 * Turns a Deklaracja's numbered fields into the typed summaries used elsewhere: each Get...Dane
 * method reads fixed field numbers through GetPoleDekDec, and GetPoleDek returns a field's raw
 * text. None of these lookups throws; a missing field yields zero or an empty string.
 */
using InsERT.Moria.ModelDanych;
using Meltalix.Data.DeklItems;
using System;
using System.Globalization;
using System.Linq;

namespace Fk.InsertNexo.Deklaracje
{
    public static class DeklaracjeExt
    {
        /// <summary>
        /// Income, costs and income after costs come from fields 15, 16 and 21. The tax is the
        /// declaration's liability amount, or zero when it has none.
        /// </summary>
        public static Pit5Deklaracja GetPit5Dane(this Deklaracja d)
        {
            return new Pit5Deklaracja
            {
                Przychod = GetPoleDekDec(d, "15"),
                Koszty = GetPoleDekDec(d, "16"),
                Dochod = GetPoleDekDec(d, "21"),
                Podatek = d.KwotaZobowiazania.GetValueOrDefault()
            };
        }

        /// <summary>
        /// Both carry-over amounts are set to zero rather than read from the declaration. The other
        /// four values come from fields 38, 48, 54 and 51.
        /// </summary>
        public static Vat7Deklaracja GetVat7Dane(this Deklaracja d)
        {
            return new Vat7Deklaracja
            {
                VatNalezny = GetPoleDekDec(d, "38"),
                ZPrzeniesienia = decimal.Zero,
                VatNaliczony = GetPoleDekDec(d, "48"),
                DoPrzeniesienia = decimal.Zero,
                DoZwrotu = GetPoleDekDec(d, "54"),
                PodatekVat = GetPoleDekDec(d, "51")
            };
        }

        /// <summary>
        /// Only the tax is filled, from the liability amount; every other figure stays zero.
        /// </summary>
        public static Vat9MDeklaracja GetVat9MDane(this Deklaracja d)
        {
            return new Vat9MDeklaracja
            {
                VatNalezny = 0,
                ZPrzeniesienia = 0,
                VatNaliczony = 0,
                DoPrzeniesienia = 0,
                DoZwrotu = 0,
                PodatekVat = d.KwotaZobowiazania.GetValueOrDefault()
            };
        }

        /// <summary>
        /// Income, costs, income after costs and tax are read from fields 12, 16, 52 and 61.
        /// </summary>
        public static CitDeklaracja GetCITDane(this Deklaracja d)
        {
            return new CitDeklaracja
            {
                Przychod = GetPoleDekDec(d, "12"),
                Koszty = GetPoleDekDec(d, "16"),
                Dochod = GetPoleDekDec(d, "52"),
                Podatek = GetPoleDekDec(d, "61")
            };
        }

        /// <summary>
        /// When no field has that number, FirstOrDefault returns null and reading Wartosc throws,
        /// so the catch returns an empty string.
        /// </summary>
        public static string GetPoleDek(this Deklaracja d, string pole)
        {
            try
            {
                return d.Pola.FirstOrDefault(a => a.Numer == pole).Wartosc;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Commas become dots before Convert.ToDecimal, which parses with the invariant culture. A
        /// missing field or unparsable text gives zero.
        /// </summary>
        public static decimal GetPoleDekDec(this Deklaracja d, string pole)
        {
            try
            {
                // For example "1234,56" becomes 1234.56. A dotted thousands separator, as in
                // "1.234,56", leaves two dots after the swap, so parsing fails and the result is
                // zero.
                return Convert.ToDecimal(d.Pola.FirstOrDefault(a => a.Numer == pole).Wartosc.Replace(",", "."), CultureInfo.InvariantCulture);
            }
            catch
            {
                return decimal.Zero;
            }
        }
    }
}
