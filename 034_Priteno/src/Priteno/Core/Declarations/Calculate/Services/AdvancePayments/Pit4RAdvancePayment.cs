/*
 * Configures and runs the advance payment calculation for the TypDeklarEnum_PIT4R declaration of a
 * company. Setup only stores the year, month and lock flag, so it must run before Check and
 * Calculate, which read those fields. OperatorHasPermissions and Check pass fixed arguments to the
 * data helper. Calculate passes ParameterInitializer to the calculation helper, which uses it to
 * fill in the declaration object.
 */
using System.Threading.Tasks;
using CDNBase;
using CDNDeklaracje;
using Priteno.Core.Abstractions;
using Priteno.Core.Declarations.Calculate.Services.Common;
using Priteno.Results;
using System;

namespace Priteno.Core.Declarations.Calculate.Services.AdvancePayments
{
	public class Pit4RAdvancePayment : IPit4RAdvancePayment, IDeclaration, IConfigurable, IPermissible, ICheckable, ICalculable
	{
		private readonly IDeclarationCalculationDataHelper _declarationCalculationDataHelper;

		private readonly IDeclarationCalculationHelper _declarationCalculationHelper;

		private readonly IPritenoApplication _pritenoApplication;

		private int _year;

		private int _month;

		private bool _lockAfterCalculation;

		public Pit4RAdvancePayment(IDeclarationCalculationDataHelper declarationCalculationDataHelper, IPritenoApplication pritenoApplication, IDeclarationCalculationHelper declarationCalculationHelper)
		{
			_declarationCalculationDataHelper = declarationCalculationDataHelper;
			_pritenoApplication = pritenoApplication;
			_declarationCalculationHelper = declarationCalculationHelper;
		}

		public Task<PritenoResult> Setup(int year, int month, bool lockAfterCalculation)
		{
			_year = year;
			_month = month;
			_lockAfterCalculation = lockAfterCalculation;
			return Task.FromResult(PritenoResult.Ok());
		}

		public async Task<PritenoResult> OperatorHasPermissions()
		{
			return await _declarationCalculationDataHelper.CheckOperatorHasPermission(20331);
		}

		public async Task<PritenoResult> Check()
		{
			return await _declarationCalculationDataHelper.CheckBasicsForAdvancePayment("PodatnikSkladaPIT4", TypDeklarEnum.TypDeklarEnum_PIT4R, _year, _month);
		}

		public Task<PritenoResult> Calculate()
		{
			return Task.FromResult(_declarationCalculationHelper.CalculateAdvancePaymentWithCustomPreparationForCompany(ParameterInitializer, TypDeklarEnum.TypDeklarEnum_PIT4R.GetDeclarationGroupName(), _lockAfterCalculation));
		}

		/// <summary>
		/// Fills the declaration from the stored year and month. BR_ModulPlace is 2 when ModulPK or
		/// ModulPKXL is above zero and 1 otherwise; for example, ModulPK 0 and ModulPKXL 3 give 2.
		/// </summary>
		private void ParameterInitializer(IDeklaracja2 d)
		{
			ParametryOperatora operatorParam = _pritenoApplication.Login.OperatorParam;
			d.TypDeklar = TypDeklarEnum.TypDeklarEnum_PIT4R;
			d.Wersja = 19;
			d.BR_ModulPlace = ((((IParametryOperatora)operatorParam).ModulPK > 0 || ((IParametryOperatora)operatorParam).ModulPKXL > 0) ? 2 : 1);
			d.Rok = _year;
			d.Miesiac = _month;
			// Runs only after every field above is set, so the OnLoadDoc script sees the type,
			// version, year and month.
			d.executeJS("OnLoadDoc");
		}
	}
}
