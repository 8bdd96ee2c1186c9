/*
 * Settable switches for a depreciation run: the asset kind, whether to skip fully depreciated
 * assets and in which BalanceSheetOrCost mode, and whether existing document write-offs are
 * included.
 */
namespace Priteno.Core.FixedAssets.Depreciation
{
    public class DepreciationAdditionalParameters
    {
        public AssetType AssetKind { get; set; }

        public bool SkipFullyDepreciatedFixedAssets { get; set; }

        public BalanceSheetOrCost SkipFullyDepreciatedFixedAssetsMode { get; set; }

        public bool IncludeExistingDocumentsWriteOffs { get; set; }
    }
}
