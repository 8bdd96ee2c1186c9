/*
 * Extension methods that format dates as yyyy-MM-dd text. The nullable variant returns an empty
 * string when no date is set instead of throwing.
 */
using System;

namespace Meltalix.Business.ExternalApi
{
    public static class ExtApiTools
    {
        private static readonly string DATE_FORMAT = "yyyy-MM-dd";

        public static string Date2String(this DateTime dt)
        {
            return dt.ToString(DATE_FORMAT);
        }

        public static string Date2StringApi(this DateTime? dt)
        {
            if (!dt.HasValue) return string.Empty;
            return dt.Value.ToString(DATE_FORMAT);
        }
    }
}
