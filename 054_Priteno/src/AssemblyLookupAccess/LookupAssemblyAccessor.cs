/*
 * Acts as a chain link that loads an assembly from the cache when the lookup succeeds for its
 * name, and otherwise hands the request to Next. It writes nothing to the cache itself.
 */
using System.Reflection;

namespace AssemblyLookupAccess
{
    internal class LookupAssemblyAccessor : AssemblyAccessContracts.IAssemblyAccessor
    {
        private AssemblyAccessContracts.IAssemblyAccessor _next;
        private readonly AssemblyCacheContracts.IAssemblyCache _cache;
        private readonly AssemblyLookupContracts.IAssemblyLookup _lookup;

        public AssemblyAccessContracts.IAssemblyAccessor Next { get => _next; set => _next = value; }

        public LookupAssemblyAccessor(AssemblyCacheContracts.IAssemblyCache cache, AssemblyLookupContracts.IAssemblyLookup lookup)
        {
            _cache = cache;
            _lookup = lookup;
        }

        public Assembly LoadAssembly(string assemblyName, HandlerFlags.HandlerLoadOptions options)
        {
            if (_lookup.GetLookupResult(assemblyName).IsSuccess)
            {
                return _cache.LoadAssembly(assemblyName);
            }
            // Null when this is the last link in the chain.
            return Next?.LoadAssembly(assemblyName, options);
        }
    }
}
