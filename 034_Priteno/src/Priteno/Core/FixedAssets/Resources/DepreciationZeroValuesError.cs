namespace Priteno.Core.FixedAssets.Resources
{
    using Priteno.Results.Messages;
    using SmartFormat;

    /// <summary>
    /// Error for a write-off whose amounts both come out zero, so no document is stored.
    /// </summary>
    public class DepreciationZeroValuesError : ErrorDto
    {
        public DepreciationZeroValuesError(CDNSrtb.ISrodekTrwaly fixedAsset) : base(Smart.Format(
            Resource.Depreciation_Err_ZeroValues,
            new
            {
                FixedAssetId = fixedAsset.FullDisplayIdent
            }))
        {
        }
    }
}
