using System;
using System.Globalization;

namespace Common.Functions
{
    /// <summary>
    /// Polish names of months and dates written for people.
    /// </summary>
    public static class DateExtension
    {
        private static readonly string[] miesiace =
        {
            "styczeń", "luty", "marzec", "kwiecień", "maj", "czerwiec",
            "lipiec", "sierpień", "wrzesień", "październik", "listopad", "grudzień"
        };

        private static readonly string[] miesiaceDopelniacz =
        {
            "stycznia", "lutego", "marca", "kwietnia", "maja", "czerwca",
            "lipca", "sierpnia", "września", "października", "listopada", "grudnia"
        };

        public static string GetMonthName(int month)
        {
            return miesiace[month - 1];
        }

        public static string GetMonthName(this DateTime date)
        {
            return GetMonthName(date.Month);
        }

        /// <summary>
        /// The date in the program's format; no date gives an empty text.
        /// </summary>
        public static string Date2String(DateTime? date)
        {
            return date.HasValue ? date.Value.DateToString() : string.Empty;
        }

        /// <summary>
        /// e.g. "31 grudnia 2023".
        /// </summary>
        public static string ToFriendlyDate(this DateTime date)
        {
            return $"{date.Day} {miesiaceDopelniacz[date.Month - 1]} {date.Year}";
        }

        /// <summary>
        /// e.g. "grudzień 2023".
        /// </summary>
        public static string DateTimeToFriendlyMonthYear(this DateTime date)
        {
            return $"{GetMonthName(date.Month)} {date.Year}";
        }

        /// <summary>
        /// Reads a date found in a document's text (12/3/2020, 12.03.2020, 2020-03-12, ...); null
        /// when the text is no date.
        /// </summary>
        public static DateTime? String2Dt(this string text)
        {
            DateTime ret;
            if (string.IsNullOrWhiteSpace(text)) return null;
            var t = text.Trim().Replace(" ", "");
            string[] formats = { "d/M/yyyy", "d.M.yyyy", "d-M-yyyy", "yyyy-M-d", "yyyy.M.d", "yyyy/M/d", "d/M/yy", "d.M.yy", "d-M-yy", "yyyyMMdd" };
            if (DateTime.TryParseExact(t, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out ret)) return ret;
            return Converters.TryParseDate(text, out ret) ? ret : (DateTime?)null;
        }
    }
}
