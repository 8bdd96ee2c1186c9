using System;

namespace Common.Types
{
    /// <summary>
    /// The difference of two dates in whole years, months (0-11) and days, as on a calendar.
    /// </summary>
    public struct DateTimeSpan
    {
        public int Years { get; private set; }

        public int Months { get; private set; }

        public int Days { get; private set; }

        public static DateTimeSpan CompareDates(DateTime date1, DateTime date2)
        {
            if (date2 < date1)
            {
                var tmp = date1;
                date1 = date2;
                date2 = tmp;
            }
            var months = (date2.Year - date1.Year) * 12 + date2.Month - date1.Month;
            if (date1.AddMonths(months) > date2) months--;
            return new DateTimeSpan
            {
                Years = months / 12,
                Months = months % 12,
                Days = (date2 - date1.AddMonths(months)).Days
            };
        }
    }
}
