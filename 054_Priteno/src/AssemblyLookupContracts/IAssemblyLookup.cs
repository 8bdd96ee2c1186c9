/*
 * Reports, as a result, whether a lookup for an assembly name succeeds.
 */
namespace AssemblyLookupContracts
{
    internal interface IAssemblyLookup
    {
        Priteno.Results.Result GetLookupResult(string assemblyName);
    }
}
