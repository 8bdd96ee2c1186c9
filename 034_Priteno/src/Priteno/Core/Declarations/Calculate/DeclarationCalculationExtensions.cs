/*
 * Registers the declaration calculation services in a dependency injection container. The
 * calculator, its two helpers and the resource service are scoped, so every consumer within one
 * scope shares a single instance of each. Every advance payment and tax return class is transient,
 * so each resolve creates a new object. The same collection is returned, so the call can be
 * chained during startup.
 */
using Microsoft.Extensions.DependencyInjection;
using Priteno.Core.Declarations.Calculate.Resources;
using Priteno.Core.Declarations.Calculate.Services.AdvancePayments;
using Priteno.Core.Declarations.Calculate.Services.Common;
using Priteno.Core.Declarations.Calculate.Services.TaxReturns;

namespace Priteno.Core.Declarations.Calculate
{
    public static class DeclarationCalculationExtensions
    {
        public static IServiceCollection AddDeclarationCalculationServices(this IServiceCollection serviceCollection)
        {
            serviceCollection.AddScoped<IDeclarationCalculator, DeclarationCalculator>();
            serviceCollection.AddScoped<IDeclarationCalculationHelper, DeclarationCalculationHelper>();
            serviceCollection.AddScoped<IDeclarationCalculationDataHelper, DeclarationCalculationDataHelper>();

            // Transient registration matters here. Classes such as Cit8TaxReturn keep state from
            // Setup in instance fields, so a new object per resolve stops one calculation's period
            // from leaking into another.
            serviceCollection.AddTransient<IPit28AdvancePayment, Pit28AdvancePayment>();
            serviceCollection.AddTransient<IPit36AdvancePayment, Pit36AdvancePayment>();
            serviceCollection.AddTransient<IPit4RAdvancePayment, Pit4RAdvancePayment>();
            serviceCollection.AddTransient<IPit8ArAdvancePayment, Pit8ArAdvancePayment>();
            serviceCollection.AddTransient<ICit8AdvancePayment, Cit8AdvancePayment>();

            serviceCollection.AddTransient<IPit36TaxReturn, Pit36TaxReturn>();
            serviceCollection.AddTransient<IPit8ArTaxReturn, Pit8ArTaxReturn>();
            serviceCollection.AddTransient<IPit4RTaxReturn, Pit4RTaxReturn>();
            serviceCollection.AddTransient<IJpkV7TaxReturn, JpkV7TaxReturn>();
            serviceCollection.AddTransient<IDraTaxReturn, DraTaxReturn>();
            serviceCollection.AddTransient<ICit8TaxReturn, Cit8TaxReturn>();

            serviceCollection.AddTransient<IPit28TaxReturn, Pit28TaxReturn>();
            serviceCollection.AddTransient<IPit11TaxReturn, Pit11TaxReturn>();

            serviceCollection.AddTransient<IVat8TaxReturn, Vat8TaxReturn>();
            serviceCollection.AddTransient<IVat9MTaxReturn, Vat9MTaxReturn>();
            serviceCollection.AddTransient<IVat27TaxReturn, Vat27TaxReturn>();
            serviceCollection.AddTransient<IVatUeTaxReturn, VatUeTaxReturn>();

            // Scoped, like the helpers above, so the tax return classes resolved in one scope
            // share this resource service.
            serviceCollection.AddScoped<IDeclarationCalculationResourceService, DeclarationCalculationResourceService>();

            return serviceCollection;
        }
    }
}
