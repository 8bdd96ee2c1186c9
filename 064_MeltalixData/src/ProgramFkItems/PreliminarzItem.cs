/*
 * Describes one invoice with its party, amounts, dates, document kind and a list of
 * RozliczenieKBItem settlements that starts empty.
 */
using System;
using System.Collections.Generic;
namespace Meltalix.Data.ProgramFkItems
{
	public class PreliminarzItem
	{
		public int ZdarzenieId { get; set; }

		public int DokumentId { get; set; }

		public string NumerFaktury { get; set; } = string.Empty;


		public DateTime TerminPlatnosci { get; set; }

		public string PodmiotNazwa { get; set; } = string.Empty;


		public string PodmiotKod { get; set; } = string.Empty;


		public string PodmiotEmail { get; set; } = string.Empty;


		public string PodmiotTelefon { get; set; } = string.Empty;


		public string PodmiotNip { get; set; } = string.Empty;


		public string Opiekun { get; set; } = string.Empty;


		public int PoTerminie { get; set; }

		/// <summary>
		/// True only for a positive PoTerminie; 0 or a negative count gives false.
		/// </summary>
		public bool PlatnoscWymagana => PoTerminie > 0;

		public string Tytul { get; set; } = string.Empty;


		public int PodmiotID { get; set; }

		public decimal KwotaNetto { get; set; }

		public decimal KwotaVat { get; set; }

		public decimal KwotaFakury { get; set; }

		public decimal KwotaPozostalo { get; set; }

		public DateTime DataWystawienia { get; set; }

		public DateTime DataRealizacji { get; set; }

		public string RodzajDok { get; set; } = string.Empty;


		public object RodzajDokId { get; set; }

		public string StatusRozliczenie { get; set; } = string.Empty;


		public List<RozliczenieKBItem> Rozliczenia { get; set; } = new List<RozliczenieKBItem>();


		/// <summary>
		/// Nullable, unlike the other dates here, so it can be left without a value.
		/// </summary>
		public DateTime? DataZaplaty { get; set; }

		/// <summary>
		/// E.g. number "F/1", party "Alfa" and amount 123.45 give "F/1 - Alfa =&gt; 123.45", with
		/// the amount formatted in the current culture.
		/// </summary>
		public override string ToString()
		{
			return $"{NumerFaktury} - {PodmiotNazwa} => {KwotaFakury}";
		}
	}
}
