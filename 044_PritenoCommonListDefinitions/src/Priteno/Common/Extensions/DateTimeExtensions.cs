using System;
using System.ComponentModel;

namespace Priteno.Common.Extensions
{
    /// <summary>
    /// Klasa metod rozszerzających typ DateTime.
    /// </summary>
    public static class DateTimeExtensions
    {
        /// <summary>
        /// NullDateTime
        /// </summary>
        public static readonly DateTime NullDateTime = new DateTime(1899, 12, 30, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// DefaultMinValue
        /// </summary>
        public static readonly DateTime DefaultMinValue = new DateTime(1900, 1, 2, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// DefaultMaxValue
        /// </summary>
        public static readonly DateTime DefaultMaxValue = new DateTime(2100, 12, 30, 23, 59, 59, DateTimeKind.Utc);

        /// <summary>
        /// Określa czy to DateTime.Min lub null
        /// </summary>
        public static bool IsNullOrMinDate(this DateTime dateTime)
        {
            // Both sentinels count as empty: 1899-12-30 and 1900-01-02. Comparison uses ticks
            // only, not Kind, and any time of day on those dates makes the result false.
            return NullDateTime == dateTime || dateTime == DefaultMinValue;
        }

        /// <summary>
        /// Konwersja do DATETIME.
        /// </summary>
        [Localizable(false)]
        public static string ToSql(this DateTime dateTime)
        {
            // The time part is always written as midnight, so 2024-03-05 15:30 becomes
            // Convert(DATETIME,'2024-03-05 00:00:00',120). Month and day are zero-padded to fit
            // style 120; the year is not padded, so years below 1000 give a shorter string.
            return string.Format("Convert(DATETIME,'{0}-{1}-{2} 00:00:00',120)", dateTime.Year, dateTime.Month.ToString("00"), dateTime.Day.ToString("00"));
        }
    }
}
