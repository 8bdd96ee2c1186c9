/*
 * Builds an error whose message fills a resource template with the given year and month using
 * SmartFormat.
 */
namespace Priteno.Core.FixedAssets.Resources
{
	using Priteno.Results.Messages;
	using SmartFormat;
	using Priteno.Core.Common;

    public class DepreciationMonthOutsideAccountingPeriodsError : ErrorDto
    {
        public DepreciationMonthOutsideAccountingPeriodsError(YearMonth d) : base(GetMessage(d))
        {
        }

        private static string GetMessage(YearMonth d) => Smart.Format(
            Resource.Depreciation_Err_MonthOutsideAccountingPeriods,
            new
            {
                Month = d.Month.ToString("00"),
                Year = d.Year
            }
        );
    }
}
