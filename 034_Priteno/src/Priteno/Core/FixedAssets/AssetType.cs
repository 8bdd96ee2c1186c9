/*
 * Fixed asset kinds; All is 0, and the other two kinds are 11 and 12.
 */
namespace Priteno.Core.FixedAssets
{
    public enum AssetType
    {
        All = 0,
        NormalAsset = 11,
        IntangibleAsset = 12,
    }
}
