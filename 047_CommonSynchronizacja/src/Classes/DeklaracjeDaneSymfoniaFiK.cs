/*
 * Turns a map of declaration field numbers to text values into named decimal amounts. GetVat7Dane
 * finds six field definitions, one by field number and five by description text, then reads each
 * value through GetPoleDek, which gives zero for a missing or unparseable value. The PIT-36, PIT-5
 * and CIT methods return fixed key sets with every amount at zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Meltalix.Data.Items;

namespace Common.Synchronizacja.Classes
{
    public class DeklaracjeDaneSymfoniaFiK
    {
        /// <summary>
        /// d maps a field number (NrPola) to its raw text. All six keys are seeded with zero, so
        /// the result always carries the same key set.
        /// </summary>
        public Dictionary<string, decimal> GetVat7Dane(Dictionary<int, string> d, List<SymfoniaPolaDeklaracji> polaDeklaracji)
        {

            Dictionary<string, decimal> values = new Dictionary<string, decimal>()
            {
                {"vat_nalezny",decimal.Zero},
                {"z_przeniesienia",decimal.Zero},
                {"vat_naliczony",decimal.Zero},
                {"do_przeniesienia",decimal.Zero },
                {"do_zwrotu",decimal.Zero },
                {"podatek_vat",decimal.Zero },
            };

            // Single throws when no definition matches or when more than one does, so a list
            // lacking any of these six fields, or holding duplicates, makes the whole call fail
            // instead of returning zeros.
            var poleVatNalezny = polaDeklaracji.Single(x => x.PoleDeklaracji == 41);
            var polPrzeniesienia = polaDeklaracji.Single(x => x.OpisPola.Contains("Kwota nadwyżki z poprzedniej deklaracji"));
            var poleVatNaliczony = polaDeklaracji.Single(x => x.OpisPola.Contains("Razem kwota podatku naliczonego do odliczenia"));
            var poleDoPrzeniesienia = polaDeklaracji.Single(x => x.OpisPola.Contains("Kwota podatku podlegającego wpłacie"));
            var poleKwotaDoZwrotu = polaDeklaracji.Single(x => x.OpisPola.Contains("Kwota do zwrotu"));
            var poleKwotaDoPrzeniesienia = polaDeklaracji.Single(x => x.OpisPola.Contains("Kwota do przeniesienia"));
            values["vat_nalezny"] = GetPoleDek(d, poleVatNalezny?.NrPola);
            values["z_przeniesienia"] = GetPoleDek(d, polPrzeniesienia?.NrPola);
            values["vat_naliczony"] = GetPoleDek(d, poleVatNaliczony?.NrPola);
            values["do_przeniesienia"] = GetPoleDek(d, poleKwotaDoPrzeniesienia?.NrPola);
            values["do_zwrotu"] = GetPoleDek(d, poleKwotaDoZwrotu?.NrPola);
            values["podatek_vat"] = GetPoleDek(d, poleDoPrzeniesienia?.NrPola);
            return values;
        }


        /// <summary>
        /// Returns a new dictionary with the seven PIT-36 keys, each set to zero.
        /// </summary>
        public Dictionary<string, decimal> GetPit36Dane(Dictionary<int, string> d)
        {

            Dictionary<string, decimal> values = new Dictionary<string, decimal>()
            {
                {"przychod",decimal.Zero},
                {"koszty",decimal.Zero},
                {"dochod",decimal.Zero},
                {"podatek",decimal.Zero},
                {"zaliczki",decimal.Zero},
                {"do_zaplaty",decimal.Zero},
                {"do_zwrotu",decimal.Zero}
            };
            return values;
        }

        /// <summary>
        /// Returns the four PIT-5 keys, each set to zero.
        /// </summary>
        public Dictionary<string, decimal> GetPit5Dane(Dictionary<int, string> d)
        {
            Dictionary<string, decimal> values = new Dictionary<string, decimal>()
            {
                {"przychod",decimal.Zero},
                {"koszty",decimal.Zero},
                {"dochod",decimal.Zero},
                {"podatek",decimal.Zero},
            };
            return values;
        }

        /// <summary>
        /// Returns the four CIT keys, each set to zero.
        /// </summary>
        public Dictionary<string, decimal> GetCITDane(Dictionary<int, string> d)
        {
            Dictionary<string, decimal> values = new Dictionary<string, decimal>()
            {
                {"przychod",decimal.Zero},
                {"koszty",decimal.Zero},
                {"dochod",decimal.Zero},
                {"podatek",decimal.Zero},
            };
            return values;
        }

        /// <summary>
        /// A null field number gives zero. A key absent from rs, or text that Convert.ToDecimal
        /// cannot parse, throws inside the try and also gives zero. Parsing follows the current
        /// culture, e.g. "12,50" reads as 12.50 where the comma is the decimal separator.
        /// </summary>
        private decimal GetPoleDek(Dictionary<int, string> rs, int? pole)
        {
            if (!pole.HasValue) return decimal.Zero;
            try
            {
                return Convert.ToDecimal(rs[pole.Value]);
            }
            catch (Exception ex)
            {
                return decimal.Zero;
            }
        }
    }
}
