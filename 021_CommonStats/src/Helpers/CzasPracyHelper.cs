/*
 * Runs raw SQL sums over two tables for a date range. One sum is the total minutes between login
 * and logout for one statistics type. The other is the total duration of additional activities.
 * Each can be narrowed to a user and a client.
 */
using Common.Functions;
using Meltalix.Business;
using NHibernate;
using System;

namespace Common.Stats.Helpers
{
    public class CzasPracyHelper
    {
        public static double GetCzasKsiegowaniaDok(ContextApp context, Enums.TypStatystyk t, DateTime dataOd, DateTime dataDo, string userName, string klientNip)
        {
            // The upper bound is one day past dataDo, so logins made during dataDo still count.
            // DATEDIFF gives NULL for rows with no logout, and SUM skips those rows.
            var sql = $"select Sum(DATEDIFF (mi,[CzasLogowania], [CzasWylogowania])) FROM [Statystyki] where [CzasLogowania] Between '{dataOd.DateToString()}' and '{dataDo.AddDays(1.0).DateToString()}' and Typ={(int)t}";

            if (!string.IsNullOrEmpty(userName))
                sql += " and [User]=:userName";

            if (!string.IsNullOrEmpty(klientNip))
                sql += " and Kontrahent=:klientNip";

            // Placeholders are appended and bound under the same two checks, so those conditions
            // must stay identical.
            var query = context.DbSession.CreateSQLQuery(sql);

            if (!string.IsNullOrEmpty(userName))
                query.SetParameter("userName", userName);

            if (!string.IsNullOrEmpty(klientNip))
                query.SetParameter("klientNip", klientNip);

            return Convert.ToDouble(query.UniqueResult());
        }

        public static double GetCzynnosciDodatkowe(ContextApp context, DateTime dataOd, DateTime dataDo, int? userId, int? klientId)
        {
            var sql = $"select ISNULL(sum(CzasTrwania),0) from RejestrCzynnosciKnt where [Start] between '{dataOd.DateToString()}' and '{dataDo.AddDays(1.0).DateToString()}'";

            if (userId.HasValue)
            {
                sql += $" and ID_User={userId.Value}";
            }

            if (klientId.HasValue)
            {
                sql += $" and ID_Kontrahent={klientId.Value}";
            }

            return Convert.ToDouble(context.DbSession.CreateSQLQuery(sql).UniqueResult());
        }
    }
}
