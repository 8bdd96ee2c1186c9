/*
 * Runs the calculation of a deIRPTPIT4R declaration for the company as a sequence of calls. Setup
 * stores the year and the lock flag, and OperatorHasPermissions and Check verify access and
 * prerequisites through the data helper. Calculate then passes Preparation as a callback to the
 * calculation helper, which uses it to fill in the declaration object. Check and Preparation both
 * read the fields that Setup writes, so Setup must run first, or year and month stay 0.
 */
using System;
using System.Threading.Tasks;
using CDNBase;
using CDNDeklaracje;
using Priteno.Core.Abstractions;
using Priteno.Core.Declarations.Calculate.Services.Common;
using Priteno.Results;
using Priteno.Results.Abstraction;

namespace Priteno.Core.Declarations.Calculate.Services.TaxReturns
{
    public class Pit4RTaxReturn : IPit4RTaxReturn
    {
        private readonly IDeclarationCalculationDataHelper _declarationCalculationDataHelper;
        private readonly IPritenoApplication _pritenoApplication;
        private readonly IDeclarationCalculationHelper _declarationCalculationHelper;
        private int _year;
        private int _month;
        private bool _lockAfterCalculation;

        public Pit4RTaxReturn(IDeclarationCalculationDataHelper declarationCalculationDataHelper,
            IPritenoApplication pritenoApplication, IDeclarationCalculationHelper declarationCalculationHelper)
        {
            _declarationCalculationDataHelper = declarationCalculationDataHelper;
            _pritenoApplication = pritenoApplication;
            _declarationCalculationHelper = declarationCalculationHelper;
        }

        /// <summary>
        /// The month argument is ignored and _month is always 12. Check and Preparation therefore
        /// work with December of the given year, whatever month the caller passes.
        /// </summary>
        public Task<PritenoResult> Setup(int year, int month, bool lockAfterCalculation)
        {
            _year = year;
            _month = 12;
            _lockAfterCalculation = lockAfterCalculation;
            return Task.FromResult(PritenoResult.Ok());
        }

        public async Task<PritenoResult> OperatorHasPermissions()
        {
            // Asks the data helper about a fixed permission identifier and returns its result
            // unchanged.
            return await _declarationCalculationDataHelper.CheckOperatorHasPermission(20519);
        }

        public async Task<PritenoResult> Check()
        {
            var checkBasicsResult =
                await _declarationCalculationDataHelper.CheckBasicsForTaxReturn("PodatnikSkladaPIT4",
                    TypDeklarEnum.deIRPTPIT4R, _year, _month);
            return checkBasicsResult;
        }

        public Task<PritenoResult> Calculate()
        {
            // The helper's work is synchronous, and its result is wrapped in an already completed
            // task. The group name comes from the same declaration type that Preparation assigns.
            var result =
                _declarationCalculationHelper.CalculateTaxReturnWithCustomPreparationForCompany(Preparation,
                    DeclarationNamesExtension.GetDeclarationGroupName(TypDeklarEnum.deIRPTPIT4R), _lockAfterCalculation);

            return Task.FromResult(result);
        }

        private void Preparation(IDeklaracja2 d)
        {
            d.TypDeklar = TypDeklarEnum.deIRPTPIT4R;
            d.Wersja = 13;

            d.Rok = _year;
            d.Miesiac = _month;
            var mod = _pritenoApplication.Login.OperatorParam;
            // This is 2 when the operator has ModulPK or ModulPKXL above 0, otherwise 1. For
            // example, ModulPK 0 and ModulPKXL 3 give 2.
            d.BR_ModulPlace = mod.ModulPK > 0 || mod.ModulPKXL > 0 ? 2 : 1;
            // Type, version, year, month and this flag are all assigned before the document's load
            // script runs, so the script runs on a document that already carries them. CelDekl is
            // set only after it.
            d.executeJS("OnLoadDoc");
            d.set_Wartosc("CelDekl", 1);
        }
    }
}
