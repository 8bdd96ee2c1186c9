/*
 * Tracks one declaration's BoolDeklFlag together with the TypDeklaracjiDzialFirmy fixed at
 * construction.
 */
using Common.Enums;
using Meltalix.DB.Model;
namespace Meltalix.Data.Items
{
	public class DeklStatus
	{
		public TypDeklaracjiDzialFirmy Typ { get; private set; }

		public BoolDeklFlag Flag { get; set; }

		public DeklStatus(TypDeklaracjiDzialFirmy typ)
		{
			Typ = typ;
		}
	}
}
