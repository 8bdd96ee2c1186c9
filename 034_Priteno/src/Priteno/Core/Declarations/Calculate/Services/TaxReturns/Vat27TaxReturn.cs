/*
 * Runs the calculation of a deV27 declaration for the company for one month. Setup stores year,
 * month and lock flag. Check runs the basic checks and then a quarterly-settlement rule read from
 * the company configuration. Calculate uses the helper's standard path with year, month and type
 * rather than a preparation callback. All later calls read the fields set in Setup, so Setup must
 * come first.
 */
using System;
using System.Threading.Tasks;
using CDNBase;
using CDNDeklaracje;
using Priteno.Core.Abstractions;
using Priteno.Core.Declarations.Calculate.Resources;
using Priteno.Core.Declarations.Calculate.Services.Common;
using Priteno.Results;
using Priteno.Results.Abstraction;

namespace Priteno.Core.Declarations.Calculate.Services.TaxReturns
{
    public class Vat27TaxReturn : IVat27TaxReturn
    {
        private readonly IDeclarationCalculationDataHelper _declarationCalculationDataHelper;
        private readonly IPritenoConfiguration _pritenoConfiguration;
        private readonly IDeclarationCalculationHelper _declarationCalculationHelper;
        private readonly IDeclarationCalculationResourceService _resources;
        private int _year;
        private int _month;
        private bool _lockAfterCalculation;

        public Vat27TaxReturn(IDeclarationCalculationDataHelper declarationCalculationDataHelper,
            IPritenoConfiguration pritenoConfiguration,
            IDeclarationCalculationHelper declarationCalculationHelper,
            IDeclarationCalculationResourceService resources)
        {
            _declarationCalculationDataHelper = declarationCalculationDataHelper;
            _pritenoConfiguration = pritenoConfiguration;
            _declarationCalculationHelper = declarationCalculationHelper;
            _resources = resources;
        }

        public Task<PritenoResult> Setup(int year, int month, bool lockAfterCalculation)
        {
            _year = year;
            // The month is kept as passed, so the return is calculated for that exact month.
            _month = month;
            _lockAfterCalculation = lockAfterCalculation;
            return Task.FromResult(PritenoResult.Ok());
        }

        public async Task<PritenoResult> OperatorHasPermissions()
        {
            // Returns the data helper's result for a fixed permission identifier without change.
            return await _declarationCalculationDataHelper.CheckOperatorHasPermission(30500);
        }

        public async Task<PritenoResult> Check()
        {
            var checkBasicsResult =
                await _declarationCalculationDataHelper.CheckBasicsForTaxReturn("PodatnikSkladaVAT27",
                    TypDeklarEnum.deV27, _year, _month);

            // A failed basic check is returned at once, so the quarterly rule is checked only when
            // the basics pass.
            if (checkBasicsResult.IsFail)
            {
                return checkBasicsResult;
            }

            var quarterlySettlementForVat = _pritenoConfiguration.GetValueOrDefault<int>("/Firma/Księgowość/Deklaracje/Rozliczanie VAT kwartalnie");
            // This fails only when all three hold. For example, the setting is 1, month 5 and year
            // 2016 fail, since 5 % 3 is 2. Month 6, or year 2017, passes. Any setting other than 1
            // skips the rule.
            if (quarterlySettlementForVat == 1 && _month % 3 != 0 && _year < 2017)
            {
                // The error is added to the existing result, which is then marked as a failure.
                return checkBasicsResult.With(_resources.Error.QuarterlySettlementForVatDefined()).AsFail();
            }

            return checkBasicsResult;
        }

        public Task<PritenoResult> Calculate()
        {
            // The calculation is synchronous, and its result is wrapped in a completed task. Year,
            // month and lock flag come from Setup.
            var result = _declarationCalculationHelper.CalculateTaxReturnForCompany(_year, _month, TypDeklarEnum.deV27, 2, _lockAfterCalculation);

            return Task.FromResult(result);
        }
    }
}
