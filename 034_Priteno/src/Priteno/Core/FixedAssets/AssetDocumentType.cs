/*
 * Document kinds for fixed assets; the values are explicit and do not follow declaration order.
 */
namespace Priteno.Core.FixedAssets
{
    public enum AssetDocumentType
    {
        None = 0,
        Receive = 4,
        ValueChange = 1,
        Depreciation = 3,
        Revaluation = 2,
        Liquidation = 5,
        Transfer = 6
    }
}
