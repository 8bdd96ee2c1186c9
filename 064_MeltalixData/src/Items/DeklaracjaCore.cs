/*
 * Bundles one DeklStatus per declaration kind with an IProgramFKClass handle for derived classes.
 * Each status is created up front with its department type: Pit4, ZusDRA and PPK use Kadry, every
 * other one uses Ksiegowosc. On an existing status only Flag can change, because Typ has a private
 * setter, though a whole status can be replaced.
 */
using Meltalix.Data.Interfaces;
using Common.Enums;
using Meltalix.DB.Model;
namespace Meltalix.Data.Items
{
	public class DeklaracjaCore
	{
		/// <summary>
		/// Kept for derived classes; this class only stores it.
		/// </summary>
		protected IProgramFKClass program;

		public DeklStatus Vat7 { get; set; } = new DeklStatus(TypDeklaracjiDzialFirmy.Ksiegowosc);


		public DeklStatus Pit4 { get; set; } = new DeklStatus(TypDeklaracjiDzialFirmy.Kadry);


		public DeklStatus Pit5 { get; set; } = new DeklStatus(TypDeklaracjiDzialFirmy.Ksiegowosc);


		public DeklStatus Vat27 { get; set; } = new DeklStatus(TypDeklaracjiDzialFirmy.Ksiegowosc);


		public DeklStatus Pit5L { get; set; } = new DeklStatus(TypDeklaracjiDzialFirmy.Ksiegowosc);


		public DeklStatus VatUE { get; set; } = new DeklStatus(TypDeklaracjiDzialFirmy.Ksiegowosc);


		public DeklStatus Jpk { get; set; } = new DeklStatus(TypDeklaracjiDzialFirmy.Ksiegowosc);


		public DeklStatus JpkV7 { get; set; } = new DeklStatus(TypDeklaracjiDzialFirmy.Ksiegowosc);


		public DeklStatus Vat9M { get; set; } = new DeklStatus(TypDeklaracjiDzialFirmy.Ksiegowosc);


		public DeklStatus ZusDRA { get; set; } = new DeklStatus(TypDeklaracjiDzialFirmy.Kadry);


		public DeklStatus PPK { get; set; } = new DeklStatus(TypDeklaracjiDzialFirmy.Kadry);


		public DeklStatus VIU_DO { get; set; } = new DeklStatus(TypDeklaracjiDzialFirmy.Ksiegowosc);


		public DeklStatus VAT8 { get; set; } = new DeklStatus(TypDeklaracjiDzialFirmy.Ksiegowosc);


		/// <summary>
		/// The status properties are already built by their initializers before this body runs, so
		/// only the program reference is set here.
		/// </summary>
		public DeklaracjaCore(IProgramFKClass program)
		{
			this.program = program;
		}
	}
}
