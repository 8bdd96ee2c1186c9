/*
 * Acts as a chain link that downloads an assembly into the cache only when the options and the
 * policy permit it, and logs an error when the download fails. Requests that set IgnoreErrors,
 * excluded names, and default loads allowed by the policy go straight to Next. So does any name
 * whose cached policy lookup or download fails.
 */
using System.Reflection;
using Microsoft.Extensions.Logging;
using Priteno.Results;
using Priteno.Results.Abstraction;

namespace AssemblyDownloadLogging
{
    internal class LoggingAssemblyAccessor : AssemblyAccessContracts.IAssemblyAccessor
    {
        private AssemblyAccessContracts.IAssemblyAccessor _next;
        private readonly AssemblyStorageContracts.IAssemblyStorage _storage;
        private readonly AssemblyCacheContracts.IAssemblyCache _cache;
        private readonly AssemblyPolicyContracts.IAssemblyPolicy _policy;
        private readonly ILogger<LoggingAssemblyAccessor> _logger;

        public AssemblyAccessContracts.IAssemblyAccessor Next { get => _next; set => _next = value; }

        public LoggingAssemblyAccessor(AssemblyStorageContracts.IAssemblyStorage storage, AssemblyCacheContracts.IAssemblyCache cache, AssemblyPolicyContracts.IAssemblyPolicy policy, ILogger<LoggingAssemblyAccessor> logger)
        {
            _storage = storage;
            _cache = cache;
            _policy = policy;
            _logger = logger;
        }

        public Assembly LoadAssembly(string assemblyName, HandlerFlags.HandlerLoadOptions options)
        {
            // The conditions short-circuit in order, so the policy is not asked about exclusion
            // when IgnoreErrors is set. The default-load check runs only when neither earlier
            // condition holds.
            if (options.IgnoreErrors || _policy.IsExcluded(assemblyName) || ShouldUseDefaultLoad(assemblyName, options))
            {
                return Next?.LoadAssembly(assemblyName, options);
            }
            // The download runs only after LookupCached succeeds, and a failure at either step
            // falls through to Next.
            if (_policy.LookupCached(assemblyName).IsSuccess && DownloadToCache(assemblyName).IsSuccess)
            {
                return _cache.LoadAssembly(assemblyName);
            }
            return Next?.LoadAssembly(assemblyName, options);
        }

        private Result DownloadToCache(string assemblyName)
        {
            Result<byte[]> result = _storage.Download(assemblyName);
            if (result.IsSuccess)
            {
                _cache.Store(assemblyName, result.Value);
                return Result.Ok();
            }
            _logger.LogError("Assembly was downloaded but was not found in database");
            return Result.Fail();
        }

        /// <summary>
        /// True only when the caller asks for a default load and the policy also allows it for this
        /// name.
        /// </summary>
        private bool ShouldUseDefaultLoad(string assemblyName, HandlerFlags.HandlerLoadOptions options)
        {
            return options.UseDefaultLoad && _policy.IsAllowedByPolicy(assemblyName);
        }
    }
}
