using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace Common.Functions
{
    public static class Tools
    {
        private static readonly string[] kodyUE =
        {
            "AT", "BE", "BG", "CY", "CZ", "DE", "DK", "EE", "EL", "GR", "ES", "FI", "FR", "HR", "HU", "IE",
            "IT", "LT", "LU", "LV", "MT", "NL", "PL", "PT", "RO", "SE", "SI", "SK", "XI"
        };

        /// <summary>
        /// The text of the member's [Description]; a member without one gives its name.
        /// </summary>
        public static string DescriptionAttr<T>(this T value) where T : Enum
        {
            var attr = GetEnumAttribute<DescriptionAttribute>(value);
            return attr != null ? attr.Description : value.ToString();
        }

        public static string DescriptionAttr<T>(this T? value) where T : struct, Enum
        {
            return value.HasValue ? value.Value.DescriptionAttr() : string.Empty;
        }

        public static TAttr GetEnumAttribute<TAttr>(this Enum value) where TAttr : Attribute
        {
            // Several names may share a value: the one carrying the attribute is taken.
            var field = value.GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
                .Where(f => f.GetValue(null).Equals(value)).OrderByDescending(f => f.IsDefined(typeof(TAttr), false)).FirstOrDefault();
            return field == null ? null : (TAttr)Attribute.GetCustomAttribute(field, typeof(TAttr));
        }

        /// <summary>
        /// Every member of the enum as Id (its number) and Value (its description), for lists to choose from.
        /// </summary>
        public static List<KeyValueItem> EnumToList<T>() where T : Enum
        {
            return Enum.GetValues(typeof(T)).Cast<T>()
                .Select(a => new KeyValueItem { Id = Convert.ToInt32(a), Value = a.DescriptionAttr() }).ToList();
        }

        /// <summary>
        /// The message of the exception followed by the messages of its inner exceptions.
        /// </summary>
        public static string ToErrorMsg(this Exception ex)
        {
            if (ex == null) return string.Empty;
            var sb = new StringBuilder(ex.Message);
            for (var e = ex.InnerException; e != null; e = e.InnerException)
                sb.Append(" -> ").Append(e.Message);
            return sb.ToString();
        }

        /// <summary>
        /// Letters and digits only, e.g. a NIP without dashes or a name usable as a folder name.
        /// </summary>
        public static string ClearStr(string text)
        {
            return text == null ? string.Empty : new string(text.Where(char.IsLetterOrDigit).ToArray());
        }

        public static string ToMd5(this string text)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty));
                return string.Concat(hash.Select(b => b.ToString("x2")));
            }
        }

        public static int GetInt(this object value)
        {
            return value == null || value is DBNull || string.IsNullOrWhiteSpace(value.ToString()) ? 0 : Convert.ToInt32(value);
        }

        public static bool NetworkAvailable()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        public static string HostName()
        {
            return Environment.MachineName;
        }

        /// <summary>
        /// The install folder of a program registered under the given display name; empty when it
        /// is not installed.
        /// </summary>
        public static string ProgramInstallPath(string displayName)
        {
            foreach (var path in new[] { @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall", @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall" })
            {
                using (var key = Registry.LocalMachine.OpenSubKey(path))
                {
                    if (key == null) continue;
                    foreach (var name in key.GetSubKeyNames())
                    {
                        using (var sub = key.OpenSubKey(name))
                        {
                            if (sub != null && string.Equals(sub.GetValue("DisplayName") as string, displayName, StringComparison.OrdinalIgnoreCase))
                                return sub.GetValue("InstallLocation") as string ?? string.Empty;
                        }
                    }
                }
            }
            return string.Empty;
        }

        public static bool IsUrl(string text)
        {
            Uri uri;
            return Uri.TryCreate(text, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// True for the country code of an EU member state (EL and GR both for Greece).
        /// </summary>
        public static bool IsUECode(string code)
        {
            return !string.IsNullOrEmpty(code) && kodyUE.Contains(code.Trim().ToUpper());
        }

        /// <summary>
        /// Working time between two moments: only Monday to Friday, only between dayStart and dayEnd.
        /// </summary>
        public static TimeSpan GetBusinessTimespanBetween(DateTime start, DateTime end, TimeSpan dayStart, TimeSpan dayEnd)
        {
            var ret = TimeSpan.Zero;
            for (var day = start.Date; day <= end.Date; day = day.AddDays(1))
            {
                if (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday) continue;
                var from = day + dayStart > start ? day + dayStart : start;
                var to = day + dayEnd < end ? day + dayEnd : end;
                if (to > from) ret += to - from;
            }
            return ret;
        }

        public static string FriendlyMonth(int month)
        {
            return DateExtension.GetMonthName(month);
        }

        public static Image Base64ToImage(string base64)
        {
            return Image.FromStream(new MemoryStream(Convert.FromBase64String(base64)));
        }
    }
}
