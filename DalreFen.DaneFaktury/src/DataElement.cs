using System;
using System.Globalization;
using DalreFen.DaneFaktury.HelperItems;

namespace DalreFen.DaneFaktury
{
    [Serializable]
    public class DataElement : PositionElement
    {
        private static readonly string[] formaty = { "yyyy-MM-dd", "dd.MM.yyyy", "dd-MM-yyyy", "yyyy.MM.dd", "dd/MM/yyyy", "yyyy/MM/dd" };

        public string Data { get; set; } = string.Empty;

        /// <summary>
        /// The date held in Data, or null when it is empty or no date.
        /// </summary>
        public DateTime? DataVal => ParseDate(Data);

        internal static DateTime? ParseDate(string s)
        {
            if (string.IsNullOrWhiteSpace(s))
            {
                return null;
            }

            s = s.Trim();
            if (DateTime.TryParseExact(s, formaty, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d)
                || DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
            {
                return d;
            }
            return null;
        }
    }
}
