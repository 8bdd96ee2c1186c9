/*
 * Reads figures out of a stored tax declaration record and copies them into typed result objects,
 * one extension method per form kind. Each method builds an empty result, then, for a matched form
 * version, pulls numbered fields from the record's dekl_Pole collection through GetWartoscPola and
 * assigns them to properties. In the methods that take a version, an unmatched version returns the
 * result as newly constructed instead of failing. GetJpkV7MDane ignores its version and reads two
 * nullable totals stored on the record itself instead of numbered fields. GetWartoscPolaStr gives
 * the raw text of a single field.
 */
using Fk.Insert.DB.V180;
using Meltalix.Data.DeklItems;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Fk.Insert.Deklaracje
{    
    public static class DeklaracjeExt
    {
        /// <summary>
        /// Field numbering changes between form versions, so each supported version has its own
        /// mapping; for example, version 30 takes Przychod from field 147 where version 20 takes it
        /// from field 53.
        /// </summary>
        public static Pit36Deklaracja GetPit36Dane(this dekl__Ewid d, int wersjaOryg)
        {
            Pit36Deklaracja pit = new Pit36Deklaracja();

            // With no default branch, any other version returns an object with nothing filled in,
            // which looks the same as a declaration whose mapped fields are all absent.
            switch(wersjaOryg)
            {
                case 20:
                    pit.Przychod = GetWartoscPola(d.dekl_Pole, 53);
                    pit.Koszty = GetWartoscPola(d.dekl_Pole, 54);
                    pit.Dochod = GetWartoscPola(d.dekl_Pole, 55);
                    pit.Podatek = GetWartoscPola(d.dekl_Pole, 191);
                    pit.Zaliczki = GetWartoscPola(d.dekl_Pole, 196);
                    pit.DoZaplaty = GetWartoscPola(d.dekl_Pole, 209);
                    pit.DoZwrotu = GetWartoscPola(d.dekl_Pole, 210);
                    break;
                case 30:
                    pit.Przychod = GetWartoscPola(d.dekl_Pole, 147);
                    pit.Koszty = GetWartoscPola(d.dekl_Pole, 148);
                    pit.Dochod = GetWartoscPola(d.dekl_Pole, 149);
                    pit.Podatek = GetWartoscPola(d.dekl_Pole, 311);
                    pit.Zaliczki = GetWartoscPola(d.dekl_Pole, 429);
                    pit.DoZaplaty = GetWartoscPola(d.dekl_Pole, 444);
                    pit.DoZwrotu = GetWartoscPola(d.dekl_Pole, 446);
                    break;
            }

            return pit;
        }

        /// <summary>
        /// Fills the same properties as GetPit36Dane, but from a separate field numbering, and
        /// supports versions 10 and 19.
        /// </summary>
        public static Pit36Deklaracja GetPit36LDane(this dekl__Ewid d, int wersjaOryg)
        {
            Pit36Deklaracja pit = new Pit36Deklaracja();

            switch (wersjaOryg)
            {
                case 10:
                    pit.Przychod = GetWartoscPola(d.dekl_Pole, 13);
                    pit.Koszty = GetWartoscPola(d.dekl_Pole, 14);
                    pit.Dochod = GetWartoscPola(d.dekl_Pole, 15);
                    pit.Podatek = GetWartoscPola(d.dekl_Pole, 43);
                    pit.Zaliczki = GetWartoscPola(d.dekl_Pole, 48);
                    pit.DoZaplaty = GetWartoscPola(d.dekl_Pole, 55);
                    pit.DoZwrotu = GetWartoscPola(d.dekl_Pole, 56);
                    break;
                case 19:
                    pit.Przychod = GetWartoscPola(d.dekl_Pole, 28);
                    pit.Koszty = GetWartoscPola(d.dekl_Pole, 29);
                    pit.Dochod = GetWartoscPola(d.dekl_Pole, 30);
                    pit.Podatek = GetWartoscPola(d.dekl_Pole, 78);
                    pit.Zaliczki = GetWartoscPola(d.dekl_Pole, 137);
                    pit.DoZaplaty = GetWartoscPola(d.dekl_Pole, 145);
                    pit.DoZwrotu = GetWartoscPola(d.dekl_Pole, 146);
                    break;
            }

            return pit;
        }

        /// <summary>
        /// Only version 1 is mapped, and every other version yields an unfilled result.
        /// </summary>
        public static Pit5Deklaracja GetPit5Dane(this dekl__Ewid d, int wersjaOryg)
        {
            Pit5Deklaracja pit = new Pit5Deklaracja();

            if (wersjaOryg == 1)
            {
                pit.Przychod = GetWartoscPola(d.dekl_Pole, 8);
                pit.Koszty = GetWartoscPola(d.dekl_Pole, 9);
                pit.Dochod = GetWartoscPola(d.dekl_Pole, 10);
                pit.Podatek = GetWartoscPola(d.dekl_Pole, 52);
            }

            return pit;
        }

        /// <summary>
        /// Matches GetPit5Dane except that Podatek comes from field 32 instead of field 52.
        /// </summary>
        public static Pit5Deklaracja GetPit5LDane(this dekl__Ewid d, int wersjaOryg)
        {
            Pit5Deklaracja pit = new Pit5Deklaracja();

            if (wersjaOryg == 1)
            {
                pit.Przychod = GetWartoscPola(d.dekl_Pole, 8);
                pit.Koszty = GetWartoscPola(d.dekl_Pole, 9);
                pit.Dochod = GetWartoscPola(d.dekl_Pole, 10);
                pit.Podatek = GetWartoscPola(d.dekl_Pole, 32);
            }

            return pit;
        }

        /// <summary>
        /// Reads the same field numbers as GetPit5LDane and returns the same result type.
        /// </summary>
        public static Pit5Deklaracja GetPit4RDane(this dekl__Ewid d, int wersjaOryg)
        {
            Pit5Deklaracja pit = new Pit5Deklaracja();

            if (wersjaOryg == 1)
            {
                pit.Przychod = GetWartoscPola(d.dekl_Pole, 8);
                pit.Koszty = GetWartoscPola(d.dekl_Pole, 9);
                pit.Dochod = GetWartoscPola(d.dekl_Pole, 10);
                pit.Podatek = GetWartoscPola(d.dekl_Pole, 32);
            }

            return pit;
        }

        /// <summary>
        /// Version 17 moves every field number up from version 14, by 5 for the first two and by 6
        /// for the rest; for example, VatNalezny goes from 36 to 41 and DoPrzeniesienia from 55 to
        /// 61.
        /// </summary>
        public static Vat7Deklaracja GetVat7Dane(this dekl__Ewid d, int wersjaOryg)
        {
            Vat7Deklaracja vat = new Vat7Deklaracja();

            switch(wersjaOryg)
            {
                case 14:
                    vat.VatNalezny = GetWartoscPola(d.dekl_Pole, 36);
                    vat.ZPrzeniesienia = GetWartoscPola(d.dekl_Pole, 37);
                    vat.VatNaliczony = GetWartoscPola(d.dekl_Pole, 45);
                    vat.DoPrzeniesienia = GetWartoscPola(d.dekl_Pole, 55);
                    vat.DoZwrotu = GetWartoscPola(d.dekl_Pole, 51);
                    vat.PodatekVat = GetWartoscPola(d.dekl_Pole, 48);
                    break;
                case 17:
                    vat.VatNalezny = GetWartoscPola(d.dekl_Pole, 41);
                    vat.ZPrzeniesienia = GetWartoscPola(d.dekl_Pole, 42);
                    vat.VatNaliczony = GetWartoscPola(d.dekl_Pole, 51);
                    vat.DoPrzeniesienia = GetWartoscPola(d.dekl_Pole, 61);
                    vat.DoZwrotu = GetWartoscPola(d.dekl_Pole, 57);
                    vat.PodatekVat = GetWartoscPola(d.dekl_Pole, 54);
                    break;
            }

            return vat;
        }

        /// <summary>
        /// The wersjaOryg argument is not read. Each total becomes 0 when its stored value is null,
        /// and the other Vat7Deklaracja properties keep their initial values.
        /// </summary>
        public static Vat7Deklaracja GetJpkV7MDane(this dekl__Ewid d, int wersjaOryg)
        {
            Vat7Deklaracja vat = new Vat7Deklaracja();           

            vat.PodatekVat = d.de_DoZaplaty.GetValueOrDefault();
            vat.DoPrzeniesienia = d.de_DoPrzeniesienia.GetValueOrDefault();

            return vat;
        }

        /// <summary>
        /// There is no version parameter, so the same three field numbers are read for every
        /// record.
        /// </summary>
        public static PPEDeklaracja GetPPEDane(this dekl__Ewid d)
        {
            PPEDeklaracja ppe = new PPEDeklaracja();

            ppe.Przychod = GetWartoscPola(d.dekl_Pole, 130);
            ppe.Koszty = GetWartoscPola(d.dekl_Pole, 215);
            ppe.Podatek = GetWartoscPola(d.dekl_Pole, 216);

            return ppe;
        }

        /// <summary>
        /// Only version 6 is mapped, and any other version returns an unfilled result.
        /// </summary>
        public static CitDeklaracja GetCITDane(this dekl__Ewid d, int wersjaOryg)
        {
            CitDeklaracja cit = new CitDeklaracja();

            if (wersjaOryg == 6)
            {
                cit.Przychod = GetWartoscPola(d.dekl_Pole, 11);
                cit.Koszty = GetWartoscPola(d.dekl_Pole, 17);
                cit.Dochod = GetWartoscPola(d.dekl_Pole, 25);
                cit.Podatek = GetWartoscPola(d.dekl_Pole, 86);
            }

            return cit;
        }

        /// <summary>
        /// A missing field gives 0. Commas are replaced by dots before Convert.ToDecimal, which
        /// uses the invariant culture, so "12,50" and "12.50" both parse as 12.5 in any culture. A
        /// value that does not parse throws FormatException.
        /// </summary>
        private static decimal GetWartoscPola(ICollection<dekl_Pole> pola, int nr_pola)
        {
            // If the collection holds several fields with the same number, the first one found is
            // the one used.
            dekl_Pole pole = pola.FirstOrDefault(p => p.dp_NrPola == nr_pola);
            if (pole != null)
                return Convert.ToDecimal(pole.dp_Wartosc.Replace(",", "."), CultureInfo.InvariantCulture);

            return 0;
        }
        /// <summary>
        /// Text counterpart of GetWartoscPola: it returns the stored string unchanged, with no
        /// comma replacement or parsing, and an empty string when the field is absent.
        /// </summary>
        public static string GetWartoscPolaStr(this ICollection<dekl_Pole> pola, int nr_pola)
        {
            dekl_Pole pole = pola.FirstOrDefault(p => p.dp_NrPola == nr_pola);
            if (pole != null)
                return pole.dp_Wartosc;

            return String.Empty;
        }

    }
}
