/*
 * Row shape that Dapper fills from the accounting-period query. The constructor gives Symbol an
 * empty string and both dates DateTime.MinValue, so columns a row leaves unset do not stay null.
 */
using System;

namespace Priteno.Core.FixedAssets.Config
{
    public class AccountingPeriodData
    {
        public int OObId { get; set; }
        public string Symbol { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int Length { get; set; }

        public AccountingPeriodData()
        {
            Symbol = string.Empty;
            StartDate = DateTime.MinValue;
            EndDate = DateTime.MinValue;
        }
    }
}
