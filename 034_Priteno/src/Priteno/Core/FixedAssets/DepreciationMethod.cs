/*
 * The values 0 to 4 are explicit, and DoNotDepreciate is 0, which is the default value of the
 * enum.
 */
namespace Priteno.Core.FixedAssets
{
    /// <summary>
    /// Depreciation methods
    /// </summary>
    public enum DepreciationMethod
    {
        DoNotDepreciate = 0,
        Linear = 1,
        Degressive = 2,
        OneTime = 3,
        Natural = 4
    }
}
