/*
 * Holds one monthly row of a depreciation plan, identified by Year and Month. The row carries
 * gross, improvement, base, write-off, deviation and net amounts, mostly split into document and
 * plan variants. Almost every amount has a twin with the Accounting suffix. The only logic is
 * building YearMonth. Every other value is a plain settable property, so whatever relations hold
 * between them, such as net values following from gross values and write-offs, must be kept by the
 * code that fills the row.
 */
using Priteno.Core.Common;

namespace Priteno.Core.FixedAssets.Depreciation
{
    public class DepreciationPlanElem
    {
        public int Year { get; set; }

        public int Month { get; set; }

        /// <summary>
        /// Built anew from Year and Month on every read, so it always reflects their current
        /// values. This class does no range check on either part.
        /// </summary>
        public YearMonth YearMonth => new YearMonth(Year, Month);

        /// <summary>
        /// Each amount and its Accounting twin are separate properties. Setting one never changes
        /// the other, so callers must fill both.
        /// </summary>
        public decimal GrossDocumentStartMonth { get; set; }

        public decimal GrossDocumentStartMonthAccounting { get; set; }

        public decimal GrossDocumentCurrentMonth { get; set; }

        public decimal GrossDocumentCurrentMonthAccounting { get; set; }

        public decimal ImprovementDocumentCurrentMonth { get; set; }

        public decimal ImprovementDocumentCurrentMonthAccounting { get; set; }

        public decimal DepreciationBase { get; set; }

        public decimal DepreciationBaseAccounting { get; set; }

        public decimal WriteOffsDocumentPreviousYears { get; set; }

        public decimal WriteOffsDocumentPreviousYearsAccounting { get; set; }

        public decimal WriteOffsPlanPreviousYears { get; set; }

        public decimal WriteOffsPlanPreviousYearsAccounting { get; set; }

        public decimal WriteOffsDocumentStartMonth { get; set; }

        public decimal WriteOffsDocumentStartMonthAccounting { get; set; }

        public decimal WriteOffsPlanStartMonth { get; set; }

        public decimal WriteOffsPlanStartMonthAccounting { get; set; }

        public decimal WriteOffsDocument { get; set; }

        public decimal WriteOffsDocumentAccounting { get; set; }

        public decimal WriteOffsDocumentWithoutLT { get; set; }

        public decimal WriteOffsDocumentWithoutLTAccounting { get; set; }

        public decimal WriteOffsDocumentPRZ { get; set; }

        public decimal WriteOffsDocumentPRZAccounting { get; set; }

        public decimal WriteOffsPlan { get; set; }

        /// <summary>
        /// This class does no rounding itself. WriteOffsPlan and this unrounded value are stored
        /// independently, and the same holds for the Accounting pair below.
        /// </summary>
        public decimal WriteOffsPlanUnrounded { get; set; }

        public decimal WriteOffsPlanAccounting { get; set; }

        public decimal WriteOffsPlanAccountingUnrounded { get; set; }

        /// <summary>
        /// Stored as given. Nothing here derives it from the document or plan write-offs.
        /// </summary>
        public decimal Deviation { get; set; }

        public decimal DeviationAccounting { get; set; }

        /// <summary>
        /// The start and end net values are plain inputs. None is computed from the gross or
        /// write-off amounts in this class.
        /// </summary>
        public decimal NetDocumentStartMonth { get; set; }

        public decimal NetDocumentStartMonthAccounting { get; set; }

        public decimal NetPlanStartMonth { get; set; }

        public decimal NetPlanStartMonthAccounting { get; set; }

        public decimal NetDocumentEndMonth { get; set; }

        public decimal NetDocumentEndMonthAccounting { get; set; }

        public decimal NetPlanEndMonth { get; set; }

        public decimal NetPlanEndMonthAccounting { get; set; }
    }
}
