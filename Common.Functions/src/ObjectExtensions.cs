using System;
using System.Globalization;

namespace Common.Functions
{
    /// <summary>
    /// Values read from a database field (object, possibly null or DBNull) as numbers, flags and month ends.
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// Null, DBNull and text that is no integer give 0.
        /// </summary>
        public static int ToInt(this object value)
        {
            if (value == null || value is DBNull)
                return 0;
            int.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out var i);
            return i;
        }

        /// <summary>
        /// A bool as it is, a number other than 0 and the text "true" give true; null and DBNull give false.
        /// </summary>
        public static bool ToBoolean(this object value)
        {
            if (value == null || value is DBNull)
                return false;
            if (value is bool b)
                return b;
            var text = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out var d))
                return d != 0;
            return bool.TryParse(text, out b) && b;
        }

        /// <summary>
        /// The last day of the date's month, at midnight.
        /// </summary>
        public static DateTime EndOfMonth(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
        }
    }
}
