/*
 * Reports which edition is active; Type is fixed at Priteno, so only IsPriteno is true.
 */
namespace Priteno.ERP
{
	public class ErpInfo
	{
		public static ErpType Type => ErpType.Priteno;

		public static bool IsPriteno => Type == ErpType.Priteno;

		public static bool IsXL => Type == ErpType.XL;

		public static bool IsAltum => Type == ErpType.Altum;

		public static bool IsEnterprise => Type == ErpType.Enterprise;
	}
}
