/*
 * Runs the calculation of a deIRPTPIT8AR declaration for the company. Setup stores the year and
 * the lock flag, and the permission and basic checks run through the data helper. Calculate hands
 * Preparation to the calculation helper as the callback that fills in the declaration object.
 * Check and Preparation read the fields written in Setup, so Setup has to be called before them.
 */
using System.Threading.Tasks;
using CDNDeklaracje;
using Priteno.Core.Declarations.Calculate.Services.Common;
using Priteno.Results;
using Priteno.Results.Abstraction;

namespace Priteno.Core.Declarations.Calculate.Services.TaxReturns
{
    public class Pit8ArTaxReturn : IPit8ArTaxReturn
    {
        private readonly IDeclarationCalculationDataHelper _declarationCalculationDataHelper;
        private readonly IDeclarationCalculationHelper _declarationCalculationHelper;
        private int _year;
        private int _month;
        private bool _lockAfterCalculation;

        public Pit8ArTaxReturn(IDeclarationCalculationDataHelper declarationCalculationDataHelper,
            IDeclarationCalculationHelper declarationCalculationHelper)
        {
            _declarationCalculationDataHelper = declarationCalculationDataHelper;
            _declarationCalculationHelper = declarationCalculationHelper;
        }

        /// <summary>
        /// Only year and lock flag come from the caller. The month parameter is not used, and
        /// _month is fixed at 12.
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
            // Returns the data helper's verdict for a fixed permission identifier as is.
            return await _declarationCalculationDataHelper.CheckOperatorHasPermission(24171);
        }

        public async Task<PritenoResult> Check()
        {
            var checkBasicsResult =
                await _declarationCalculationDataHelper.CheckBasicsForTaxReturn("PodatnikSkladaPIT8A",
                    TypDeklarEnum.deIRPTPIT8AR, _year, _month);
            return checkBasicsResult;
        }

        public Task<PritenoResult> Calculate()
        {
            // The calculation runs synchronously and its result is returned in a completed task.
            // The group name is built from the declaration type that Preparation sets.
            var result =
                _declarationCalculationHelper.CalculateTaxReturnWithCustomPreparationForCompany(Preparation,
                    DeclarationNamesExtension.GetDeclarationGroupName(TypDeklarEnum.deIRPTPIT8AR), _lockAfterCalculation);

            return Task.FromResult(result);
        }

        private void Preparation(IDeklaracja2 d)
        {
            d.TypDeklar = TypDeklarEnum.deIRPTPIT8AR;
            d.Wersja = 14;

            d.Rok = _year;
            d.Miesiac = _month;

            // The load script runs once type, version, year and month are in place. Cel, the year
            // and the web edit mode are assigned after it.
            d.executeJS("OnLoadDoc");

            d.set_Wartosc("Cel", 1);
            d.Rok = _year;
            d.DeclarationWebEditMode = DeclarationWebEditModeEnum.deWebEditModeUpdate;
        }
    }
}
