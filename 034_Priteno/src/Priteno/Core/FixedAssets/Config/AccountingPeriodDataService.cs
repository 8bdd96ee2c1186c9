/*
 * Builds a dictionary of accounting periods held as year-month ranges, then pads it with 12-month
 * periods so that it covers the requested years. Periods are read from CDN.OkresyObrach only when
 * the RodzajKsiegowosci setting is 3. Otherwise the read returns nothing and calendar years from
 * fromYear-1 to toYear+1 are generated, keyed by year. Stored periods are keyed by OObId. Padded
 * periods get ids counting down from the smallest id or up from the largest. A second method
 * reports whether a month falls inside any stored period.
 */
using Dapper;
using Priteno.Core.Abstractions;
using Priteno.Core.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Priteno.Core.FixedAssets.Config
{
    public class AccountingPeriodDataService : IAccountingPeriodDataService
    {
        private readonly IPritenoConfiguration _pritenoConfiguration;
        private readonly IPritenoDbConnectionFactory _pritenoDbConnectionFactory;

        public AccountingPeriodDataService(IPritenoConfiguration pritenoConfiguration, IPritenoDbConnectionFactory pritenoDbConnectionFactory)
        {
            _pritenoConfiguration = pritenoConfiguration;
            _pritenoDbConnectionFactory = pritenoDbConnectionFactory;
        }

        /// <summary>
        /// Loads the stored periods first, and their count decides which padding path runs.
        /// </summary>
        public IDictionary<int, AccountingPeriodYmData> GetAccountingPeriodsDictionary(int fromYear, int toYear)
        {
            IDictionary<int, AccountingPeriodYmData> outDct = GetAccountingPeriodsDictionary();

            // default for int is 0, so an empty result, whether from the setting or an empty
            // table, selects the calendar-year path.
            if (outDct.Count == default)
            {
                return GetAccountingPeriodsDictionaryCalendarYear(fromYear, toYear, outDct);
            }
            return GetAccountingPeriodsDictionary(fromYear, toYear, outDct);
        }

        public bool IsMonthInCurrentAccountingPeriod(YearMonth yearAndMonth)
        {
            // Only setting value 3 has accounting periods, so any other value treats every month
            // as inside the current period.
            if (Convert.ToInt32(_pritenoConfiguration.GetValue<int>("RodzajKsiegowosci")) != 3) // 0 - ewidencja środków trwałych, 3 - rachunkowe KSH (tylko takie mają okresy obrachunkowe)
            {
                return true;
            }
            DateTime yearMonthStart = yearAndMonth.AsStartOfMonthDateTime();
            // Gives the last day of the month: 2023-02 becomes 2023-02-01, then 2023-03-01, then
            // 2023-02-28. The month counts only if that last day lies inside a stored period.
            DateTime yearMonthEnd = yearMonthStart.AddMonths(1).AddDays(-1);
            using (var db = _pritenoDbConnectionFactory.CreateCompanyConnection())
            {
                var query = @"SELECT OObID = OOb_OObID FROM CDN.OkresyObrach WHERE @date BETWEEN OOb_DataOtw AND OOb_DataKoncowa";
                // With int? as the type, no matching row yields null, so HasValue means at least
                // one period covers the date.
                int? accountingPeriodId = db.QueryFirstOrDefault<int?>(query, new { date = yearMonthEnd });
                return accountingPeriodId.HasValue;
            }
        }

        private IDictionary<int, AccountingPeriodYmData> GetAccountingPeriodsDictionary()
        {
            var dct = new Dictionary<int, AccountingPeriodYmData>();

            var entities = GetAccountingPeriods();

            foreach (var entity in entities)
            {
                // Add throws if two rows share an OObId.
                dct.Add(entity.OObId, entity);
            }

            return dct;
        }

        private IList<AccountingPeriodYmData> GetAccountingPeriods()
        {
            var outList = new List<AccountingPeriodYmData>();
            // Returns an empty list for other settings, which makes the caller fall back to
            // calendar years.
            if (Convert.ToInt32(_pritenoConfiguration.GetValue<int>("RodzajKsiegowosci")) != 3)
            {
                return outList;
            }
            using (var db = _pritenoDbConnectionFactory.CreateCompanyConnection())
            {
                // Rows come back ordered by start date. Only start year, start month and length
                // are kept, and the stored EndDate is dropped because AccountingPeriodYmData
                // rebuilds End from the length.
                var query = @"SELECT OObID = OOb_OObID, Symbol = OOb_Symbol, StartDate = OOb_DataOtw, EndDate = OOb_DataKoncowa, Length = OOb_Dlugosc 
                    FROM CDN.OkresyObrach ORDER BY OOb_DataOtw ASC";
                IEnumerable<AccountingPeriodData> entities = db.Query<AccountingPeriodData>(query);
                foreach (var entity in entities)
                {
                    outList.Add(new AccountingPeriodYmData(entity.OObId,
                        entity.Symbol,
                        entity.StartDate.Year,
                        entity.StartDate.Month,
                        entity.Length));
                }
            }

            return outList;
        }

        private static IDictionary<int, AccountingPeriodYmData> GetAccountingPeriodsDictionaryCalendarYear(int fromYear, int toYear, IDictionary<int, AccountingPeriodYmData> outDct)
        {
            // For fromYear 2020 and toYear 2022 this adds keys 2019 to 2023, each running January
            // to December with OObId 0 and the year as its symbol.
            for (var currentYear = fromYear - 1; currentYear <= toYear + 1; currentYear++)
            {
                outDct.Add(currentYear, new AccountingPeriodYmData(0, currentYear.ToString(), currentYear, 1, 12));
            }

            return outDct;
        }

        private static IDictionary<int, AccountingPeriodYmData> GetAccountingPeriodsDictionary(int fromYear, int toYear, IDictionary<int, AccountingPeriodYmData> outDct)
        {
            int minOObStartYear = outDct.Values.Min(e => e.Start.Year);
            int maxOObEndYear = outDct.Values.Max(e => e.End.Year);
            // This is the remainder by 100 of the largest End.AsInt(). GetPreviousYears compares
            // it with 12 to decide whether the last period ends in December.
            int maxOObEndYearMonth = outDct.Values.Max(e => e.End.AsInt()) % 100;
            int minOObId = outDct.Values.Min(e => e.OObId);
            int maxOObId = outDct.Values.Max(e => e.OObId);

            // Padding backward runs only when the earliest stored period starts at or after
            // fromYear. Padding forward runs only when the latest ends at or before toYear.
            outDct = minOObStartYear >= fromYear ? GetSubsequentYears(fromYear, minOObId, minOObStartYear, outDct) : outDct;
            outDct = maxOObEndYear <= toYear ? GetPreviousYears(toYear, maxOObId, maxOObEndYear, maxOObEndYearMonth, outDct) : outDct;

            return outDct;
        }

        /// <summary>
        /// Walks years from minOObStartYear-1 down to fromYear-1. Each step copies the start month
        /// of the period under prevOObId into a new 12-month period stored one id lower. Example:
        /// minimum id 5 starting 2021-04 with fromYear 2019 adds id 4 (2020-04), id 3 (2019-04) and
        /// id 2 (2018-04).
        /// </summary>
        private static IDictionary<int, AccountingPeriodYmData> GetSubsequentYears(int fromYear, int minOObId, int minOObStartYear, IDictionary<int, AccountingPeriodYmData> outDct)
        {
            int prevOObId = minOObId;
            for (var currentYear = minOObStartYear - 1; currentYear >= fromYear - 1; currentYear--)
            {
                if (outDct.TryGetValue(prevOObId, out AccountingPeriodYmData prevPeriod))
                {
                    var nextPeriod = new AccountingPeriodYmData(0, currentYear.ToString(), currentYear, prevPeriod.Start.Month, 12);
                    prevOObId--;
                    outDct.Add(prevOObId, nextPeriod);
                }
            }

            return outDct;
        }

        /// <summary>
        /// Walks forward from the last end year to toYear+1. Each new 12-month period starts in the
        /// month after the previous period's end and is stored one id higher. Example: id 9 ending
        /// 2023-03 with toYear 2024 adds id 10 (2023-04 to 2024-03), id 11 (2024-04) and id 12
        /// (2025-04).
        /// </summary>
        private static IDictionary<int, AccountingPeriodYmData> GetPreviousYears(int toYear, int maxOObId, int maxOObEndYear, int maxOObEndYearMonth, IDictionary<int, AccountingPeriodYmData> outDct)
        {
            int prevOObId = maxOObId;
            // A period ending in December means the next one begins the following year, so the
            // walk starts one year later.
            int prevOObEndYear = maxOObEndYearMonth < 12 ? maxOObEndYear : maxOObEndYear + 1;
            for (var currentYear = prevOObEndYear; currentYear <= toYear + 1; currentYear++)
            {
                if (outDct.TryGetValue(prevOObId, out AccountingPeriodYmData prevPeriod))
                {
                    var nextPeriod = new AccountingPeriodYmData(0, currentYear.ToString(), currentYear, prevPeriod.End.Month < 12 ? prevPeriod.End.Month + 1 : 1, 12);
                    prevOObId++;
                    outDct.Add(prevOObId, nextPeriod);
                }
            }

            return outDct;
        }
    }
}
