/*
 * Calculates a _PlVATUE declaration for a year and month. Setup stores the period and lock flag
 * that Check and Calculate read later, so it must be called first. Check adds one
 * configuration-dependent period rule on top of the shared basic checks. Calculate passes the
 * period and type straight to the company calculation helper rather than a preparation callback.
 */
using CDNDeklaracje;
using Microsoft.Extensions.DependencyInjection;
using Priteno.Core.Abstractions;
using Priteno.Core.Declarations.Calculate.Resources;
using Priteno.Core.Declarations.Calculate.Services.Common;
using Priteno.Results;
using Priteno.Results.Messages.Abstraction;
using System.Threading.Tasks;

namespace Priteno.Core.Declarations.Calculate.Services.TaxReturns
{
    public class VatUeTaxReturn : IVatUeTaxReturn
    {
        private readonly IDeclarationCalculationDataHelper _declarationCalculationDataHelper;
        private readonly IPritenoConfiguration _pritenoConfiguration;
        private readonly IDeclarationCalculationHelper _declarationCalculationHelper;
        private readonly IDeclarationCalculationResourceService _resources;
        private int _year;
        private int _month;
        private bool _lockAfterCalculation;

        public VatUeTaxReturn(IDeclarationCalculationDataHelper declarationCalculationDataHelper, IPritenoConfiguration pritenoConfiguration, IDeclarationCalculationHelper declarationCalculationHelper, IDeclarationCalculationResourceService resources)
        {
            this._declarationCalculationDataHelper = declarationCalculationDataHelper;
            this._pritenoConfiguration = pritenoConfiguration;
            this._declarationCalculationHelper = declarationCalculationHelper;
            this._resources = resources;
        }

        public Task<PritenoResult> Setup(int year, int month, bool lockAfterCalculation)
        {
            this._year = year;
            this._month = month;
            this._lockAfterCalculation = lockAfterCalculation;

            return Task.FromResult(PritenoResult.Ok());
        }

        public async Task<PritenoResult> OperatorHasPermissions()
        {
            return await this._declarationCalculationDataHelper.CheckOperatorHasPermission(20351);
        }
        public async Task<PritenoResult> Check()
        {
            var result = await this._declarationCalculationDataHelper.CheckBasicsForTaxReturn("PodatnikSkladaVATUE", TypDeklarEnum._PlVATUE, this._year, this._month);
            // A failed basic check is returned as is, so the configuration rule below is evaluated
            // only for periods that passed it.
            if (result.IsFail)
                return result;

            // Fails only when all three conditions hold: the configured value equals 2, the month
            // is not a multiple of 3, and the year is before 2017. With value 2, month 5 and year
            // 2016, the check fails because 5 % 3 = 2. Month 6 passes, and so does month 5 in
            // 2017.
            if (this._pritenoConfiguration.GetValueOrDefault<int>("/Firma/Księgowość/Deklaracje/Deklaracje VAT-UE składane") == 2 && this._month % 3 != 0 && this._year < 2017)
                return result.With(this._resources.Error.QuarterlySettlementForVatUeDefined()).AsFail();

            return result;
        }

        public Task<PritenoResult> Calculate()
        {
            return Task.FromResult(this._declarationCalculationHelper.CalculateTaxReturnForCompany(this._year, this._month, TypDeklarEnum._PlVATUE, 5, this._lockAfterCalculation));
        }
    }
}
