/*
 * Calculates a _PlVAT9 declaration for a given year and month, following a Setup, permission
 * check, Check and Calculate sequence. Setup stores the period and lock flag in fields that Check
 * and the preparation callback read later, so it has to be called first. Check validates against
 * the key PodatnikSkladaVAT9M together with the _PlVAT9 type, and the callback sets version 11
 * before running the document's OnLoadDoc script.
 */
using CDNDeklaracje;
using Microsoft.Extensions.DependencyInjection;
using Priteno.Core.Declarations.Calculate.Services.Common;
using Priteno.Results;
using Priteno.Results.Messages.Abstraction;
using System;
using System.Threading.Tasks;

namespace Priteno.Core.Declarations.Calculate.Services.TaxReturns
{
    public class Vat9MTaxReturn : IVat9MTaxReturn
    {
        private readonly IDeclarationCalculationDataHelper _declarationCalculationDataHelper;
        private readonly IDeclarationCalculationHelper _declarationCalculationHelper;
        private int _year;
        private int _month;
        private bool _lockAfterCalculation;

        public Vat9MTaxReturn(IDeclarationCalculationDataHelper declarationCalculationDataHelper, IDeclarationCalculationHelper declarationCalculationHelper)
        {
            this._declarationCalculationDataHelper = declarationCalculationDataHelper;
            this._declarationCalculationHelper = declarationCalculationHelper;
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
            return await this._declarationCalculationDataHelper.CheckOperatorHasPermission(30449);
        }

        public async Task<PritenoResult> Check()
        {
            return await this._declarationCalculationDataHelper.CheckBasicsForTaxReturn("PodatnikSkladaVAT9M", TypDeklarEnum._PlVAT9, this._year, this._month);
        }

        public Task<PritenoResult> Calculate()
        {
            // The helper returns its result synchronously and Task.FromResult only wraps it, so
            // awaiting this method does not free the thread during the calculation.
            return Task.FromResult(this._declarationCalculationHelper.CalculateTaxReturnWithCustomPreparationForCompany(new Action<IDeklaracja2>(this.PrepareTaxReturnForCalculate), TypDeklarEnum._PlVAT9.GetDeclarationGroupName(), this._lockAfterCalculation));
        }

        private void PrepareTaxReturnForCalculate(CDNDeklaracje.IDeklaracja2 d)
        {
            d.TypDeklar = TypDeklarEnum._PlVAT9;
            d.Wersja = 11;
            d.Rok = this._year;
            d.Miesiac = this._month;
            // Type, version, year and month are assigned before OnLoadDoc is executed, and the
            // edit mode after it.
            d.executeJS("OnLoadDoc");
            d.DeclarationWebEditMode = DeclarationWebEditModeEnum._Pozostale;
        }
    }
}
