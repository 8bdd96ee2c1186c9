/*
 * Models a VAT register document: a generic base keeps header data, a contractor, JPK codes and
 * positions whose totals are summed on demand, and RejestrVatItem adds payment, Kategoria, Waluta
 * and Korekta fields. Positions are PozycjaRejestruItem lines built on PozycjaVatBase, which keep
 * their own amounts; AddPozycja creates them from stored values. RozliczenieKBItem is a separate
 * settlement record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Enums;
using Common.FK.Items;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
namespace Meltalix.Data.ProgramFkItems
{
	public class RejestrVatBase<TPoz> : IRejestrVat, IAddedObject where TPoz : IPozycjaRvatItem
	{
		public int ID { get; set; } = -1;


		public bool Edit { get; set; }

		public TypRejestru TypRejestru { get; set; } = TypRejestru.Sprzedaz;

		/// <summary>
		/// Alias for TypRejestru, so both names read and write one value.
		/// </summary>
		public TypRejestru Typ { get => TypRejestru; set => TypRejestru = value; }


		public string NumerDokumentu { get; set; } = string.Empty;


		public DateTime? DataOperacji { get; set; }

		public DateTime? DataDokumentu { get; set; }

		public DateTime? DataWystawienia { get; set; }

		public int? OkresVatRokMies { get; set; }

		public string IdKsiegowe { get; set; } = string.Empty;


		public DefDokumentuFk DefDokumentu { get; set; } = new DefDokumentuFk();


		/// <summary>
		/// These three totals are recomputed on every read; e.g. positions with net 100.00 and
		/// 50.50 give 150.50, and a null list gives 0.
		/// </summary>
		public decimal RazemNetto
		{
			get
			{
				if (Pozycje != null)
				{
					return Pozycje.Sum((TPoz a) => a.Netto);
				}
				return decimal.Zero;
			}
		}

		public decimal RazemVat
		{
			get
			{
				if (Pozycje != null)
				{
					return Pozycje.Sum((TPoz a) => a.VAT);
				}
				return decimal.Zero;
			}
		}

		public decimal RazemBrutto
		{
			get
			{
				if (Pozycje != null)
				{
					return Pozycje.Sum((TPoz a) => a.Brutto);
				}
				return decimal.Zero;
			}
		}

		public List<KodJPKVatItem> KodyJpkVat { get; set; } = new List<KodJPKVatItem>();


		public IKontrahentItem Kontrahent { get; set; }

		public string Opis { get; set; } = string.Empty;


		public List<TPoz> Pozycje { get; set; } = new List<TPoz>();


		/// <summary>
		/// Builds a new list on every call, so adding to or removing from it leaves Pozycje
		/// unchanged.
		/// </summary>
		List<IPozycjaRvatItem> IRejestrVat.Pozycje => Pozycje.Cast<IPozycjaRvatItem>().ToList();
	}

	public class RejestrVatItem : RejestrVatBase<PozycjaRejestruItem>
	{
		private KategoriaKodOpisClass kategoria;

		private DateTime? termin;

		public string NumerObcy { get; set; } = string.Empty;


		public string Rejestr { get; set; } = string.Empty;


		public string FormaPlatnosci { get; set; } = string.Empty;


		public DateTime? DataZaplaty { get; set; }

		public DateTime? DataObowiazkuPodatkowego { get; set; }

		public DateTime? DataPrawaOdliczenia { get; set; }

		public bool JPK { get; set; }

		public bool CzyZaplacono { get; set; }

		public string KategoriaOpis { get; set; } = string.Empty;


		public KategoriaKodOpisClass Kategoria
		{
			get
			{
				return kategoria;
			}
			// The value must not be null, because its Opis is copied into KategoriaOpis.
			set
			{
				kategoria = value;
				KategoriaOpis = value.Opis;
			}
		}

		public bool RozliczacWDeklaracjiVat { get; set; }

		public bool Rozliczono { get; set; } = true;


		public bool Wewnetrzny { get; set; }

		public IKontrahentItem Platnik { get; set; }

		public ValueItem Waluta { get; set; }

		public DateTime? DataKursu { get; set; }

		public string NumerRachunkuBankowego { get; set; } = string.Empty;


		public bool RozliczacVatUE { get; set; }

		public bool MetodaKasowa { get; set; }

		public bool Korekta { get; set; }

		public string KorektaNumer { get; set; } = string.Empty;


		public int? DokumentPowiazanyID { get; set; }

		public StatusDodaniarejestruVAT StatusDodania { get; set; } = StatusDodaniarejestruVAT.Rozpoczeto;


		public int? Export { get; set; }

		public ValueItem Magazyn { get; set; }

		/// <summary>
		/// Falls back to DataZaplaty while no explicit date is set; setting null restores that
		/// fallback.
		/// </summary>
		public DateTime? Termin
		{
			get
			{
				if (!termin.HasValue && DataZaplaty.HasValue)
				{
					return DataZaplaty.Value;
				}
				return termin;
			}
			set
			{
				termin = value;
			}
		}

		public RejestrVatItem()
		{
			Pozycje = new List<PozycjaRejestruItem>();
			KodyJpkVat = new List<KodJPKVatItem>();
		}

		/// <summary>
		/// Init stores the amounts as given, without recalculation or events; the int ID is boxed,
		/// so it only matches rates whose ID equals it as an int.
		/// </summary>
		public void AddPozycja(decimal netto, decimal vat, decimal brutto, int id_stawki, StawkiVAT symbol_stawki, List<StawkaVat> stawki_vat)
		{
			PozycjaRejestruItem poz = new PozycjaRejestruItem(stawki_vat)
			{
				StawkaVatSymbol = symbol_stawki
			};
			poz.Init(netto, vat, brutto, id_stawki);
			Pozycje.Add(poz);
		}

		/// <summary>
		/// Same effect as the Kategoria setter, with the same non-null requirement.
		/// </summary>
		public void SetKategoria(KategoriaKodOpisClass k)
		{
			kategoria = k;
			KategoriaOpis = k.Opis;
		}
	}
	/// <summary>
	/// The parameterless constructor supplies an empty rate list, so no rate ID resolves and
	/// setting Netto then gives VAT 0 and gross equal to net.
	/// </summary>
	public class PozycjaRejestruItem : PozycjaVatBase, IPozycjaRvatItem
	{
		public string KategoriaKod { get; set; } = string.Empty;


		public string KategoriaOpis { get; set; } = string.Empty;


		public string KategoriaKod2 { get; set; } = string.Empty;


		public string KategoriaOpis2 { get; set; } = string.Empty;


		public StawkiVAT StawkaVatSymbol { get; set; } = StawkiVAT.D;


		/// <summary>
		/// Quantity times unit net; Ilosc starts at 0, and e.g. 3 × 12.50 gives 37.50.
		/// </summary>
		public decimal NettoRazem => Ilosc * Netto;

		public int? Rodzaj { get; set; }

		public int? Odliczenia { get; set; }

		public int? KolumnaKPiR { get; set; }

		public PozycjaRejestruItem(List<StawkaVat> stawki_vat)
			: base(stawki_vat)
		{
		}

		public PozycjaRejestruItem()
			: base(new List<StawkaVat>())
		{
		}
	}
	/// <summary>
	/// One settlement entry with its number, amount, document date and DniZwloki count.
	/// </summary>
	public class RozliczenieKBItem
	{
		public string Numer { get; set; } = string.Empty;


		public decimal Kwota { get; set; }

		public DateTime DataDok { get; set; }

		public int DniZwloki { get; set; }
	}
}
