/*
 * Holds a period as a start year-month plus a length in months, and derives End as the last month
 * covered, carrying into following years when needed.
 */
using Priteno.Core.Common;

namespace Priteno.Core.FixedAssets.Config
{
    public class AccountingPeriodYmData
    {
        public int OObId { get; set; }
        public string Symbol { get; set; }
        public YearMonth Start { get; set; }
        public YearMonth End { get; set; }
        public int Length { get; set; }

        public AccountingPeriodYmData(int oObId, string symbol, int startYear, int startMonth, int length)
        {
            Start = new YearMonth(startYear, startMonth);
            Length = length; 
            // Example: start month 4 with length 12 gives 4+11=15, which exceeds 12, so End is
            // next year's month 3.
            if (Start.Month + Length - 1 <= 12)
            {
                End = new YearMonth(Start.Year, Start.Month + Length - 1);
            }
            else
            {
                End = new YearMonth(Start.Year + 1, Start.Month + length - 1 - 12);
                // A second carry handles spans that cross two year ends: start month 10 with
                // length 24 gives 21, then year+2, month 9.
                if (End.Month > 12)
                {
                    End = new YearMonth(End.Year + 1, End.Month - 12);
                }
            }

            OObId = oObId;
            Symbol = symbol;
        }
    }
}
