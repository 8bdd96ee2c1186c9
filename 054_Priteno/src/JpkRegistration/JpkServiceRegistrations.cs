/*
 * Registers the three JPK handlers as scoped, one instance per scope, and the JPK logger as
 * transient, so each handler resolved receives its own logger and its own message list.
 */
using Microsoft.Extensions.DependencyInjection;
using Priteno.Core.AssemblyHandlers.Handlers.JPK;
using Priteno.Core.AssemblyHandlers.Handlers.JPK.Logger;

namespace JpkRegistration;

internal static class JpkServiceRegistrations
{
    public static IServiceCollection RegisterJpkServices(this IServiceCollection services)
    {
        services.AddScoped<IJpkGenerateAssemblyHandler, JpkGenerate.JpkGenerateHandler>();
        services.AddScoped<IJpkSendingAssemblyHandler, JpkSending.JpkSendingHandler>();
        services.AddScoped<IJpkUpoAssemblyHandler, JpkUpo.JpkUpoHandler>();
        services.AddTransient<IJpkAssemblyLogger, JpkAssemblyLogger>();
        return services;
    }
}
