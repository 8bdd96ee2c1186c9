/*
 * Lenient converters from arbitrary objects, typically database values, to int, decimal, double,
 * bool, string and DateTime. Null and DBNull map to a default value. The numeric converters first
 * turn both ',' and '.' into the current culture's decimal separator and keep only the last one.
 * They then parse with TryParse, so unreadable text yields zero instead of an exception.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using StringUtils;

namespace ObjectConversions
{
    /// <summary>
    /// Zawiera definicję klas rozszerzeń dla składników importu.
    /// </summary>
    [Localizable(false)]
    internal static class ObjectExtensions
    {
        /// <summary>
        /// Under a ',' culture, "1.234,5" becomes "1,234,5" and then "1234,5", which parses to
        /// 1234.5. Math.Round uses to-even rounding, so the result is 1234. A decimal outside the
        /// Int32 range makes Convert.ToInt32 throw OverflowException.
        /// </summary>
        [Localizable(false)]
        public static Int32 ParseInt(this object o)
        {
            if (o == null || o is DBNull)
                return 0;

            Int32 result = 0;

            string s = o.ToString();

            if (s.IsBlank())
                return 0;

            // Cultures whose separator is neither '.' nor ',' skip the rewrite, and the text is
            // parsed as given.
            string numberDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (numberDecimalSeparator.Equals("."))
            {
                s = s.Replace(",", ".");
                s = s.ReplaceBeforeLast(".", "");
            }
            else if (numberDecimalSeparator.Equals(","))
            {
                s = s.Replace(".", ",");
                s = s.ReplaceBeforeLast(",", "");
            }

            // Text with no separator left goes straight to Int32.TryParse, which leaves 0 when it
            // fails.
            if (s.Contains(numberDecimalSeparator))
            {
                decimal number;
                decimal.TryParse(s, out number);
                result = Convert.ToInt32(Math.Round(number));
            }
            else Int32.TryParse(s, out result);

            return result;
        }

        public static String ToStringOrEmpty(this object o)
        {
            if (o == null || o is DBNull)
                return String.Empty;

            return o.ToString();
        }

        /// <summary>
        /// Uses the same separator rewrite as ParseInt but keeps the fraction; unparsable text
        /// gives 0.
        /// </summary>
        [Localizable(false)]
        public static decimal ToDecimal(this object o)
        {
            if (o == null || o is DBNull)
                return decimal.Zero;

            string s = o.ToString();

            if (s.IsBlank())
                return decimal.Zero;

            string numberDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (numberDecimalSeparator.Equals("."))
            {
                s = s.Replace(",", ".");
                s = s.ReplaceBeforeLast(".", "");
            }
            else if (numberDecimalSeparator.Equals(","))
            {
                s = s.Replace(".", ",");
                s = s.ReplaceBeforeLast(",", "");
            }

            decimal result;
            decimal.TryParse(s, out result);

            return result;
        }

        /// <summary>
        /// Uses the same rewrite again and parses the result as a double; a failed parse leaves 0.
        /// </summary>
        [Localizable(false)]
        public static double ToDouble(this object o)
        {
            if (o == null || o is DBNull)
                return 0;

            string s = o.ToString();

            if (s.IsBlank())
                return 0;

            // Poprawa - przekształcenia separatorów liczby zmiennoprzecinkowej - przekształcenie w zależności od CultureInfo
            string numberDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (numberDecimalSeparator.Equals("."))
            {
                s = s.Replace(",", ".");
                s = s.ReplaceBeforeLast(".", "");
            }
            else if (numberDecimalSeparator.Equals(","))
            {
                s = s.Replace(".", ",");
                s = s.ReplaceBeforeLast(",", "");
            }

            double result = 0;
            double.TryParse(s, out result);

            return result;
        }

        /// <summary>
        /// Only "true" or "1" count as true, after trimming and lower-casing; "yes" or "2" give
        /// false.
        /// </summary>
        public static Boolean ToBool(this object o)
        {
            if (o == null || o is DBNull)
                return false;

            var s = (o.ToString() ?? "").Trim().ToLower();

            return s == "true" || s == "1";
        }

        public static Int32 ToInt(this object o)
        {
            return o.ParseInt();
        }

        public static double ParseDouble(this object o)
        {
            if (o == null || o is DBNull)
                return 0;
            double result = 0;
            double.TryParse(o.ToString(), out result);
            return result;
        }

        /// <summary>
        /// Null and DBNull give the fixed date below instead of throwing. Any other value goes to
        /// Convert.ToDateTime, which throws for text it cannot read.
        /// </summary>
        public static DateTime ToDateTime(this object o)
        {
            if (o == null || o is DBNull)
                return new DateTime(1899, 12, 30);

            return Convert.ToDateTime(o);
        }
    }
}
