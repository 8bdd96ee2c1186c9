/*
 * Keeps a VAT line's net, VAT and gross in step with a rate looked up by ID in the list given to
 * the constructor. Setting Netto or a rate recalculates forward, Brutto splits backward, and VAT
 * just adds to net; each of these setters then raises PozycjaValueEventHandler with the changed
 * value. Init loads stored amounts without recalculating or raising events, keeping them even if
 * they disagree with the rate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Enums;
using Meltalix.Data.Events;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using DalreFen.DaneFaktury;
using DalreFen.DaneFaktury.HelperItems;
namespace Meltalix.Data.ProgramFkItems
{
	public class PozycjaVatBase : IPozycjaRvatItem, IPozycjaVat, ICloneable
	{
		private decimal netto;

		private decimal vat;

		private decimal brutto;

		private StawkaVat stawka;

		private readonly List<StawkaVat> stawki_vat;

		/// <summary>
		/// Starts as boxed 0 and is matched with Equals against each rate's ID, so a key boxed as a
		/// different numeric type than the IDs finds no rate.
		/// </summary>
		private object id_stawka = 0;

		public bool Podzielono { get; set; }

		public PositionItem PositionItem { get; set; }

		public decimal Netto
		{
			get
			{
				return netto;
			}
			set
			{
				netto = value;
				Oblicz();
				OnNettoChanged();
				ChangeValue(value, ChangeValueType.Netto);
			}
		}

		public decimal VAT
		{
			get
			{
				return vat;
			}
			// Net stays; gross becomes net plus this VAT, unrounded and whatever the rate.
			set
			{
				vat = value;
				brutto = vat + netto;
				OnVatChanged();
				ChangeValue(value, ChangeValueType.Vat);
			}
		}

		public decimal Brutto
		{
			get
			{
				return brutto;
			}
			set
			{
				brutto = value;
				ObliczOdBrutto();
				OnBruttoChanged();
				ChangeValue(value, ChangeValueType.Brutto);
			}
		}

		public StawkaVat StawkaVat
		{
			get
			{
				return stawka;
			}
			// Takes the rate object directly, even one outside the list, and recomputes from it;
			// unlike IDStawkaVat it skips OnStawkaVatChanged.
			set
			{
				stawka = value;
				id_stawka = value?.ID;
				Oblicz();
				ChangeValue(vat, ChangeValueType.Vat);
			}
		}

		/// <summary>
		/// Null gives ZERO, names NP and ZW match exactly, then 0, 5 and 8 map to their members and
		/// any other value, e.g. 7, falls to DWADZIESCIA_TRZY.
		/// </summary>
		public StawkaVatMob StawkaVatMob
		{
			get
			{
				if (stawka == null)
				{
					return StawkaVatMob.ZERO;
				}
				if (stawka.Nazwa == "NP")
				{
					return StawkaVatMob.NP;
				}
				if (stawka.Nazwa == "ZW")
				{
					return StawkaVatMob.ZW;
				}
				return stawka.Wartosc switch
				{
					default(decimal) => StawkaVatMob.ZERO, 
					5m => StawkaVatMob.PIEC, 
					8m => StawkaVatMob.OSIEM, 
					23m => StawkaVatMob.DWADZIESCIA_TRZY, 
					_ => StawkaVatMob.DWADZIESCIA_TRZY, 
				};
			}
		}

		public object IDStawkaVat
		{
			get
			{
				return id_stawka;
			}
			// If no rate matches, stawka becomes null but VAT and gross keep their old values,
			// because ChangeStawkaVat recomputes only on a match.
			set
			{
				id_stawka = value;
				ChangeStawkaVat(true);
				OnStawkaVatChanged();
				ChangeValue(vat, ChangeValueType.StawkaVat);
			}
		}

		public decimal KwotaNetto { get => Netto; set => Netto = value; }

		public decimal KwotaVat { get => VAT; set => VAT = value; }

		public decimal KwotaBrutto { get => Brutto; set => Brutto = value; }

		public object IdStawka { get => IDStawkaVat; set => IDStawkaVat = value; }

		public TypRejestru TypRejestru { get; set; } = TypRejestru.Sprzedaz;


		public decimal Ilosc { get; set; }

		public string NazwaTowaruUslugi { get; set; } = string.Empty;


		public event PozycjaValueChangeDelegate PozycjaValueEventHandler;

		public PozycjaVatBase(List<StawkaVat> stawki_vat)
		{
			this.stawki_vat = stawki_vat;
		}

		public void Init(decimal netto, decimal vat, decimal brutto, object idStawkaVat)
		{
			this.netto = netto;
			this.vat = vat;
			this.brutto = brutto;
			id_stawka = idStawkaVat;
			ChangeStawkaVat(oblicz: false);
		}

		protected void ChangeStawkaVat(bool oblicz)
		{
			stawka = stawki_vat.FirstOrDefault((StawkaVat s) => s.ID.Equals(id_stawka));
			if (stawka != null && oblicz)
			{
				Oblicz();
			}
		}

		/// <summary>
		/// Example: net 99.99 at 23 gives 22.9977, rounded to 23.00, and gross 122.99; without a
		/// rate VAT is 0 and gross equals net.
		/// </summary>
		protected void Oblicz()
		{
			if (stawka != null)
			{
				vat = Math.Round(netto * stawka.Wartosc / 100m, 2, MidpointRounding.AwayFromZero);
				brutto = Math.Round(netto + vat, 2);
			}
			else
			{
				vat = 0m;
				brutto = netto;
			}
		}

		/// <summary>
		/// Example: gross 10.00 at 23 gives 10 / 1.23 = 8.1300…, rounded to 8.13, and VAT 1.87 as
		/// the remainder, so a two-decimal gross always splits exactly.
		/// </summary>
		protected void ObliczOdBrutto()
		{
			if (stawka != null)
			{
				netto = Math.Round(brutto / (1m + stawka.Wartosc / 100m), 2);
				vat = Math.Round(brutto - netto, 2);
			}
			else
			{
				vat = 0m;
				netto = brutto;
			}
		}

		protected virtual void OnNettoChanged()
		{
		}

		protected virtual void OnVatChanged()
		{
		}

		protected virtual void OnBruttoChanged()
		{
		}

		protected virtual void OnStawkaVatChanged()
		{
		}

		/// <summary>
		/// Shallow copy: the rate list, PositionItem, the current rate and the event subscribers
		/// are shared with the original.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}

		private void ChangeValue(decimal v, ChangeValueType t)
		{
			PozycjaValueChange e = new PozycjaValueChange(v, t, this);
			OnValueChange(e);
		}

		private void OnValueChange(PozycjaValueChange e)
		{
			if (this.PozycjaValueEventHandler != null)
			{
				this.PozycjaValueEventHandler(e);
			}
		}
	}
}
