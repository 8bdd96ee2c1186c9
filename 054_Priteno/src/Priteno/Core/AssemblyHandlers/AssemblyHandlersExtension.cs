/*
 * Public entry point that adds the singleton assembly services, the transient accessor chain and
 * the scoped JPK handlers to one service collection and returns it for chaining.
 */
using AssemblyRegistration;
using CoreRegistration;
using JpkRegistration;
using Microsoft.Extensions.DependencyInjection;

namespace Priteno.Core.AssemblyHandlers;

public static class AssemblyHandlersExtension
{
    public static IServiceCollection AddAssemblyHandlers(this IServiceCollection serviceCollection)
    {
        serviceCollection.RegisterSingletons();
        serviceCollection.RegisterTransientHandlers();
        serviceCollection.RegisterJpkServices();

        return serviceCollection;
    }
}
