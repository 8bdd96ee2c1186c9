/*
 * Gives COM clients the active edition and its resource strings by forwarding each call to
 * ErpInfo, ErpResourceManager or ErpResources.
 */
using System.Runtime.InteropServices;

namespace Priteno.ERP
{
	[ProgId("CALREBEX.ERPHR")]
	[ComDefaultInterface(typeof(IERPHR))]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	[Guid("63135C10-825B-413A-A2B1-D84F44C2F9E6")]
	public class ERPHR : IERPHR
	{
		public int GetERPHRType()
		{
			switch (ErpInfo.Type)
			{
				case ErpType.XL:
					return 1;
				case ErpType.Altum:
					return 2;
				case ErpType.Enterprise:
					return 3;
				default:
					// Priteno lands here and gives 0, which matches its enum value; XL, Altum and
					// Enterprise give 1 to 3.
					return 0;
			}
		}

		public string GetString(string name)
		{
			return ErpResourceManager.GetString(name);
		}

		public string FormatErpName(string str)
		{
			return ErpResources.FormatErpName(str);
		}

		public string ReplaceDefaultErpName(string str)
		{
			return ErpResources.ReplaceDefaultErpName(str);
		}
	}
}
