/*
 * States of a fixed asset with implicit values, numbered 0 to 2 in order.
 */
namespace Priteno.Core.FixedAssets
{
    public enum AssetState
    {
        InUse,
        Disposed,
        Sold
    }
}
