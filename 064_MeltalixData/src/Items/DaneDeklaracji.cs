/*
 * Groups a Kontrahenci firm with its list of Podatek entries, which starts empty.
 */
using System.Collections.Generic;
using Meltalix.DB.Model;
namespace Meltalix.Data.Items
{
	public class DaneDeklaracji
	{
		public Kontrahenci Firma { get; set; }

		public List<Podatek> Podatek { get; set; } = new List<Podatek>();

	}
}
