using System;
using System.Globalization;

namespace Common.Functions.Types
{
    /// <summary>
    /// A settlement month read from text in the given format (e.g. 202403 as yyyyMM).
    /// </summary>
    public class OkresType
    {
        public OkresType(string okres, string format)
        {
            Okres = DateTime.ParseExact(okres.Trim(), format, CultureInfo.InvariantCulture);
        }

        public DateTime Okres { get; }

        /// <summary>
        /// e.g. "marzec 2024".
        /// </summary>
        public string FriendlyName => Okres.DateTimeToFriendlyMonthYear();
    }
}
