/*
 * Returns accounting period data in a dictionary with int keys, for a range from fromYear to
 * toYear.
 */
using System.Collections.Generic;

namespace Priteno.Core.FixedAssets.Config
{
    public interface IAccountingPeriodDataService
    {
        IDictionary<int, AccountingPeriodYmData> GetAccountingPeriodsDictionary(int fromYear, int toYear);
    }
}
