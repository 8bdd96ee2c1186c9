/*
 * Registers both PIT-36 tools as scoped services and binds IPitService for each tool to
 * PitCalculationService closed over that same tool type, so each tool resolves its own calculation
 * service within a scope.
 */
using Microsoft.Extensions.DependencyInjection;
using Priteno.Core.Declarations.Pit;
using Priteno.Core.Declarations.Pit.PitTools;

namespace Priteno.Core.PitServiceRegistration
{
    internal static class PitServiceRegistrationExtensions
    {
        /// <summary>
        /// Returns the same collection, so calls can be chained.
        /// </summary>
        public static IServiceCollection AddPit36Services(this IServiceCollection services)
        {
            services
                .AddScoped<Pit36TaxReturnTool>()
                .AddScoped<Pit36AdvancePaymentTool>()
                .AddScoped<IPitService<Pit36TaxReturnTool>, PitCalculationService<Pit36TaxReturnTool>>()
                .AddScoped<IPitService<Pit36AdvancePaymentTool>, PitCalculationService<Pit36AdvancePaymentTool>>();

            return services;
        }
    }
}
