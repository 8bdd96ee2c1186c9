/*
 * Calculates the CIT declaration for a company. Setup must run first. It rejects companies whose
 * accountancy type is not FullAccountancyType, finds the last accounting period for the requested
 * month, and stores that period, its end year and month, and the lock flag in fields. Check and
 * Calculate read those fields. Calculate hands FillDefaultValues to the shared calculation helper
 * as the callback that fills in a new declaration.
 */
using System.Threading.Tasks;
using Priteno.Core.Declarations.Calculate.Models;
using Priteno.Core.Declarations.Calculate.Resources;
using Priteno.Core.Declarations.Calculate.Services.AdvancePayments;
using Priteno.Core.Declarations.Calculate.Services.Common;
using Priteno.Results;

namespace Priteno.Core.Declarations.Calculate.Services.TaxReturns
{
    public class Cit8TaxReturn : ICit8TaxReturn
    {
        private const int FullAccountancyType = 3;
        /// <summary>
        /// The permission id passed unchanged to CheckOperatorHasPermission.
        /// </summary>
        private const int DeclarationsPermissionId = 26047;

        private readonly IDeclarationCalculationDataHelper _declarationCalculationDataHelper;
        private readonly IDeclarationCalculationHelper _declarationCalculationHelper;
        private readonly IDeclarationCalculationResourceService _resources;

        /// <summary>
        /// These fields are set only by a successful Setup. Before that they hold 0, false and
        /// null, and FillDefaultValues would fail on m_accountingPeriod.Symbol.
        /// </summary>
        private int _calculationYear;
        private int _calculationMonth;
        private bool _lockAfterCalculation;
        private AccountingPeriod m_accountingPeriod;


        public Cit8TaxReturn(
            IDeclarationCalculationDataHelper declarationCalculationDataHelper,
            IDeclarationCalculationHelper declarationCalculationHelper,
            IDeclarationCalculationResourceService resources
        )
        {
            _declarationCalculationDataHelper = declarationCalculationDataHelper;
            _declarationCalculationHelper = declarationCalculationHelper;
            _resources = resources;
        }

        public async Task<PritenoResult> Setup(int year, int month, bool lockAfterCalculation)
        {
            // Any accountancy type other than FullAccountancyType stops setup with a warning that
            // the company does not file this return.
            if (_declarationCalculationDataHelper.GetAccountancyType() != FullAccountancyType)
            {
                return PritenoResult.Fail(
                    _resources.Warn.TaxReturnNotSubmittedByCompany(DeclarationNamesExtension.GetDeclarationGroupName(CDNDeklaracje.TypDeklarEnum.cit_cit_v1_6)));
            }

            var accountingPeriod = await _declarationCalculationDataHelper.GetLastAccountingPeriod(year, month);

            if (accountingPeriod == null)
            {
                return PritenoResult.Fail(
                     _resources.Warn.AccountingPeriodNotDefinedForTaxReturn(DeclarationNamesExtension.GetDeclarationGroupName(CDNDeklaracje.TypDeklarEnum.cit_cit_v1_6)));
            }

            m_accountingPeriod = accountingPeriod;

            // The declaration period comes from the end of the accounting period, not from the
            // requested month. For example, a request for month 6 inside a period ending in month
            // 12 gives _calculationMonth 12.
            _calculationYear = m_accountingPeriod.EndDate.Year;
            _calculationMonth = m_accountingPeriod.EndDate.Month;
            _lockAfterCalculation = lockAfterCalculation;

            return PritenoResult.Ok();
        }

        public async Task<PritenoResult> OperatorHasPermissions()
        {
            return (await _declarationCalculationDataHelper.CheckOperatorHasPermission(DeclarationsPermissionId));
        }


        public async Task<PritenoResult> Check()
        {
            // "PodatnikSkladaCIT2" is passed as-is, together with the declaration type and the
            // period stored by Setup.
            return (await _declarationCalculationDataHelper.CheckBasicsForTaxReturn(
                "PodatnikSkladaCIT2", CDNDeklaracje.TypDeklarEnum.cit_cit_v1_6,
                _calculationYear, _calculationMonth)
            );
        }

        public Task<PritenoResult> Calculate()
        {
            // The helper runs synchronously, so its result is wrapped in an already-completed
            // task.
            return Task.FromResult(_declarationCalculationHelper.CalculateTaxReturnWithCustomPreparationForCompany(FillDefaultValues,
                DeclarationNamesExtension.GetDeclarationGroupName(CDNDeklaracje.TypDeklarEnum.cit_cit_v1_6), _lockAfterCalculation));
        }

        private void FillDefaultValues(CDNDeklaracje.IDeklaracja2 declaration)
        {
            // Type, version, year and month are set before the OnLoadDoc script runs, so the
            // script sees them. OkresObrachunkowy is written only after the script has run.
            declaration.TypDeklar = CDNDeklaracje.TypDeklarEnum.cit_cit_v1_6;
            declaration.Wersja = TaxReturnVersions.cit_cit_v1_6;
            declaration.Rok = _calculationYear;
            declaration.Miesiac = _calculationMonth;

            declaration.executeJS("OnLoadDoc");
            declaration.set_Wartosc("OkresObrachunkowy", m_accountingPeriod.Symbol);

            declaration.DeclarationWebEditMode = CDNDeklaracje.DeclarationWebEditModeEnum.dwemViewPL;
        }
    }
}
