/*
 * Configures and runs the advance payment calculation for the TypDeklarEnum_PIT8AR declaration of
 * a company. Setup only stores the year, month and lock flag, so it must run before Check and
 * Calculate, which read those fields. The permission check and the basics check pass fixed
 * arguments to the data helper.
 */
using System.Threading.Tasks;
using CDNDeklaracje;
using Priteno.Core.Declarations.Calculate.Services.Common;
using Priteno.Results;
using System;

namespace Priteno.Core.Declarations.Calculate.Services.AdvancePayments
{
	public class Pit8ArAdvancePayment : IPit8ArAdvancePayment, IDeclaration, IConfigurable, IPermissible, ICheckable, ICalculable
	{
		private readonly IDeclarationCalculationDataHelper _declarationCalculationDataHelper;

		private readonly IDeclarationCalculationHelper _declarationCalculationHelper;

		private int _year;

		private int _month;

		private bool _lockAfterCalculation;

		public Pit8ArAdvancePayment(IDeclarationCalculationDataHelper declarationCalculationDataHelper, IDeclarationCalculationHelper declarationCalculationHelper)
		{
			_declarationCalculationDataHelper = declarationCalculationDataHelper;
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
			return await _declarationCalculationDataHelper.CheckOperatorHasPermission(24171);
		}

		public async Task<PritenoResult> Check()
		{
			return await _declarationCalculationDataHelper.CheckBasicsForAdvancePayment("PodatnikSkladaPIT8A", TypDeklarEnum.TypDeklarEnum_PIT8AR, _year, _month);
		}

		public Task<PritenoResult> Calculate()
		{
			// No custom initializer is passed here. The helper gets the year, month, declaration
			// type and the fixed value 16 directly, and its synchronous result is wrapped in an
			// already completed task.
			return Task.FromResult(_declarationCalculationHelper.CalculateAdvancePaymentForCompany(_year, _month, TypDeklarEnum.TypDeklarEnum_PIT8AR, 16, _lockAfterCalculation));
		}
	}
}
