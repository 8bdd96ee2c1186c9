/*
 * Selects whether depreciation is handled on the balance sheet side (1) or the cost side (2).
 */
namespace Priteno.Core.FixedAssets.Depreciation
{
    public enum BalanceSheetOrCost
    {
        BalanceSheet = 1,
        Cost = 2
    }
}
