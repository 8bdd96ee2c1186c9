namespace Priteno.Core.Declarations.Dra
{
    using Microsoft.Extensions.DependencyInjection;
    using Priteno.Core.Declarations.Dra.Subservices;
    using DraZusSubmission;

    /// <summary>
    /// The dra extension.
    /// </summary>
    public static class DraExtension
    {
        /// <summary>
        /// Add Dra to DI.
        /// </summary>
        /// <param name="serviceCollection"> DI collection. </param>
        /// <returns> The <see cref="IServiceCollection"/>. </returns>
        public static IServiceCollection AddZusDraServices(this IServiceCollection serviceCollection)
        {
            // All three services are scoped, so within one scope DraService receives the same
            // settings and submission instances that are resolved directly.
            serviceCollection.AddScoped<IDraService, DraService>();
            serviceCollection.AddScoped<IDraSettingsService, DraSettingsService>();
            serviceCollection.AddScoped<ISendToZusService, DraZusSubmissionService>();
            return serviceCollection;
        }
    }
}
