/*
 * Resolves an assembly by name from the shared cache first and, only when the cache has nothing,
 * hands the request and its options to the next accessor in the chain.
 */
using System.Reflection;
using AssemblyAccessContracts;
using AssemblyCacheContracts;
using HandlerFlags;

namespace AssemblyLocation;

internal class ChainedAssemblyLocator : IAssemblyAccessor
{
    private IAssemblyAccessor _next;

    private readonly IAssemblyCache _assemblyCache;

    public ChainedAssemblyLocator(IAssemblyCache assemblyCache)
    {
        this._assemblyCache = assemblyCache;
    }

    public Assembly LoadAssembly(string assemblyName, HandlerLoadOptions options)
    {
        Assembly assembly = this._assemblyCache.LoadAssembly(assemblyName);
        // A cache miss with no Next set yields null; an assembly found further down the chain is
        // returned but not written back to the cache here.
        if (assembly == null)
        {
            IAssemblyAccessor next = this.Next;
            if (next == null)
            {
                return null;
            }
            assembly = next.LoadAssembly(assemblyName, options);
        }
        return assembly;
    }

    public IAssemblyAccessor Next
    {
        get
        {
            return this._next;
        }
        set
        {
            this._next = value;
        }
    }
}
