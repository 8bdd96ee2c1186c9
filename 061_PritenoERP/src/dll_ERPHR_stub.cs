/*
 * Declares the COM interface that ERPHR implements and the edition enum; GetERPHRType returns
 * numbers equal to these enum values.
 */
using System.Runtime.InteropServices;

namespace Priteno.ERP
{
	[ComVisible(true)]
	[Guid("4D779599-10B9-45DF-AD0F-2CCEE52CC1A9")]
	public interface IERPHR
	{
		int GetERPHRType();

		string GetString(string name);

		string FormatErpName(string str);

		string ReplaceDefaultErpName(string str);
	}

	public enum ErpType
	{
		Priteno = 0,
		XL = 1,
		Altum,
		Enterprise
	}
}
