/*
 * Supplies counts and sums for statistics by running SQL through PritenoExt on the program held by
 * the base class, cast to PritenoClass. Dates become SQL literals through Date2SQL. GetKadryStat
 * merges two payroll queries into one item, and the other methods each return the result of a
 * single query.
 */
using Common.Enums;
using Common.Functions;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System;
using System.Collections.Generic;
using Converters = Common.Functions.Converters;

namespace Fk.Priteno
{
    /// <summary>
    /// Implements IStatsFk on top of StatsFkCore. The program passed in must be a PritenoClass, or
    /// the cast in each method throws.
    /// </summary>
    public class PritenoStats : StatsFkCore, IStatsFk
    {
        public PritenoStats(IProgramFKClass program) : base(program)
        {
        }

        /// <summary>
        /// Counts VatNag rows of the given register type whose VaN_DataZap lies from start to stop,
        /// both ends included. A null recordset returns 0.
        /// </summary>
        public int GetFkDocCount(string baza, DateTime start, DateTime stop, TypRejestru typ)
        {
            string sql = $"select count(*) from {baza}.cdn.VatNag where VaN_Typ={(int)typ} and VaN_DataZap >= {PritenoExt.Date2SQL(start)} and VaN_DataZap <= {PritenoExt.Date2SQL(stop)}";
            ADODB.Recordset rs = PritenoExt.GetConfigValue((PritenoClass)program, sql, false);
            if (rs != null)
            {
                return Convert.ToInt32(rs.Fields[0].Value);
            }
            return 0;
        }

        /// <summary>
        /// Fills one item for the month that contains dt. The range runs from the month's first day
        /// to the end of its last day. Any category with no returned row keeps the item's default
        /// value.
        /// </summary>
        public KadryIloscPracUmowItem GetKadryStat(string firma, DateTime dt)
        {
            PritenoClass priteno = (PritenoClass)program;
            KadryIloscPracUmowItem result = new KadryIloscPracUmowItem();
            string or = CustomDateTime.FirstMonthDay(dt).Date2SQL();
            string no = CustomDateTime.LastMonthDay(dt).EndDay().Date2SQL();
            GetKadryStatEtatZlecenie(result, priteno, firma, or, no);
            GetKadryStatEtatWlasciciele(result, priteno, firma, or, no);
            return result;
        }

        private void GetKadryStatEtatZlecenie(KadryIloscPracUmowItem result, PritenoClass priteno, string firma, string dataOd, string dataDo)
        {
            // Counts distinct employees for each payroll category, 1 or 2, in lists that fall
            // wholly within the range. Rows with WPL_Korekta other than 0 and payouts not above
            // zero are skipped. Category 1 sets IloscPracownikow and category 2 sets IloscUmow.
            string sql = "SELECT count(distinct WPL_PraId), LPL_Kategoria FROM "
                         + firma + ".[CDN].[ListyPlac] l left join " + firma
                         + ".[CDN].[Wyplaty] w on l.LPL_LplId = w.WPL_LplId "
                         + $" where LPL_DataOd>={dataOd} and LPL_DataDo<={dataDo}"
                         + " and WPL_Korekta=0 and (LPL_Kategoria=1 or LPL_Kategoria=2) and WPL_Wartosc>0 group by LPL_Kategoria";
            ADODB.Recordset rs = PritenoExt.GetConfigValue(priteno, sql, false);
            if (rs != null)
            {
                for (int i = 0; i < rs.RecordCount; i++)
                {
                    switch (rs.Fields[1].Value.ToString())
                    {
                        case "1":
                            result.IloscPracownikow = Convert.ToInt32(rs.Fields[0].Value.ToString());
                            break;

                        case "2":
                            result.IloscUmow = Convert.ToInt32(rs.Fields[0].Value.ToString());
                            break;
                    }

                    rs.MoveNext();
                }
            }
        }

        private void GetKadryStatEtatWlasciciele(KadryIloscPracUmowItem result, PritenoClass priteno, string firma, string dataOd, string dataDo)
        {
            // Runs the same count for category 8 alone, which sets Wlasciciele. Unlike the query
            // above, it keeps corrections and payouts of zero.
            string sql = "SELECT count(distinct WPL_PraId), LPL_Kategoria FROM "
                         + firma + ".[CDN].[ListyPlac] l left join " + firma
                         + ".[CDN].[Wyplaty] w on l.LPL_LplId = w.WPL_LplId "
                         + $" where LPL_DataOd>={dataOd} and LPL_DataDo<={dataDo}"
                         + " and LPL_Kategoria=8  group by LPL_Kategoria";
            ADODB.Recordset rs = PritenoExt.GetConfigValue(priteno, sql, false);
            if (rs != null)
            {
                for (int i = 0; i < rs.RecordCount; i++)
                {
                    if (rs.Fields[1].Value.ToString() == "8")
                    {
                        result.Wlasciciele = Convert.ToInt32(rs.Fields[0].Value.ToString());
                    }

                    rs.MoveNext();
                }
            }
        }

        /// <summary>
        /// Sums incoming bank entries (BZp_Kierunek=1) per document date, from start up to but not
        /// including the end-of-day value of end. The result is one item per date. The query has no
        /// database prefix, unlike the other queries here. A null table gives an empty list.
        /// </summary>
        public List<CashInFlowItem> GetDzienneWplywy(DateTime start, DateTime end)
        {
            string sod = PritenoExt.Date2SQL(start);
            string eod = PritenoExt.Date2SQL(end.EndDay());

            string sql = $"SELECT sum([BZp_Kwota]), [BZp_DataDok] FROM [CDN].[BnkZapisy] where [BZp_DataDok]>={sod} and [BZp_DataDok]<{eod} and BZp_Kierunek=1 group by [BZp_DataDok]";
            var rs = PritenoExt.GetPritenoValueTable((PritenoClass)program, sql);
            if (rs == null)
            {
                return new List<CashInFlowItem>();
            }

            List<CashInFlowItem> items = new List<CashInFlowItem>();
            foreach (System.Data.DataRow row in rs.Rows)
            {
                // Column 1 is the date and column 0 the sum, in the order of the select.
                CashInFlowItem item = new CashInFlowItem() { DataOpe = Convert.ToDateTime(row[1].ToString()), Kwota = Converters.StringToDecimal(row[0].ToString()) };
                items.Add(item);
            }

            return items;
        }
    }
}
