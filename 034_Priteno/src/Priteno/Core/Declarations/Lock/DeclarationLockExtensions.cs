/*
 * Registers the declaration-locking services with dependency injection, each as scoped so one
 * instance is shared per scope. The locker depends on the database, message and validation
 * services registered here, so these registrations must be kept together.
 */
using Microsoft.Extensions.DependencyInjection;
using Priteno.Core.Declarations.Lock.Resources;
using Priteno.Core.Declarations.Lock.Services;

namespace Priteno.Core.Declarations.Lock;

public static class DeclarationLockExtensions
{
    public static IServiceCollection AddDeclarationLockServices(this IServiceCollection serviceCollection)
    {
        serviceCollection
            .AddScoped<IDeclarationLocker, DeclarationLocker>()
            .AddScoped<IDeclarationLockDatabaseService, DeclarationLockDatabaseService>()
            .AddScoped<IDeclarationLockMessageService, DeclarationLockMessageService>()
            .AddScoped<IDeclarationLockValidationService, DeclarationLockValidationService>();
        serviceCollection.AddScoped<IDeclarationLockResourceService, DeclarationLockResourceService>();

        return serviceCollection;
    }
}
