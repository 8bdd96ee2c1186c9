using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Priteno.Core.Declarations.Calculate.Resources
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[DebuggerNonUserCode]
	internal class DeclarationCalculationErrorResources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		internal DeclarationCalculationErrorResources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new ResourceManager("Priteno.Core.Declarations.Calculate.Resources.DeclarationCalculationErrorResources", typeof(DeclarationCalculationErrorResources).Assembly);
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		internal static string AdvancePaymentComException => ResourceManager.GetString("AdvancePaymentComException", resourceCulture);

		internal static string AdvancePaymentComExceptionForOwner => ResourceManager.GetString("AdvancePaymentComExceptionForOwner", resourceCulture);

		internal static string AdvancePaymentFormValidInPeriod => ResourceManager.GetString("AdvancePaymentFormValidInPeriod", resourceCulture);

		internal static string AdvancePaymentSharesNotDefinedForOwner => ResourceManager.GetString("AdvancePaymentSharesNotDefinedForOwner", resourceCulture);

		internal static string AdvancePaymentTaxOfficeNotDefinedForOwner => ResourceManager.GetString("AdvancePaymentTaxOfficeNotDefinedForOwner", resourceCulture);

		internal static string AdvancePaymentUnexpectedException => ResourceManager.GetString("AdvancePaymentUnexpectedException", resourceCulture);

		internal static string AdvancePaymentUnexpectedExceptionForOwner => ResourceManager.GetString("AdvancePaymentUnexpectedExceptionForOwner", resourceCulture);

		internal static string AdvancePaymentYearMonthOutsideAccountingPeriod => ResourceManager.GetString("AdvancePaymentYearMonthOutsideAccountingPeriod", resourceCulture);

		internal static string IncomeStatementComException => ResourceManager.GetString("IncomeStatementComException", resourceCulture);

		internal static string IncomeStatementFormValidInPeriod => ResourceManager.GetString("IncomeStatementFormValidInPeriod", resourceCulture);

		internal static string IncomeStatementNoTaxOfficeDefinedForOwner => ResourceManager.GetString("IncomeStatementNoTaxOfficeDefinedForOwner", resourceCulture);

		internal static string IncomeStatementSharesNotDefinedForOwner => ResourceManager.GetString("IncomeStatementSharesNotDefinedForOwner", resourceCulture);

		internal static string IncomeStatementYearMonthOutsideAccountingPeriod => ResourceManager.GetString("IncomeStatementYearMonthOutsideAccountingPeriod", resourceCulture);

		internal static string NoOperatorPermission => ResourceManager.GetString("NoOperatorPermission", resourceCulture);

		internal static string NoTaxOfficeDefinedForCompany => ResourceManager.GetString("NoTaxOfficeDefinedForCompany", resourceCulture);

		internal static string PeriodInOwnerAmountsNotSpecifiedClearly => ResourceManager.GetString("PeriodInOwnerAmountsNotSpecifiedClearly", resourceCulture);

		internal static string QuarterlySettlementForCitDefined => ResourceManager.GetString("QuarterlySettlementForCitDefined", resourceCulture);

		internal static string QuarterlySettlementForVatDefined => ResourceManager.GetString("QuarterlySettlementForVatDefined", resourceCulture);

		internal static string QuarterlySettlementForVatUeDefined => ResourceManager.GetString("QuarterlySettlementForVatUeDefined", resourceCulture);

		internal static string TaxReturnComException => ResourceManager.GetString("TaxReturnComException", resourceCulture);

		internal static string TaxReturnComExceptionForOwner => ResourceManager.GetString("TaxReturnComExceptionForOwner", resourceCulture);

		internal static string TaxReturnNoPaycheckForEmployee => ResourceManager.GetString("TaxReturnNoPaycheckForEmployee", resourceCulture);

		internal static string TaxReturnUnexpectedException => ResourceManager.GetString("TaxReturnUnexpectedException", resourceCulture);

		internal static string TaxReturnUnexpectedExceptionForOwner => ResourceManager.GetString("TaxReturnUnexpectedExceptionForOwner", resourceCulture);
	}
}
