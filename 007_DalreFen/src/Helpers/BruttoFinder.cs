/*
 * Decides whether a net amount and one of a set of candidate amounts are linked by one of the VAT
 * rates 23%, 8% or 5%. FindBrutto tries each candidate as the gross for each rate. On the first
 * hit within a tolerance it stores net, rate, rate enum and VAT in its properties. CheckValues
 * only reports whether any pair inside one list fits. Tolerances come from the language object and
 * grow with the net; properties change only on a successful FindBrutto, so after false they keep
 * the previous match.
 */
using System;
using DalreFen.Items;
using DalreFen.Helpers;
using System.Collections.Generic;
using System.Linq;
using DalreFen.Core.DocItems;
using DalreFen.DaneFaktury;

namespace DalreFen.Helpers
{
    public class BruttoFinder
    {
        /// <summary>
        /// Tolerance per rate for a net above 10 and below 1000; the constructor replaces this
        /// table with the language's one.
        /// </summary>
        private readonly Dictionary<decimal, decimal> DELTA_KWOTY_DO1000 = new Dictionary<decimal, decimal>()
        {
            { 0.23M,0.009M },//stawka,delta
            { 0.08M,0.005M },
            { 0.05M,0.005M },
        };

        /// <summary>
        /// Tolerance per rate for a net of 1000 or more, also replaced in the constructor.
        /// </summary>
        private readonly Dictionary<decimal, decimal> DELTA_KWOTY_OD1000 = new Dictionary<decimal, decimal>()
        {
            { 0.23M,0.05M },//stawka,delta
            { 0.08M,0.05M },
            { 0.05M,0.05M },
        };

        /// <summary>
        /// Rates to try; the enum key is what FindBrutto reports in StawkaVatMob.
        /// </summary>
        private readonly Dictionary<StawkaVatMob, decimal> stawki_vat = new Dictionary<StawkaVatMob, decimal>()
        {
            {(StawkaVatMob)23,0.23M},
            {(StawkaVatMob)8,0.08M },
            {(StawkaVatMob)5,0.05M }
        };

        public BruttoFinder(Lang.Lang lang)
        {
            DELTA_KWOTY_DO1000 = lang.Transalte.DELTA_KWOTY_DO1000;
            DELTA_KWOTY_OD1000 = lang.Transalte.DELTA_KWOTY_OD1000;
        }

        public decimal Netto { get; private set; }
        public decimal Vat { get; private set; }
        public decimal StawkaVat { get; private set; }
        public StawkaVatMob StawkaVatMob { get; set; }

        public bool FindBrutto(decimal netto_val, List<decimal> kwoty)
        {
            List<decimal> new_kwoty = null;
            // Fewer than five candidates are all tried; otherwise only the three largest, so [5,
            // 100, 123, 23, 7] becomes [123, 100, 23].
            if (kwoty.Count < 5)
            {
                new_kwoty = kwoty;
            }
            else
            {
                new_kwoty = kwoty.OrderByDescending(s => s).Take(3).ToList();
            }

            for (int i = 0; i < new_kwoty.Count; i++)
            {
                // A candidate equal to the net is skipped. GetDecimalPlaces returns 100 when there
                // is no decimal point, so a net such as 100M without scale never matches, while
                // 100.00M does.
                if (new_kwoty[i] != netto_val && GetDecimalPlaces(netto_val) <= 2)
                {
                    foreach (var keyValue in stawki_vat)
                    {
                        var brutto = (netto_val * keyValue.Value) + netto_val;

                        // The tolerance is 0.005 up to a net of 10, the DO1000 entry above 10 and
                        // below 1000, and the OD1000 entry from 1000 on; it stays 0.009 when the
                        // rate has no entry.
                        decimal delta = 0.009M;
                        if (netto_val <= 10)
                        {
                            delta = 0.005M;
                        }
                        else
                        {
                            if (netto_val < 1000 && netto_val > 10)
                            {
                                if (DELTA_KWOTY_DO1000.ContainsKey(keyValue.Value))
                                {
                                    delta = DELTA_KWOTY_DO1000[keyValue.Value];
                                }
                            }
                            else
                            {
                                if (DELTA_KWOTY_OD1000.ContainsKey(keyValue.Value))
                                {
                                    delta = DELTA_KWOTY_OD1000[keyValue.Value];
                                }
                            }
                        }


                        // Net 1000.00 at 0.23 gives gross 1230.00; with tolerance 0.05 a candidate
                        // of 1230.04 matches, and VAT is taken from the candidate, so it becomes
                        // 230.04.
                        if (new_kwoty[i] >= (brutto - delta) && new_kwoty[i] <= (brutto + delta))
                        {
                            StawkaVat = keyValue.Value;
                            Netto = netto_val;
                            StawkaVatMob = keyValue.Key;

                            var vat = new_kwoty[i] - netto_val;


                            Vat = vat;

                            //jeżeli jest jakaś zabawa z zaokrągleniami
                            foreach (var v in new_kwoty)
                            {
                                if (v == vat || v == vat - 0.01M || v == vat + 0.01M)
                                {
                                    Vat = vat;
                                    break;
                                }
                            }

                            return true;
                        }
                    }
                }
            }

            return false;


        }

        public bool CheckValues(List<decimal> kwoty)
        {
            // Duplicates are dropped and the order is ascending; rebinding the parameter leaves
            // the caller's list unchanged.
            kwoty = kwoty.Distinct().OrderBy(s => s).ToList();

            foreach (var v in kwoty)
            {
                foreach (var stawka in stawki_vat)
                {
                    decimal netto_val = v;
                    var brutto = (netto_val * stawka.Value) + netto_val;


                    decimal delta = 0.009M;
                    if (netto_val <= 10)
                    {
                        delta = 0.005M;
                    }
                    else
                    {

                        if (netto_val < 1000 && netto_val > 10)
                        {
                            if (DELTA_KWOTY_DO1000.ContainsKey(stawka.Value))
                            {
                                delta = DELTA_KWOTY_DO1000[stawka.Value];
                            }
                        }
                        else
                        {
                            if (DELTA_KWOTY_OD1000.ContainsKey(stawka.Value))
                            {
                                delta = DELTA_KWOTY_OD1000[stawka.Value];
                            }
                        }
                    }

                    // Returns true as soon as any amount lies within the tolerance of another
                    // amount's gross, e.g. 100.00 together with 123.00. A 0 matches itself, since
                    // its gross is 0. No decimal-place check is made and no property is set.
                    if (kwoty.Any(c => (c - delta) <= brutto && (c + delta) >= brutto))
                    {
                        return true;
                    }

                }
            }

            return false;
        }

        /// <summary>
        /// Counts digits after the point in invariant-culture text: 12.5M gives 1, 12.50M gives 2
        /// because decimal keeps trailing zeros, and 12M gives 100.
        /// </summary>
        private int GetDecimalPlaces(decimal n)
        {

            string[] parts = n.ToString(System.Globalization.CultureInfo.InvariantCulture).Split('.');

            if (parts.Length > 1)
            {
                return parts[1].Length;
            }

            return 100;
        }
    }
}
