/*
 * Acts as a chain link that downloads an assembly's bytes from storage, stores them in the cache
 * and loads the assembly from there. When the download fails, the request passes to Next. If there
 * is no next link, the result is null.
 */
using System.Reflection;
using Microsoft.Extensions.Logging;

namespace AssemblyDownload
{
    internal class DownloadingAssemblyAccessor : AssemblyAccessContracts.IAssemblyAccessor
    {
        private AssemblyAccessContracts.IAssemblyAccessor _next;
        private readonly AssemblyStorageContracts.IAssemblyStorage _storage;
        private readonly AssemblyCacheContracts.IAssemblyCache _cache;

        public AssemblyAccessContracts.IAssemblyAccessor Next { get => _next; set => _next = value; }

        public DownloadingAssemblyAccessor(AssemblyStorageContracts.IAssemblyStorage storage, AssemblyCacheContracts.IAssemblyCache cache)
        {
            _storage = storage;
            _cache = cache;
        }

        public Assembly LoadAssembly(string assemblyName, HandlerFlags.HandlerLoadOptions options)
        {
            var result = _storage.Download(assemblyName);
            if (result.IsSuccess)
            {
                // The bytes are stored first because the assembly is then loaded through the
                // cache, not straight from the downloaded array.
                _cache.Store(assemblyName, result.Value);
                return _cache.LoadAssembly(assemblyName);
            }
            return Next?.LoadAssembly(assemblyName, options);
        }
    }
}
