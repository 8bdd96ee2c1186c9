/*
 * VAT position whose rates come from an IProgramFKClass; a new position preselects the 23 rate
 * when one exists, and turning OdwrotneObciazenie on switches it to the NP rate and the "Nie"
 * deduction entry.
 */
using System.Collections.Generic;
using System.Linq;
using Common.FK.Items;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
namespace Meltalix.Data.ProgramFkItems
{
	public class PozycjaClass : PozycjaVatBase
	{
		private bool odwrotne_obciazenie;

		private readonly IProgramFKClass priteno;

		public string Kategoria { get; set; } = string.Empty;

		public string KategoriaOpis { get; set; } = string.Empty;

		public string Kategoria2 { get; set; } = string.Empty;

		public string KategoriaOpis2 { get; set; } = string.Empty;

		/// <summary>
		/// KolumnaID, RodzajID and OdliczeniaID start at 3, 1 and 1; only OdliczeniaID is changed
		/// by this class.
		/// </summary>
		public int KolumnaID { get; set; } = 3;

		public int RodzajID { get; set; } = 1;

		public int OdliczeniaID { get; set; } = 1;

		public bool OdwrotneObciazenie
		{
			get
			{
				return odwrotne_obciazenie;
			}
			// Only true triggers the switch; setting false later leaves the NP rate and
			// OdliczeniaID as they were.
			set
			{
				odwrotne_obciazenie = value;
				if (odwrotne_obciazenie)
				{
					OdwrotneObciazenieCalculate();
				}
			}
		}

		public PozycjaClass(IProgramFKClass priteno)
			: base(priteno.NazwyStawekVat)
		{
			this.priteno = priteno;
			// Assigning through IDStawkaVat resolves the rate and recomputes VAT; with no 23 rate
			// the key stays at boxed 0.
			StawkaVat stawkaVat = priteno.NazwyStawekVat.FirstOrDefault((StawkaVat s) => s.Wartosc == 23m);
			if (stawkaVat != null)
			{
				IDStawkaVat = stawkaVat.ID;
			}
		}

		private void OdwrotneObciazenieCalculate()
		{
			// NP is matched case-insensitively by upper-casing; if it is missing nothing changes,
			// and OdliczeniaID is only updated when OdliczeniaVAT holds an entry named Nie.
			StawkaVat stawkaVat = priteno.NazwyStawekVat.FirstOrDefault((StawkaVat s) => s.Nazwa.ToUpper() == "NP");
			if (stawkaVat != null)
			{
				IDStawkaVat = stawkaVat.ID;
				DaneClass daneClass = priteno.GetPropertyValue<List<DaneClass>>("OdliczeniaVAT").FirstOrDefault((DaneClass g) => g.Nazwa == "Nie");
				if (daneClass != null)
				{
					OdliczeniaID = daneClass.Wartosc;
				}
			}
		}
	}
}
