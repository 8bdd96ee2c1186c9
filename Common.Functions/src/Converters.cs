using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Meltalix.App;

namespace Common.Functions
{
    /// <summary>
    /// Conversions between the program's text forms and dates, amounts and passwords. Dates are
    /// written as MobConstants.DATE_FORMAT; amounts kept as long are in grosze (1/100).
    /// </summary>
    public static class Converters
    {
        private static readonly CultureInfo pl = new CultureInfo("pl-PL");

        private static readonly string[] dateFormats =
        {
            "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss", "yyyy.MM.dd", "yyyy/MM/dd",
            "dd.MM.yyyy", "d.M.yyyy", "dd.MM.yyyy HH:mm:ss", "dd-MM-yyyy", "d-M-yyyy", "dd/MM/yyyy", "d/M/yyyy",
            "dd.MM.yy", "yyyyMMdd"
        };

        private static readonly string[] monthFormats = { "yyyy-MM", "yyyy.MM", "MM.yyyy", "MM-yyyy", "MM/yyyy", "M.yyyy", "yyyyMM" };

        // Stałe klucza haseł zapisywanych w ustawieniach i bazie.
        private static readonly byte[] cryptKey = Encoding.UTF8.GetBytes("Meltalix#Klucz!Hasel@2016_$Prog#");
        private static readonly byte[] cryptIv = Encoding.UTF8.GetBytes("Meltalix@IV#2016");

        public static string DateToString(this DateTime date)
        {
            return date.ToString(MobConstants.DATE_FORMAT, CultureInfo.InvariantCulture);
        }

        public static string DateToString(this DateTime date, string format)
        {
            return date.ToString(format, CultureInfo.InvariantCulture);
        }

        public static string DateToString(this DateTime? date)
        {
            return date.HasValue ? date.Value.DateToString() : string.Empty;
        }

        /// <summary>
        /// Reads a date written in any of the program's formats; text that is no date throws.
        /// </summary>
        public static DateTime StringToDate(this string text)
        {
            DateTime ret;
            if (TryParseDate(text, out ret)) return ret;
            throw new FormatException("Niepoprawny format daty: " + text);
        }

        public static DateTime StringToDate(this string text, string format)
        {
            DateTime ret;
            if (DateTime.TryParseExact(text?.Trim(), format, CultureInfo.InvariantCulture, DateTimeStyles.None, out ret)) return ret;
            return StringToDate(text);
        }

        /// <summary>
        /// Like StringToDate, but empty or unreadable text gives DateTime.MinValue.
        /// </summary>
        public static DateTime StringToDateMin(this string text)
        {
            DateTime ret;
            return TryParseDate(text, out ret) ? ret : DateTime.MinValue;
        }

        /// <summary>
        /// Like StringToDate, but empty or unreadable text gives null.
        /// </summary>
        public static DateTime? StringToDate2(this string text)
        {
            DateTime ret;
            return TryParseDate(text, out ret) ? ret : (DateTime?)null;
        }

        /// <summary>
        /// Reads a date; a month alone (e.g. 2024-03 or 03.2024) gives the first day of that month.
        /// </summary>
        public static bool ParseDateFirstMonthDay(string text, out DateTime date)
        {
            if (TryParseDate(text, out date)) return true;
            if (!string.IsNullOrWhiteSpace(text) &&
                DateTime.TryParseExact(text.Trim(), monthFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                date = new DateTime(date.Year, date.Month, 1);
                return true;
            }
            return false;
        }

        internal static bool TryParseDate(string text, out DateTime date)
        {
            date = DateTime.MinValue;
            if (string.IsNullOrWhiteSpace(text)) return false;
            text = text.Trim();
            return DateTime.TryParseExact(text, dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, pl, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        /// <summary>
        /// Okres as the number yyyyMM, e.g. 202403.
        /// </summary>
        public static int RokMiesiac(this DateTime date)
        {
            return date.Year * 100 + date.Month;
        }

        /// <summary>
        /// Okres as the text yyyyMM, e.g. "202403".
        /// </summary>
        public static string DateToRokMiesiac(DateTime date)
        {
            return date.ToString("yyyyMM", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Amount as Polish text with two decimals and grouped thousands, e.g. 1 234,50.
        /// </summary>
        public static string DecimalToString(this decimal value)
        {
            return value.ToString("n2", pl);
        }

        public static string DecimalToString(this decimal value, string format)
        {
            return value.ToString(format, pl);
        }

        /// <summary>
        /// Reads an amount written with a comma or a dot as the decimal separator, with or without
        /// spaces between thousands; text that is no amount gives 0.
        /// </summary>
        public static decimal StringToDecimal(this string text)
        {
            decimal ret;
            DecimalTryParse(text, out ret);
            return ret;
        }

        public static bool DecimalTryParse(this string text, out decimal value)
        {
            value = 0;
            if (string.IsNullOrWhiteSpace(text)) return false;
            var s = new string(text.Where(c => !char.IsWhiteSpace(c) && c != '\u00A0').ToArray()).Replace(',', '.');
            // Przy kilku kropkach ostatnia jest separatorem dziesiętnym, pozostałe dzielą tysiące.
            int last = s.LastIndexOf('.');
            if (last > -1) s = s.Substring(0, last).Replace(".", "") + s.Substring(last);
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out value);
        }

        public static long DecimalToLong(this decimal value)
        {
            return (long)Math.Round(value * 100, MidpointRounding.AwayFromZero);
        }

        public static decimal LongToDecimal(this long value)
        {
            return value / 100m;
        }

        /// <summary>
        /// Amount in grosze as text with two decimals and the given separator, e.g. 123456 gives 1234.56.
        /// </summary>
        public static string LongToStr(long value, string separator = ".")
        {
            var nfi = new NumberFormatInfo { NumberDecimalSeparator = separator };
            return LongToDecimal(value).ToString("0.00", nfi);
        }

        /// <summary>
        /// Copies the values of the public properties the two types share into a new TTarget.
        /// </summary>
        public static TTarget As<TTarget>(object source) where TTarget : new()
        {
            var target = new TTarget();
            if (source == null) return target;
            foreach (var sp in source.GetType().GetProperties().Where(p => p.CanRead))
            {
                var tp = typeof(TTarget).GetProperty(sp.Name);
                if (tp != null && tp.CanWrite && tp.PropertyType.IsAssignableFrom(sp.PropertyType))
                    tp.SetValue(target, sp.GetValue(source));
            }
            return target;
        }

        public static string Encrypt(string text)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;
            using (var aes = Aes.Create())
            using (var enc = aes.CreateEncryptor(cryptKey, cryptIv))
            {
                var data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string Decrypt(this string text)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;
            using (var aes = Aes.Create())
            using (var dec = aes.CreateDecryptor(cryptKey, cryptIv))
            {
                var data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
