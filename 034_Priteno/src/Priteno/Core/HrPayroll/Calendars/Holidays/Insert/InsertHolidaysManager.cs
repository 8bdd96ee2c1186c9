/*
 * Marks public holidays in payroll calendars for a given year. InsertHolidays picks the calendar
 * ids, either only id 1 or every row of the calendar table. It builds the year's holiday dates
 * once from the application's holiday collection and passes that same list to UpdateCalendar for
 * each calendar. Each calendar is opened, changed and saved in its own session.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Dapper;
using OP_KALBLib;
using Priteno.Core.Abstractions;
using Priteno.Results;

namespace Priteno.Core.HrPayroll.Calendars.Holidays.Insert
{
    public class InsertHolidaysManager
    {
        private readonly IPritenoDbConnectionFactory _pritenoDbConnectionFactory;
        private readonly IPritenoApplication _pritenoApplication;
        private readonly CalendarResourcesWrapper _resourcesWrapper;

        public InsertHolidaysManager(IPritenoDbConnectionFactory pritenoDbConnectionFactory,
            IPritenoApplication pritenoApplication, CalendarResourcesWrapper resourcesWrapper)
        {
            _pritenoDbConnectionFactory = pritenoDbConnectionFactory;
            _pritenoApplication = pritenoApplication;
            _resourcesWrapper = resourcesWrapper;
        }

        public async System.Threading.Tasks.Task<PritenoResult> InsertHolidays(int year, bool onlyStandardCalendar, bool changeDefinedDays)
        {
            // When onlyStandardCalendar is set, the database is not queried and only calendar 1 is
            // updated.
            var calendars = onlyStandardCalendar
                ? new[] { 1 }
                : await GetIdOfAllCalendars();

            var holidays = GetHolidaysForYear(year);

            foreach (var calendarId in calendars)
                UpdateCalendar(calendarId, changeDefinedDays, holidays);

            // Success is returned whenever the loop finishes. Exceptions from the database or the
            // sessions propagate instead of becoming a failed result.
            return PritenoResult.Ok(_resourcesWrapper.InsertHolidaysSuccessInfo(onlyStandardCalendar));
        }

        private async System.Threading.Tasks.Task<IEnumerable<int>> GetIdOfAllCalendars()
        {
            using var conn = _pritenoDbConnectionFactory.CreateCompanyConnection();
            conn.Open();
            return await conn.QueryAsync<int>("SELECT Kal_KalId FROM CDN.Kalendarze");
        }

        private void UpdateCalendar(int calendarId, bool changeDefinedDays, List<DateTime> holidays)
        {
            using var session = _pritenoApplication.CreateSession();

            IKalendarzObj calendar = session.CreateObject<IKalendarzObj>(calendarId);
            Strefa StrefaAplikacji = session.CreateObject<Strefa>(99);
            OpisDzienWolny OLNOpisDzienWolny = session.CreateObject<OpisDzienWolny>(2);
            // 1899-12-30 is the zero point of OLE Automation dates, used below as both the start
            // and the end of the day's hour entry.
            DateTime zeroZonedDateTime = new DateTime(1899, 12, 30, 0, 0, 0, DateTimeKind.Utc);
            
            foreach (var holiday in holidays)
            {
                var calendarDay = calendar.DzienInfoAll[holiday];
                // Days whose existing type is tod_Osobisty are always replaced. Days of any other
                // type are replaced only when changeDefinedDays is true and are otherwise left
                // untouched.
                if (calendarDay.TypObiektu == TypObiektuDzienEnum.tod_Osobisty || changeDefinedDays)
                {
                    calendar.Delete(holiday);
                    IDzien Dzien = calendar.AddNew(holiday);
                    Dzien.Typ = TypyDniEnum.tdz_Swiateczny;
                    Dzien.OpisDzienWolny = OLNOpisDzienWolny;
                    IGodzina Godz = Dzien.Godziny[0] as IGodzina;
                    if (Godz != null)
                    {
                        Godz.OdGodziny = zeroZonedDateTime;
                        Godz.DoGodziny = zeroZonedDateTime;
                        Godz.Strefa = StrefaAplikacji;
                    }
                }
            }
            // The stamp and save run once per calendar after all holidays are applied, even when
            // no day was changed.
            calendar.UstawStempel();
            session.Save();
        }

        private List<DateTime> GetHolidaysForYear(int year)
        {
            List<DateTime> _swietaAll = new List<DateTime>();

            using var session = _pritenoApplication.CreateSession();
            var holidayCollectionInformation = session.CreateCollection<object>("CDNKalb.DniSwiateczne");

            foreach (dynamic swietoInfo in (IEnumerable)holidayCollectionInformation)
            {
                string sochu = swietoInfo.Data.ToString();
                DateTime swietoData;
                // Dates are parsed with the Polish culture. A parsed entry keeps its own year and
                // is added only if that year matches.
                if (!DateTime.TryParse(sochu, new System.Globalization.CultureInfo("pl-PL"),
                        System.Globalization.DateTimeStyles.None, out swietoData))
                {
                    // When parsing fails, the two-digit fields at offsets 5 and 8 are passed to
                    // the constructor as month and day of the requested year. A short string, a
                    // non-numeric field or an out-of-range value throws.
                    string dzien = sochu.Substring(5, 2);
                    string miesiac = sochu.Substring(8, 2);
                    swietoData = new DateTime(year, Convert.ToInt32(dzien), Convert.ToInt32(miesiac), 0, 0, 0, DateTimeKind.Utc);

                    // For years before 2025, a 24 December built this way is skipped.
                    if (year < 2025 && swietoData.Month == 12 && swietoData.Day == 24)
                        continue;
                }

                if (swietoData.Year == year)
                    _swietaAll.Add(swietoData);
            }

            return _swietaAll;
        }
    }
}
