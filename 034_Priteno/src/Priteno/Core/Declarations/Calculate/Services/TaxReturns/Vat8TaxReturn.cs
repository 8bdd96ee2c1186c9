/*
 * Calculates a _PlVAT8 declaration for one year and month through two shared helpers. Setup only
 * records the period and lock flag. OperatorHasPermissions and Check forward to the data helper,
 * and Calculate passes the calculation helper a callback that fills a declaration object with
 * type, version and period. Because the period lives in instance fields, Setup must run before
 * Check or Calculate, or both use year 0 and month 0.
 */
using CDNDeklaracje;
using Microsoft.Extensions.DependencyInjection;
using Priteno.Core.Declarations.Calculate.Services.Common;
using Priteno.Core.Declarations.Calculate.Services.TaxReturns;
using Priteno.Results;
using Priteno.Results.Messages.Abstraction;
using System;
using System.Threading.Tasks;

namespace Priteno.Core.Declarations.Calculate.Services.TaxReturns
{
    public class Vat8TaxReturn : IVat8TaxReturn
    {
        private readonly IDeclarationCalculationDataHelper _declarationCalculationDataHelper;
        private readonly IDeclarationCalculationHelper _declarationCalculationHelper;
        /// <summary>
        /// Set by Setup and read later by Check and PrepareTaxReturnForCalculate, so calling Setup
        /// again on the same instance changes what subsequent calls use.
        /// </summary>
        private int _year;
        private int _month;
        private bool _lockAfterCalculation;

        public Vat8TaxReturn(IDeclarationCalculationDataHelper declarationCalculationDataHelper, IDeclarationCalculationHelper declarationCalculationHelper)
        {
            this._declarationCalculationDataHelper = declarationCalculationDataHelper;
            this._declarationCalculationHelper = declarationCalculationHelper;
        }

        /// <summary>
        /// Stores the arguments without validating them and always returns a completed Ok result.
        /// </summary>
        public Task<PritenoResult> Setup(int year, int month, bool lockAfterCalculation)
        {
            this._year = year;
            this._month = month;
            this._lockAfterCalculation = lockAfterCalculation;

            return Task.FromResult(PritenoResult.Ok());
        }

        public async Task<PritenoResult> OperatorHasPermissions()
        {
            // The permission identifier is passed as a literal, and the data helper's result is
            // returned unchanged.
            return await this._declarationCalculationDataHelper.CheckOperatorHasPermission(30773);
        }

        public async Task<PritenoResult> Check()
        {
            return await this._declarationCalculationDataHelper.CheckBasicsForTaxReturn("PodatnikSkladaVAT8", TypDeklarEnum._PlVAT8, this._year, this._month);
        }

        public Task<PritenoResult> Calculate()
        {
            return Task.FromResult(this._declarationCalculationHelper.CalculateTaxReturnWithCustomPreparationForCompany(new Action<IDeklaracja2>(this.PrepareTaxReturnForCalculate), TypDeklarEnum._PlVAT8.GetDeclarationGroupName(), this._lockAfterCalculation));
        }

        private void PrepareTaxReturnForCalculate(CDNDeklaracje.IDeklaracja2 d)
        {
            d.TypDeklar = TypDeklarEnum._PlVAT8;
            d.Wersja = 12;
            d.Rok = this._year;
            d.Miesiac = this._month;
            d.executeJS("OnLoadDoc");
            d.DeclarationWebEditMode = DeclarationWebEditModeEnum._Pozostale;
        }
    }
}
