using System;
using System.Text;

namespace StringUtils
{
    internal static class
        StringExtensions
    {
        /// <summary>
        /// Whitespace-only strings count as not blank.
        /// </summary>
        public static bool IsBlank(this string o)
        {
            return string.IsNullOrEmpty(o);
        }

        /// <summary>
        /// Zamienia wszystkie wystąpienia value poza ostatnim na newValue.
        /// </summary>
        /// <param name="o">Ciąg źródłowy.</param>
        /// <param name="value">Znak, który chcesz zastąpić</param>
        /// <param name="newValue">Znak/ciąg, którym chcesz zastąpić podaną wartość</param>
        public static string ReplaceBeforeLast(this string o, string value, string newValue)
        {
            if (o.IsBlank())
                return o;

            // Only matches before the last occurrence are replaced. With ".", "1.000.5" becomes
            // "1000.5".
            var index = o.LastIndexOf(value, StringComparison.InvariantCulture);

            if (index < 0)
                return o;

            // The replaced range runs from 0 to index, so the last occurrence itself is never
            // reached.
            return new StringBuilder(o)
                .Replace(value, newValue, 0, index)
                .ToString();
        }

        public static string SplitAndJoin(this string o, char[] value, string newValue)
        {
            // Null input throws here. Text made only of separators yields an empty string.
            var parts = o.Split(value, StringSplitOptions.RemoveEmptyEntries);
            return string.Join(newValue, parts);
        }

        /// <summary>
        /// Jeśli ciąg ma na końcu podaną końcówkę to ją usunie
        /// </summary>
        public static string TrimSuffix(this string o, string value)
        {
            // A null source returns an empty string, not null.
            if (o.IsBlank())
                return string.Empty;
            if (value.IsBlank())
                return o;
            // The comparison is culture-sensitive because EndsWith is called without a
            // StringComparison.
            if (o.EndsWith(value))
                return o.Remove(o.Length - value.Length);
            return o; //nie zawiera, nie musieliśmy nic usuwać
        }
    }
}
