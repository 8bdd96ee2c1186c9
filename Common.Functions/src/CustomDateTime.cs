using System;

namespace Common.Functions
{
    /// <summary>
    /// Month and day boundaries of a date.
    /// </summary>
    public static class CustomDateTime
    {
        public static DateTime FirstMonthDay(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        /// <summary>
        /// The last day of the month, at midnight.
        /// </summary>
        public static DateTime LastMonthDay(this DateTime date)
        {
            return FirstMonthDay(date).AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// The last moment of the day (23:59:59.999), so that a range up to it takes the whole day.
        /// </summary>
        public static DateTime EndDay(this DateTime date)
        {
            return date.Date.AddDays(1).AddMilliseconds(-1);
        }

        /// <summary>
        /// Whole months from one date to the other, e.g. March to May gives 2.
        /// </summary>
        public static int MonthDiff(this DateTime from, DateTime to)
        {
            return (to.Year - from.Year) * 12 + to.Month - from.Month;
        }

        /// <summary>
        /// Whole hours of the span, without the minutes shown beside them.
        /// </summary>
        public static int TotalHours2(this TimeSpan span)
        {
            return (int)span.TotalHours;
        }
    }
}
