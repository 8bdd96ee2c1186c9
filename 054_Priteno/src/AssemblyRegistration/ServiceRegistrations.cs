/*
 * Registers the assembly cache, the database store, the file-based lookup and the library updater
 * as singletons, so one cache and one set of updater state are shared by every consumer in the
 * container.
 */
using AssemblyCacheContracts;
using AssemblyCaching;
using AssemblyLookupContracts;
using AssemblyPolicyContracts;
using AssemblyStorageContracts;
using AssemblyUpdates;
using DbAssemblyStorage;
using LibraryUpdates;
using Microsoft.Extensions.DependencyInjection;
using IAssemblyUpdater = AssemblyPolicyContracts.IAssemblyPolicy;

namespace AssemblyRegistration;

internal static class ServiceRegistrations
{
    internal static IServiceCollection RegisterSingletons(this IServiceCollection services)
    {
        services.AddSingleton<IAssemblyCache, AssemblyCache>();
        services.AddSingleton<IAssemblyStorage, DbAssemblyStore>();
        services.AddSingleton<IAssemblyLookup, FileAssemblyUpdater>();
        // IAssemblyUpdater is only an alias for IAssemblyPolicy, so LibraryUpdater is resolved
        // through that interface.
        services.AddSingleton<IAssemblyUpdater, LibraryUpdater>();
        return services;
    }
}
