/*
 * Holds one accounting period's symbol, its start and end dates, and whether CIT advance payments
 * are simplified.
 */
using System;

namespace Priteno.Core.Declarations.Calculate.Models
{
    public class AccountingPeriod
    {
        public string Symbol { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool SimplifiedAdvancePaymentsForCit { get; set; }
    }
}
