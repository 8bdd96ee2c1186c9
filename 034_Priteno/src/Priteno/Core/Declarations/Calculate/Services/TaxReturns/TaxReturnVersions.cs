namespace Priteno.Core.Declarations.Calculate.Services.TaxReturns
{
    /// <summary>
    /// Form versions of the tax returns, by the declaration kind they belong to.
    /// </summary>
    public static class TaxReturnVersions
    {
        public const int cit_cit_v1_6 = 33;
    }
}
