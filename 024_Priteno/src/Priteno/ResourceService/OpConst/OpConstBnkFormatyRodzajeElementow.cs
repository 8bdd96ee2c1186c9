/*
 * Builds a COM-visible catalogue of element kinds keyed by integer id. The constructor first fills
 * a private map from id to text, taken from a resources class. FillUpDictionary then creates one
 * OpConstBnkFormatyRodzajElementu per id with fixed arguments for that id and copies them into the
 * public itemsDictionary, ordered by name. The first flag selects the text source: either the
 * resources class's properties or explicit pl-PL lookups through its ResourceManager. The second
 * flag leaves element 30 out, ReloadCollectionWithDefaultResources rebuilds an existing instance,
 * and getItemByKey and getItemByName read the finished catalogue.
 */
using ResourceServer.Resources;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
	/// <summary>
	/// COM registration attributes: the class is exposed under this GUID and ProgId with
	/// IOpConstBnkFormatyRodzajeElementow as its default interface, so COM clients see the members
	/// through that interface.
	/// </summary>
	[Guid("66898E6F-1A6C-4c4d-BE38-B02545B76279")]
	[ProgId("Priteno.ResourceService.OpConst.OpConstBnkFormatyRodzajeElementow")]
	[ComVisible(true)]
	[ComDefaultInterface(typeof(IOpConstBnkFormatyRodzajeElementow))]
	public class OpConstBnkFormatyRodzajeElementow : IOpConstBnkFormatyRodzajeElementow
	{
		/// <summary>
		/// Parameterless constructor, needed for COM activation; it builds the catalogue from the
		/// resources class's properties and includes element 30.
		/// </summary>
		public OpConstBnkFormatyRodzajeElementow() : this(false, false)
		{
		}

		/// <summary>
		/// Both dictionaries must exist before FillUpDictionary runs, because the build clears and
		/// then adds to them; swapping the order would throw NullReferenceException.
		/// </summary>
		public OpConstBnkFormatyRodzajeElementow(bool _forceDefaultLanguage, bool _noBZWBKChecksum)
		{
			this.itemsDictionary = new Dictionary<int, IOpConstBnkFormatyRodzajElementu>();
			this.resourceDictionary = new Dictionary<int, string>();
			// The first flag chooses the explicit pl-PL lookup path, and the second flag, when
			// true, drops element 30 from the catalogue.
			this.FillUpDictionary(_forceDefaultLanguage, _noBZWBKChecksum);
		}

		/// <summary>
		/// Loads id-to-text pairs from the static properties of the resources class, so the culture
		/// used is whichever those properties resolve, not one chosen here.
		/// </summary>
		private void prepareResources()
		{
			// Clearing first lets the method run again on the same instance, since Add throws
			// ArgumentException on a key that is already present.
			this.resourceDictionary.Clear();
			// Every id added here is looked up again in FillUpDictionary, and the ids are listed
			// in no numeric order. A new element therefore needs a matching entry here, in
			// prepareEnglishResources and in FillUpDictionary, and each id may appear only once.
			this.resourceDictionary.Add(16, constBnkFormatyRodzajeElementow_Resources.nazwa_Adres_banku_podmiotu__kod_i_miasto);
			this.resourceDictionary.Add(17, constBnkFormatyRodzajeElementow_Resources.nazwa_Adres_banku_podmiotu__ulica);
			this.resourceDictionary.Add(10, constBnkFormatyRodzajeElementow_Resources.nazwa_Adres_banku_własnego__kod_i_miasto);
			this.resourceDictionary.Add(11, constBnkFormatyRodzajeElementow_Resources.nazwa_Adres_banku_własnego__ulica);
			this.resourceDictionary.Add(22, constBnkFormatyRodzajeElementow_Resources.nazwa_Adres_podmiotu__kod_i_miasto);
			this.resourceDictionary.Add(23, constBnkFormatyRodzajeElementow_Resources.nazwa_Adres_podmiotu__ulica);
			this.resourceDictionary.Add(27, constBnkFormatyRodzajeElementow_Resources.nazwa_Adres_własny__kod_i_miasto);
			this.resourceDictionary.Add(28, constBnkFormatyRodzajeElementow_Resources.nazwa_Adres_własny__ulica);
			this.resourceDictionary.Add(18, constBnkFormatyRodzajeElementow_Resources.nazwa_Akronim_podmiotu);
			this.resourceDictionary.Add(2, constBnkFormatyRodzajeElementow_Resources.nazwa_Data_operacji);
			this.resourceDictionary.Add(41, constBnkFormatyRodzajeElementow_Resources.nazwa_Data_dokumentu);
			this.resourceDictionary.Add(32, constBnkFormatyRodzajeElementow_Resources.nazwa_Ilość_pozycji);
			this.resourceDictionary.Add(100, constBnkFormatyRodzajeElementow_Resources.nazwa_Kierunek_przepływu);
			this.resourceDictionary.Add(46, constBnkFormatyRodzajeElementow_Resources.nazwa_Kod_SWIFT_banku_kontrahenta);
			this.resourceDictionary.Add(47, constBnkFormatyRodzajeElementow_Resources.nazwa_Kod_SWIFT_banku_własnego);
			this.resourceDictionary.Add(3, constBnkFormatyRodzajeElementow_Resources.nazwa_Kwota_płatności);
			this.resourceDictionary.Add(15, constBnkFormatyRodzajeElementow_Resources.nazwa_Nazwa_banku_podmiotu);
			this.resourceDictionary.Add(9, constBnkFormatyRodzajeElementow_Resources.nazwa_Nazwa_banku_własnego);
			this.resourceDictionary.Add(19, constBnkFormatyRodzajeElementow_Resources.nazwa_Nazwa_podmiotu_1);
			this.resourceDictionary.Add(20, constBnkFormatyRodzajeElementow_Resources.nazwa_Nazwa_podmiotu_2);
			this.resourceDictionary.Add(21, constBnkFormatyRodzajeElementow_Resources.nazwa_Nazwa_podmiotu_3);
			this.resourceDictionary.Add(38, constBnkFormatyRodzajeElementow_Resources.nazwa_Nazwa_pliku);
			this.resourceDictionary.Add(24, constBnkFormatyRodzajeElementow_Resources.nazwa_Nazwa_własna_1);
			this.resourceDictionary.Add(25, constBnkFormatyRodzajeElementow_Resources.nazwa_Nazwa_własna_2);
			this.resourceDictionary.Add(26, constBnkFormatyRodzajeElementow_Resources.nazwa_Nazwa_własna_3);
			this.resourceDictionary.Add(5, constBnkFormatyRodzajeElementow_Resources.nazwa_Numer_dokumentu);
			this.resourceDictionary.Add(1, constBnkFormatyRodzajeElementow_Resources.nazwa_Numer_linii_w_zestawie);
			this.resourceDictionary.Add(13, constBnkFormatyRodzajeElementow_Resources.nazwa_Numer_rachunku_podmiotu);
			this.resourceDictionary.Add(7, constBnkFormatyRodzajeElementow_Resources.nazwa_Numer_rachunku_własnego);
			this.resourceDictionary.Add(14, constBnkFormatyRodzajeElementow_Resources.nazwa_Numer_rozliczeniowy_banku_podmiotu);
			this.resourceDictionary.Add(8, constBnkFormatyRodzajeElementow_Resources.nazwa_Numer_rozliczeniowy_banku_własnego);
			this.resourceDictionary.Add(40, constBnkFormatyRodzajeElementow_Resources.nazwa_Opis_do_banku_pierwsza_linijka);
			this.resourceDictionary.Add(101, constBnkFormatyRodzajeElementow_Resources.nazwa_Opis_do_banku_druga_linijka);
			this.resourceDictionary.Add(102, constBnkFormatyRodzajeElementow_Resources.nazwa_Opis_do_banku_trzecia_linijka);
			this.resourceDictionary.Add(103, constBnkFormatyRodzajeElementow_Resources.nazwa_Opis_do_banku_czwarta_linijka);
			this.resourceDictionary.Add(39, constBnkFormatyRodzajeElementow_Resources.nazwa_Opis_księgowy);
			this.resourceDictionary.Add(12, constBnkFormatyRodzajeElementow_Resources.nazwa_Pełny_numer_rachunku_podmiotu);
			this.resourceDictionary.Add(6, constBnkFormatyRodzajeElementow_Resources.nazwa_Pełny_numer_rachunku_własnego);
			this.resourceDictionary.Add(30, constBnkFormatyRodzajeElementow_Resources.nazwa_Suma_kontrolna_BZWBK);
			this.resourceDictionary.Add(104, constBnkFormatyRodzajeElementow_Resources.nazwa_Suma_kontrolna_rachunek_podmiotu);
			this.resourceDictionary.Add(105, constBnkFormatyRodzajeElementow_Resources.nazwa_Suma_kontrolna_rachunek_własny);
			this.resourceDictionary.Add(33, constBnkFormatyRodzajeElementow_Resources.nazwa_Suma_wartości);
			this.resourceDictionary.Add(4, constBnkFormatyRodzajeElementow_Resources.nazwa_Waluta_płatności);
			this.resourceDictionary.Add(29, constBnkFormatyRodzajeElementow_Resources.nazwa_Stała_wartość);
			this.resourceDictionary.Add(43, constBnkFormatyRodzajeElementow_Resources.nazwa_Zapytanie_SQL);
			this.resourceDictionary.Add(106, constBnkFormatyRodzajeElementow_Resources.nazwa_US__Identyfikator);
			this.resourceDictionary.Add(107, constBnkFormatyRodzajeElementow_Resources.nazwa_US__Okres);
			this.resourceDictionary.Add(108, constBnkFormatyRodzajeElementow_Resources.nazwa_US__Symbol_formularza);
			this.resourceDictionary.Add(109, constBnkFormatyRodzajeElementow_Resources.nazwa_Inne_informacje);
			this.resourceDictionary.Add(110, constBnkFormatyRodzajeElementow_Resources.nazwa_Kwota_przychodu);
			this.resourceDictionary.Add(111, constBnkFormatyRodzajeElementow_Resources.nazwa_Kwota_rozchodu);
			this.resourceDictionary.Add(112, constBnkFormatyRodzajeElementow_Resources.nazwa_Kwota_płatności_w_walucie_systemowej);
			this.resourceDictionary.Add(113, constBnkFormatyRodzajeElementow_Resources.nazwa_Identyfikator_operacji);
			this.resourceDictionary.Add(114, constBnkFormatyRodzajeElementow_Resources.nazwa_Split_payment__VAT);
			this.resourceDictionary.Add(115, constBnkFormatyRodzajeElementow_Resources.nazwa_Split_payment__NIP);
			this.resourceDictionary.Add(116, constBnkFormatyRodzajeElementow_Resources.nazwa_Split_payment__Numer_dokumentu);
			this.resourceDictionary.Add(117, constBnkFormatyRodzajeElementow_Resources.nazwa_Kod_kraju_podmiotu);
		}

		/// <summary>
		/// Fills the same 57 ids as prepareResources, but reads each string by key through the
		/// ResourceManager with a fixed culture instead of through the property accessors.
		/// </summary>
		private void prepareEnglishResources()
		{
			// Clears the previous texts, so a reload does not fail on keys that already exist.
			this.resourceDictionary.Clear();
			// The culture is fixed at pl-PL whatever the thread's UI culture is. ResourceManager
			// returns that culture's string or falls back through its parent to the neutral
			// resources.
			CultureInfo deCulture = new CultureInfo("pl-PL");
			ResourceManager rm = constBnkFormatyRodzajeElementow_Resources.ResourceManager;
			// Keys are string literals that must match the resource names exactly; a key the
			// ResourceManager cannot find yields null instead of an exception, and that null is
			// later passed on as the element's text.
			this.resourceDictionary.Add(16, rm.GetString("nazwa_Adres_banku_podmiotu__kod_i_miasto", deCulture));
			this.resourceDictionary.Add(17, rm.GetString("nazwa_Adres_banku_podmiotu__ulica", deCulture));
			this.resourceDictionary.Add(10, rm.GetString("nazwa_Adres_banku_własnego__kod_i_miasto", deCulture));
			this.resourceDictionary.Add(11, rm.GetString("nazwa_Adres_banku_własnego__ulica", deCulture));
			this.resourceDictionary.Add(22, rm.GetString("nazwa_Adres_podmiotu__kod_i_miasto", deCulture));
			this.resourceDictionary.Add(23, rm.GetString("nazwa_Adres_podmiotu__ulica", deCulture));
			this.resourceDictionary.Add(27, rm.GetString("nazwa_Adres_własny__kod_i_miasto", deCulture));
			this.resourceDictionary.Add(28, rm.GetString("nazwa_Adres_własny__ulica", deCulture));
			this.resourceDictionary.Add(18, rm.GetString("nazwa_Akronim_podmiotu", deCulture));
			this.resourceDictionary.Add(2, rm.GetString("nazwa_Data_operacji", deCulture));
			this.resourceDictionary.Add(41, rm.GetString("nazwa_Data_dokumentu", deCulture));
			this.resourceDictionary.Add(32, rm.GetString("nazwa_Ilość_pozycji", deCulture));
			this.resourceDictionary.Add(100, rm.GetString("nazwa_Kierunek_przepływu", deCulture));
			this.resourceDictionary.Add(46, rm.GetString("nazwa_Kod_SWIFT_banku_kontrahenta", deCulture));
			this.resourceDictionary.Add(47, rm.GetString("nazwa_Kod_SWIFT_banku_własnego", deCulture));
			this.resourceDictionary.Add(3, rm.GetString("nazwa_Kwota_płatności", deCulture));
			this.resourceDictionary.Add(15, rm.GetString("nazwa_Nazwa_banku_podmiotu", deCulture));
			this.resourceDictionary.Add(9, rm.GetString("nazwa_Nazwa_banku_własnego", deCulture));
			this.resourceDictionary.Add(19, rm.GetString("nazwa_Nazwa_podmiotu_1", deCulture));
			this.resourceDictionary.Add(20, rm.GetString("nazwa_Nazwa_podmiotu_2", deCulture));
			this.resourceDictionary.Add(21, rm.GetString("nazwa_Nazwa_podmiotu_3", deCulture));
			this.resourceDictionary.Add(38, rm.GetString("nazwa_Nazwa_pliku", deCulture));
			this.resourceDictionary.Add(24, rm.GetString("nazwa_Nazwa_własna_1", deCulture));
			this.resourceDictionary.Add(25, rm.GetString("nazwa_Nazwa_własna_2", deCulture));
			this.resourceDictionary.Add(26, rm.GetString("nazwa_Nazwa_własna_3", deCulture));
			this.resourceDictionary.Add(5, rm.GetString("nazwa_Numer_dokumentu", deCulture));
			this.resourceDictionary.Add(1, rm.GetString("nazwa_Numer_linii_w_zestawie", deCulture));
			this.resourceDictionary.Add(13, rm.GetString("nazwa_Numer_rachunku_podmiotu", deCulture));
			this.resourceDictionary.Add(7, rm.GetString("nazwa_Numer_rachunku_własnego", deCulture));
			this.resourceDictionary.Add(14, rm.GetString("nazwa_Numer_rozliczeniowy_banku_podmiotu", deCulture));
			this.resourceDictionary.Add(8, rm.GetString("nazwa_Numer_rozliczeniowy_banku_własnego", deCulture));
			this.resourceDictionary.Add(40, rm.GetString("nazwa_Opis_do_banku_pierwsza_linijka", deCulture));
			this.resourceDictionary.Add(101, rm.GetString("nazwa_Opis_do_banku_druga_linijka", deCulture));
			this.resourceDictionary.Add(102, rm.GetString("nazwa_Opis_do_banku_trzecia_linijka", deCulture));
			this.resourceDictionary.Add(103, rm.GetString("nazwa_Opis_do_banku_czwarta_linijka", deCulture));
			this.resourceDictionary.Add(39, rm.GetString("nazwa_Opis_księgowy", deCulture));
			this.resourceDictionary.Add(12, rm.GetString("nazwa_Pełny_numer_rachunku_podmiotu", deCulture));
			this.resourceDictionary.Add(6, rm.GetString("nazwa_Pełny_numer_rachunku_własnego", deCulture));
			this.resourceDictionary.Add(30, rm.GetString("nazwa_Suma_kontrolna_BZWBK", deCulture));
			this.resourceDictionary.Add(104, rm.GetString("nazwa_Suma_kontrolna_rachunek_podmiotu", deCulture));
			this.resourceDictionary.Add(105, rm.GetString("nazwa_Suma_kontrolna_rachunek_własny", deCulture));
			this.resourceDictionary.Add(33, rm.GetString("nazwa_Suma_wartości", deCulture));
			this.resourceDictionary.Add(4, rm.GetString("nazwa_Waluta_płatności", deCulture));
			this.resourceDictionary.Add(29, rm.GetString("nazwa_Stała_wartość", deCulture));
			this.resourceDictionary.Add(43, rm.GetString("nazwa_Zapytanie_SQL", deCulture));
			this.resourceDictionary.Add(106, rm.GetString("nazwa_US__Identyfikator", deCulture));
			this.resourceDictionary.Add(107, rm.GetString("nazwa_US__Okres", deCulture));
			this.resourceDictionary.Add(108, rm.GetString("nazwa_US__Symbol_formularza", deCulture));
			this.resourceDictionary.Add(109, rm.GetString("nazwa_Inne_informacje", deCulture));
			this.resourceDictionary.Add(110, rm.GetString("nazwa_Kwota_przychodu", deCulture));
			this.resourceDictionary.Add(111, rm.GetString("nazwa_Kwota_rozchodu", deCulture));
			this.resourceDictionary.Add(112, rm.GetString("nazwa_Kwota_płatności_w_walucie_systemowej", deCulture));
			this.resourceDictionary.Add(113, rm.GetString("nazwa_Identyfikator_operacji", deCulture));
			this.resourceDictionary.Add(114, rm.GetString("nazwa_Split_payment__VAT", deCulture));
			this.resourceDictionary.Add(115, rm.GetString("nazwa_Split_payment__NIP", deCulture));
			this.resourceDictionary.Add(116, rm.GetString("nazwa_Split_payment__Numer_dokumentu", deCulture));
			this.resourceDictionary.Add(117, rm.GetString("nazwa_Kod_kraju_podmiotu", deCulture));
		}

		/// <summary>
		/// Rebuilds the whole catalogue. It refills resourceDictionary through the chosen loader,
		/// constructs every element into a local dictionary, then copies them into itemsDictionary
		/// sorted by name.
		/// </summary>
		private void FillUpDictionary(bool isEnglishLanguageForced, bool noBZWBKChecksum)
		{
			// With the flag false, text comes from the resource properties; with it true, text
			// comes from the explicit pl-PL lookups.
			if (!isEnglishLanguageForced)
			{
				this.prepareResources();
			}
			else
			{
				this.prepareEnglishResources();
			}
			// itemsDictionary is emptied before the new elements are built. If a constructor or
			// Add throws below, the public dictionary is left empty rather than holding the old
			// items.
			this.itemsDictionary.Clear();
			// Elements are first gathered here so they can be sorted by name before they reach the
			// public dictionary.
			Dictionary<int, IOpConstBnkFormatyRodzajElementu> localItemsDictionary = new Dictionary<int, IOpConstBnkFormatyRodzajElementu>();
			// elementId and resource are reused for every entry. TryGetValue sets resource to null
			// when an id is absent, so a missing text would produce an element with null text
			// instead of an error. Both loaders add all 57 ids, so every lookup below finds its
			// text.
			int elementId = 16;
			string resource;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			// The four trailing arguments are constants for each id and are passed unchanged. Here
			// they are 1, 60, false, false, the same values used for ids 17, 10, 11, 22, 23, 27
			// and 28.
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 60, false, false));
			elementId = 17;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 60, false, false));
			elementId = 10;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 60, false, false));
			elementId = 11;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 60, false, false));
			elementId = 22;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 60, false, false));
			elementId = 23;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 60, false, false));
			elementId = 27;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 60, false, false));
			elementId = 28;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 60, false, false));
			elementId = 18;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			// Id 18 shares its arguments (1, 20) with ids 46, 47 and 109, though 109 differs in
			// its last flag.
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 20, false, false));
			elementId = 2;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 10, false, false));
			elementId = 41;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 10, false, false));
			elementId = 32;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			// Ids 32 and 1 are the only ones built with 2 and 4; ids 115 and 116 also take 2 as
			// the first number, paired with 14 and 35.
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 2, 4, false, false));
			elementId = 100;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 2, false, false));
			elementId = 46;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 20, false, false));
			elementId = 47;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 20, false, false));
			elementId = 3;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			// Ids 3, 33, 110, 111 and 112 all take 3 and 18; only id 114 also takes 3, paired with
			// 13.
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 3, 18, false, false));
			elementId = 15;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 100, false, false));
			elementId = 9;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 100, false, false));
			elementId = 19;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 50, false, false));
			elementId = 20;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 50, false, false));
			elementId = 21;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 50, false, false));
			elementId = 38;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 12, false, false));
			elementId = 24;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 50, false, false));
			elementId = 25;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 50, false, false));
			elementId = 26;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 50, false, false));
			elementId = 5;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 150, false, false));
			elementId = 1;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 2, 4, false, false));
			elementId = 13;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 16, false, false));
			elementId = 7;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 16, false, false));
			elementId = 14;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 8, false, false));
			elementId = 8;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 8, false, false));
			elementId = 40;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 35, false, false));
			elementId = 101;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 35, false, false));
			elementId = 102;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 35, false, false));
			elementId = 103;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 35, false, false));
			elementId = 39;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 35, false, false));
			elementId = 12;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 28, false, false));
			elementId = 6;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 28, false, false));
			// When noBZWBKChecksum is true, id 30 is never added. Its text stays in
			// resourceDictionary, the catalogue holds 56 items instead of 57, and getItemByKey(30)
			// returns null.
			if (!noBZWBKChecksum)
			{
				elementId = 30;
				this.resourceDictionary.TryGetValue(elementId, out resource);
				localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 10, false, false));
			}
			// Ids 104 and 105 are always added, whatever the flag, and they take the same
			// arguments as id 30.
			elementId = 104;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 10, false, false));
			elementId = 105;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 10, false, false));
			elementId = 33;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 3, 18, false, false));
			elementId = 4;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 3, false, false));
			elementId = 29;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			// Ids 29, 43 and 109 are the only ones built with true as the last argument; every
			// other id passes false there.
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 50, false, true));
			elementId = 43;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 200, false, true));
			elementId = 106;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 14, false, false));
			elementId = 107;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 5, false, false));
			elementId = 108;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 6, false, false));
			elementId = 109;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 20, false, true));
			elementId = 110;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 3, 18, false, false));
			elementId = 111;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 3, 18, false, false));
			elementId = 112;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 3, 18, false, false));
			elementId = 113;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 13, false, false));
			elementId = 114;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 3, 13, false, false));
			elementId = 115;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 2, 14, false, false));
			elementId = 116;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 2, 35, false, false));
			elementId = 117;
			this.resourceDictionary.TryGetValue(elementId, out resource);
			localItemsDictionary.Add(elementId, new OpConstBnkFormatyRodzajElementu(elementId, resource, 1, 2, false, false));
			// Sorts by the built element's name using the default string comparer for the current
			// culture. Null names sort first, and OrderBy is stable, so elements with equal names
			// keep the order in which they were built above.
			IEnumerable<KeyValuePair<int, IOpConstBnkFormatyRodzajElementu>> sortedList = from pair in localItemsDictionary
			orderby pair.Value.name
			select pair;
			// Ids go into itemsDictionary in ascending name order. Keys cannot repeat, because
			// localItemsDictionary would already have thrown on a duplicate.
			foreach (KeyValuePair<int, IOpConstBnkFormatyRodzajElementu> element in sortedList)
			{
				this.itemsDictionary.Add(element.Key, element.Value);
			}
		}

		/// <summary>
		/// Rebuilds this instance in place, always through the pl-PL ResourceManager path; only the
		/// element-30 choice comes from the caller.
		/// </summary>
		public void ReloadCollectionWithDefaultResources(bool _noBZWBKChecksum)
		{
			// Passing true for the first argument selects prepareEnglishResources, so any earlier
			// texts and items are replaced.
			this.FillUpDictionary(true, _noBZWBKChecksum);
		}

		/// <summary>
		/// Looks an element up by its integer id. Example: getItemByKey(3) returns the element
		/// built with 3, 18, while getItemByKey(999) returns null because no such id is ever added.
		/// </summary>
		public IOpConstBnkFormatyRodzajElementu getItemByKey(int _itemKey)
		{
			IOpConstBnkFormatyRodzajElementu resultItem;
			// TryGetValue avoids the KeyNotFoundException the indexer would throw for an unknown
			// id.
			if (this.itemsDictionary.TryGetValue(_itemKey, out resultItem))
			{
				return resultItem;
			}
			// Unknown ids give null rather than an exception, so callers must check the result.
			return null;
		}

		/// <summary>
		/// Finds the first element whose name matches _itemName case-insensitively, comparing
		/// upper-cased forms under the current culture. The scan is linear over itemsDictionary.
		/// </summary>
		public IOpConstBnkFormatyRodzajElementu getItemByName(string _itemName)
		{
			// The scan follows the dictionary's enumeration order, so if two elements had names
			// differing only in case, the first one met is returned.
			foreach (KeyValuePair<int, IOpConstBnkFormatyRodzajElementu> keyValuePair in this.itemsDictionary)
			{
				// _itemName is dereferenced only inside the loop. A null argument therefore throws
				// NullReferenceException when the catalogue has items, but returns null when the
				// catalogue is empty.
				string upperItemName = _itemName.ToUpper();
				// ToUpper uses the current culture, so names match as long as both sides
				// upper-case to the same text in that culture.
				if (keyValuePair.Value.name.ToUpper() == upperItemName)
				{
					return keyValuePair.Value;
				}
			}
			// Reached when no name matches, including when the catalogue is empty.
			return null;
		}

		/// <summary>
		/// Public id-to-element map that holds the finished catalogue. It is rebuilt in full by the
		/// constructor and by ReloadCollectionWithDefaultResources, and external changes to it are
		/// lost on the next rebuild.
		/// </summary>
		public Dictionary<int, IOpConstBnkFormatyRodzajElementu> itemsDictionary;

		/// <summary>
		/// Staging map from id to text, filled by one of the two loaders and read only by
		/// FillUpDictionary; it keeps the texts from the last build, including id 30 when that
		/// element is left out.
		/// </summary>
		private Dictionary<int, string> resourceDictionary;
	}
}
