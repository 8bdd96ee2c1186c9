/*
 * Supplies statistics from the Insert GT database. GetFkDocCount counts VAT register entries of
 * one kind in a named database within a date range. Staff and daily cash-inflow statistics are
 * returned empty.
 */
using System;
using System.Linq;
using Common.Enums;
using Fk.Insert.DB.V180;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System.Data.SqlClient;
using System.Data.Common;
using Fk.Insert.DB;
using System.Data;
using Common.Functions;

namespace Fk.Insert
{
    public class InsertStats :StatsFkCore, IStatsFk
    {
        public InsertStats(IProgramFKClass program) : base(program)
        {

        }

        public int GetFkDocCount(string baza, DateTime start, DateTime stop, TypRejestru typ)
        {
            // Zakup maps to 1, and every other register type maps to 0.
            int rodzaj = (typ == TypRejestru.Zakup) ? 1 : 0;
            using (var insert = ((InsertClass)program).InitEntities())
            {
                DbConnection connection = insert.Database.Connection;
                // The database name is bracket-quoted with "]" doubled, so "a]b" becomes [a]]b]
                // and a null name becomes []. BETWEEN includes both ends, but both bounds are
                // midnight, so an ev_DataSZ later than midnight on the stop day falls outside the
                // range.
                DbCommand sqlCommand = DbExt.CreateCommand(connection, string.Format("select count(*) from [{0}].dbo.vat__EwidVAT where ev_DataSZ between @start and @stop and ev_Rodzaj=@rodzaj", (baza ?? string.Empty).Replace("]", "]]")));
                sqlCommand.Parameters.Add(new SqlParameter("@start", SqlDbType.DateTime) { Value = start.Date });
                sqlCommand.Parameters.Add(new SqlParameter("@stop", SqlDbType.DateTime) { Value = stop.Date });
                sqlCommand.Parameters.Add(new SqlParameter("@rodzaj", SqlDbType.Int) { Value = rodzaj });
                var ds = DbExt.CreateDataAdapter(sqlCommand);
                var dt = new DataTable();
                ds.Fill(dt);
                // A count(*) query yields a single row; the zero return covers the case where none
                // comes back.
                if (dt.Rows.Count > 0)
                {
                    int val = Convert.ToInt32(dt.Rows[0][0].ToString());
                    return val;
                }
                return 0;
            }
        }

        /// <summary>
        /// Płace nie są prowadzone w Insert GT, więc statystyka kadr jest pusta.
        /// </summary>
        public KadryIloscPracUmowItem GetKadryStat(string firma, DateTime dt)
        {
            return new KadryIloscPracUmowItem();
        }

        /// <summary>
        /// Wpływy kasowo-bankowe nie są odczytywane z Insert GT.
        /// </summary>
        public System.Collections.Generic.List<CashInFlowItem> GetDzienneWplywy(DateTime start, DateTime end)
        {
            return new System.Collections.Generic.List<CashInFlowItem>();
        }
    }
}
