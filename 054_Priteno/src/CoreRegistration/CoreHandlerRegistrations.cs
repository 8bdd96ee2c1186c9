/*
 * Registers the accessor classes under their concrete types and makes IAssemblyAccessor resolve to
 * whatever AssemblyAccessorBuilder.CreateDefault returns.
 */
using System;
using Microsoft.Extensions.DependencyInjection;

namespace CoreRegistration;

internal static class CoreHandlerRegistrations
{
    internal static IServiceCollection RegisterTransientHandlers(this IServiceCollection services)
    {
        services.AddTransient<AssemblyLocation.ChainedAssemblyLocator>();
        services.AddTransient<AssemblyDownload.DownloadingAssemblyAccessor>();
        services.AddTransient<AssemblyLookupAccess.LookupAssemblyAccessor>();
        services.AddTransient<AssemblyDownloadLogging.LoggingAssemblyAccessor>();
        services.AddTransient<AssemblyAccessorChain.AssemblyAccessorBuilder>();
        // Transient, so each resolution asks a fresh builder for a new chain; any
        // ChainedAssemblyLocator in it still uses the singleton cache.
        services.AddTransient<AssemblyAccessContracts.IAssemblyAccessor>(delegate(IServiceProvider sp)
            { return sp.GetRequiredService<AssemblyAccessorChain.AssemblyAccessorBuilder>().CreateDefault(); });
        return services;
    }
}
