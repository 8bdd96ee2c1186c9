/*
 * Checks whether a contractor's IsoCode names an EU member in KodysISO; a null or empty code gives
 * false.
 */
using System.Linq;
using Meltalix.Data.Items;
namespace Meltalix.Data
{
	public static class Extension
	{
		public static bool IsIsoUE(this KontrahentItem k)
		{
			if (!string.IsNullOrEmpty(k.IsoCode))
			{
				return KodysISO.KodyIso.Any((IsoItem a) => a.Iso2 == k.IsoCode && a.IsUE);
			}
			return false;
		}
	}
}
