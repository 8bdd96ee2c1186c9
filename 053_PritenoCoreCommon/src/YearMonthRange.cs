using System.Collections.Generic;

namespace Priteno.Core.Common
{
    /// <summary>
    /// Simple class to represent a range of <see cref="YearMonth"/>.
    /// Both <see cref="From"/> and <see cref="To"/> exist in this range.
    /// </summary>
    public class YearMonthRange
    {
        public YearMonth From { get; }

        public YearMonth To { get; }

        public YearMonthRange(YearMonth from, YearMonth to)
        {
            From = from;
            To = to;
        }

        /// <summary>
        /// From is included and To is left out; if To is not after From, the list is empty.
        /// </summary>
        public List<YearMonth> GetMonthsExcludingEndOfRange()
        {
            var result = new List<YearMonth>();

            for (YearMonth date = From; date < To; date = date.WithAddedMonths(1))
            {
                result.Add(date);
            }

            return result;
        }

        public List<YearMonth> GetMonthsIncludingEndOfRange()
        {
            var result = new List<YearMonth>();

            // Both ends are included, e.g. 2024.01 to 2024.03 gives three months. If From is after
            // To, the list is empty.
            for (YearMonth date = From; date <= To; date = date.WithAddedMonths(1))
            {
                result.Add(date);
            }

            return result;
        }
    }
}
