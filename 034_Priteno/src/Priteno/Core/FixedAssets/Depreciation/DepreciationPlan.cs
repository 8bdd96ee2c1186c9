/*
 * Holds one depreciation plan as mutable properties with no logic beyond start values. Most
 * method, rate, coefficient and amount values come in pairs: a plain one and an "Accounting" one.
 */
namespace Priteno.Core.FixedAssets.Depreciation
{
	using System.Collections.Generic;
    using Priteno.Core.Common;

    public class DepreciationPlan
    {
        public int SrTId { get; set; }

        public string FullDisplayIdent { get; set; }

        public string Name { get; set; }

        public int OrderNumber { get; set; }

        public string InventoryNumber { get; set; }

        public string KRST { get; set; }

        public DepreciationMethod DepreciationMethod { get; set; }

        public decimal DepreciationRate { get; set; }

        public decimal DepreciationCoefficient { get; set; }

        /// <summary>
        /// The Accounting-suffixed method, rate and coefficient are set separately from the plain
        /// ones. Nothing here ties the two sets together or to IsAccounting.
        /// </summary>
        public DepreciationMethod DepreciationMethodAccounting { get; set; }

        public decimal DepreciationRateAccounting { get; set; }

        public decimal DepreciationCoefficientAccounting { get; set; }

        public bool IsAccounting { get; set; }

        public decimal InvestmentRelief { get; set; }

        public decimal GrossDocumentEndPeriod { get; set; }

        public decimal GrossDocumentEndPeriodAccounting { get; set; }

        public decimal WriteOffsDocumentTotal { get; set; }

        public decimal WriteOffsDocumentTotalAccounting { get; set; }

        public decimal WriteOffsPlanTotal { get; set; }

        public decimal WriteOffsPlanTotalAccounting { get; set; }

        public decimal DeviationTotal { get; set; }

        public decimal DeviationTotalAccounting { get; set; }

        public decimal NetDocumentEndPeriod { get; set; }

        public decimal NetDocumentEndPeriodAccounting { get; set; }

        public decimal NetPlanEndPeriod { get; set; }

        public decimal NetPlanEndPeriodAccounting { get; set; }

        /// <summary>
        /// The plan's line items. The constructor starts this as an empty list.
        /// </summary>
        public IList<DepreciationPlanElem> Elements { get; set; }

        /// <summary>
        /// Sets the text properties to empty strings and Elements to an empty list, so a new plan
        /// holds no nulls there until a caller assigns one.
        /// </summary>
        public DepreciationPlan()
        {
            FullDisplayIdent = string.Empty;
            Name = string.Empty;
            InventoryNumber = string.Empty;
            KRST = string.Empty;

            Elements = new List<DepreciationPlanElem>();
        }
    }
}
