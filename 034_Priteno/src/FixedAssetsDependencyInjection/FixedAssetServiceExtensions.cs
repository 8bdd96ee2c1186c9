/*
 * Registers the fixed-asset services as scoped, so one instance of each is shared within a scope
 * and wired through constructors: FixedAssetsService gets both generators, and the office service
 * gets FixedAssetsService.
 */
using Microsoft.Extensions.DependencyInjection;
using Priteno.Core.FixedAssets;
using Priteno.Core.FixedAssets.Config;
using Priteno.Core.FixedAssets.Depreciation.Generators;
using Priteno.Core.FixedAssets.Resources;

namespace FixedAssetsDependencyInjection;

internal static class FixedAssetServiceExtensions
{
    public static IServiceCollection AddFixedAssetServices(this IServiceCollection services)
    {
        services.AddScoped<IAccountingPeriodDataService, AccountingPeriodDataService>();
        services.AddScoped<IDepreciationPlanGenerator, DepreciationPlanGenerator>();
        services.AddScoped<IDepreciationDocumentGenerator, DepreciationDocumentGenerator>();
        services.AddScoped<IFixedAssetsService, FixedAssetsService>();
        services.AddScoped<IFixedAssetsInAccountingOfficeService, FixedAssetsInAccountingOfficeService>();
        // The wrapper is registered by its concrete type, so consumers must request
        // FixedAssetsResourceWrapper itself.
        services.AddScoped<FixedAssetsResourceWrapper>();
        return services;
    }
}
