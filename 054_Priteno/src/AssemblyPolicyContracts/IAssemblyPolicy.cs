/*
 * Policy checks that decide how accessors treat an assembly name.
 */
using Priteno.Results;

namespace AssemblyPolicyContracts
{
    internal interface IAssemblyPolicy
    {
        bool IsExcluded(string assemblyName);

        bool IsAllowedByPolicy(string assemblyName);

        Result LookupCached(string assemblyName);
    }
}
