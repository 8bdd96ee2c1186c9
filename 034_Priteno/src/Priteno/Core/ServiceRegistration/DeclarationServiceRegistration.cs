/*
 * Chains the calculation, lock and JPK registrations, then passes the collection to
 * DeclarationServiceCollectionExtensions.AddDeclarationServices. ZUS DRA and PIT-36 services are
 * then added to whatever that call returns.
 */
using DeclarationTypeExtensions;
using DependencyInjection2;
using Microsoft.Extensions.DependencyInjection;
using Priteno.Core.Declarations.Calculate;
using Priteno.Core.Declarations.Dra;
using Priteno.Core.Declarations.Lock;
using Priteno.Core.PitServiceRegistration;

namespace Priteno.Core.ServiceRegistration
{
    internal static class DeclarationServiceRegistration
    {
        public static IServiceCollection AddDeclarationServices(this IServiceCollection services)
        {
            var registered = DeclarationServiceCollectionExtensions.AddDeclarationServices(services
                .AddDeclarationCalculationServices()
                .AddDeclarationLockServices()
                .AddJpkServices());

            registered
                .AddZusDraServices()
                .AddPit36Services();

            // Returns the collection passed in, not registered.
            return services;
        }
    }
}
