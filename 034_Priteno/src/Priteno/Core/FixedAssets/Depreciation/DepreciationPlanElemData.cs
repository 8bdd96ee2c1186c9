/*
 * Immutable per-month inputs: base value, plan net value at month start, previous-year write-offs
 * from documents and plan, and the current month's document improvement.
 */
namespace Priteno.Core.FixedAssets.Depreciation
{
    public class DepreciationPlanElemData
    {
        public decimal BaseValueCurrMonth { get; }

        public decimal NettoPlanCurrMonthStart { get; }

        public decimal WriteOffPrevYearsDoc { get; }

        public decimal WriteOffPrevYearsPlan { get; }

        public decimal ImprovementDocCurrMonth { get; }

        /// <summary>
        /// Arguments map one-to-one onto the properties. No value is checked, so zero or negative
        /// amounts are kept as passed.
        /// </summary>
        public DepreciationPlanElemData(
            decimal baseValueCurrMonth,
            decimal nettoPlanCurrMonthStart,
            decimal writeOffPrevYearsDoc,
            decimal writeOffPrevYearsPlan,
            decimal improvementDocCurrMonth)
        {
            BaseValueCurrMonth = baseValueCurrMonth;
            NettoPlanCurrMonthStart = nettoPlanCurrMonthStart;
            WriteOffPrevYearsDoc = writeOffPrevYearsDoc;
            WriteOffPrevYearsPlan = writeOffPrevYearsPlan;
            ImprovementDocCurrMonth = improvementDocCurrMonth;
        }
    }
}
