using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using Priteno.ResourceService.OpConst;
using log4net;
namespace Priteno.ResourceService.OpConst
{
	/// <summary>
	/// Contract exposed to COM clients. Every member fills the list on first use, so a client can
	/// call any of them first.
	/// </summary>
	public interface IOpConstKraje
	{
		/// <summary>
		/// Returns the internal dictionary itself, keyed by numeric id. Changes a caller makes to
		/// it are seen by every later lookup on this instance.
		/// </summary>
		Dictionary<int, IOpConstKraj> itemsDictionary { get; }
		/// <summary>
		/// Read only while the list is being built. It must be set before the first access to any
		/// other member, because the GB status is fixed when the list is filled and is not
		/// recomputed afterwards.
		/// </summary>
		bool CheckingGBStatusOnToday { get; set; }
		/// <summary>
		/// Number of built entries, including the entry for the empty code.
		/// </summary>
		int Count { get; }
		/// <summary>
		/// Lookup by numeric id. Ids run from 1 in the call order of FillDictionary, and the empty
		/// code holds id 1.
		/// </summary>
		IOpConstKraj getItemByKey(int _itemKey);
		/// <summary>
		/// Linear scan by two-letter code with an ordinal, case-sensitive comparison. It returns
		/// the first match or null.
		/// </summary>
		IOpConstKraj getItemBySkrot(string _skrot);
		/// <summary>
		/// Linear scan with an exact string comparison. "Nazwa" is matched against whatever the
		/// item stores under Nazwa, which is filled from the fourth constructor argument. When
		/// codes share a name, such as EL and GR, the entry the dictionary enumerates first is
		/// returned.
		/// </summary>
		IOpConstKraj getItemByNazwa(string _nazwa);
		/// <summary>
		/// Linear scan on the NazwaPL property, which is filled from the third constructor
		/// argument. Returns null when nothing matches.
		/// </summary>
		IOpConstKraj getItemByNazwaPL(string _nazwaPL);
	}
	[ComDefaultInterface(typeof(IOpConstKraje))]
	[ProgId("Priteno.ResourceService.OpConst.IOpConstKraje")]
	[Guid("186EEB2C-31B6-4310-B64B-D609C0A71047")]
	[ComVisible(true)]
	public class OpConstKraje : IOpConstKraje
	{
		/// <summary>
		/// Keyed by the same id that each item carries, so TryGetValue by id and the item's own id
		/// always agree.
		/// </summary>
		Dictionary<int, IOpConstKraj> innerItemsDictionary;
		/// <summary>
		/// Defaults to false, in which case GB is always built with status 2.
		/// </summary>
		private bool m_CheckingGBStatusOnToday = false;
		/// <summary>
		/// Code to localized name, taken from the Kraje resources at fill time. The names therefore
		/// follow the UI culture that is current when the list is first built.
		/// </summary>
		Dictionary<string, string>  NrAlfaKraj;
		/// <summary>
		/// Code to English name, held as fixed literals.
		/// </summary>
		Dictionary<string, string> NrAlfaKrajEN;
        /// <summary>
        /// Code to trade status: 0 for PL and the empty code, 1 for codes listed as EU, and 2 for
        /// all others.
        /// </summary>
        Dictionary<string, int> GBStatusKraj;

        /// <summary>
        /// Set only as the last step of FillDictionary. If filling throws partway, the flag stays
        /// false and the next access rebuilds from scratch, because every table is cleared first.
        /// </summary>
        private bool fillDictionaryFlag = false;

		public Dictionary<int, IOpConstKraj> itemsDictionary
		{
			get
			{
				// Lazy build. Nothing is loaded until the list is first used.
				if (!fillDictionaryFlag)
				{
					FillDictionary();
				}

				return innerItemsDictionary;
			}
		}

		

		public bool CheckingGBStatusOnToday
		{
			get { return m_CheckingGBStatusOnToday; }
			set { m_CheckingGBStatusOnToday = value; }
		}

		// Constructor
		public OpConstKraje()
		{
            // Only empty containers are created here. Filling is deferred so that
            // CheckingGBStatusOnToday can still be set after construction.
            innerItemsDictionary = new Dictionary<int, IOpConstKraj>();
			NrAlfaKraj = new Dictionary<string, string>();
			NrAlfaKrajEN = new Dictionary<string, string>();
			GBStatusKraj = new Dictionary<string, int>();
		}

		public int Count
		{
			get
			{
				// Same lazy fill as the other members, so Count is never 0 after the first call.
				if (!fillDictionaryFlag)
					FillDictionary();

				return innerItemsDictionary.Count;
			}
		}

		// Funkcja zwarca obiekt na podstawie indeksu liczbowego
		public IOpConstKraj getItemByKey(int _itemKey)
		{
			if (!fillDictionaryFlag)
				FillDictionary();

			IOpConstKraj item;
			// An unknown id, including 0 or a negative value, yields null rather than an
			// exception.
			if (innerItemsDictionary.TryGetValue(_itemKey, out item))
				return item;
			else
				return null;
		}

		public IOpConstKraj getItemBySkrot(string _skrot)
		{
			if (!fillDictionaryFlag)
				FillDictionary();

			foreach (KeyValuePair<int, IOpConstKraj> itemKeyValuePair in innerItemsDictionary)
			{
				// A null argument matches nothing, because every built item receives a non-null
				// code.
				if (itemKeyValuePair.Value.Skrot == _skrot)
					return itemKeyValuePair.Value;
			}
			return null;
		}

		public IOpConstKraj getItemByNazwa(string _nazwa)
		{
			if (!fillDictionaryFlag)
				FillDictionary();

			foreach (KeyValuePair<int, IOpConstKraj> itemKeyValuePair in innerItemsDictionary)
			{
				// A null argument matches only items whose name lookup failed; that happens only
				// for a code that is missing from NrAlfaKraj.
				if (itemKeyValuePair.Value.Nazwa == _nazwa)
					return itemKeyValuePair.Value;
			}
			return null;
		}

		public IOpConstKraj getItemByNazwaPL(string _nazwaPL)
		{
			if (!fillDictionaryFlag)
				FillDictionary();

			foreach (KeyValuePair<int, IOpConstKraj> itemKeyValuePair in innerItemsDictionary)
			{
				// The same null rule applies here, against codes missing from NrAlfaKrajEN.
				if (itemKeyValuePair.Value.NazwaPL == _nazwaPL)
					return itemKeyValuePair.Value;
			}
			return null;
		}

		/// <summary>
		/// Rebuilds the three code tables. Each one is cleared first, because Dictionary.Add throws
		/// on a duplicate key, so a second fill would otherwise fail on the first code.
		/// </summary>
		private void FillInitializeDictionary()
		{
			// Each code may appear only once per table; adding a repeated code throws
			// ArgumentException.
			NrAlfaKraj.Clear();

			NrAlfaKraj.Add("AF", ResourceServer.Resources.Kraje.AFGANISTAN);	// AFGANISTAN ResourceServer.Resources.Kraje.AFGANISTAN
			NrAlfaKraj.Add("AL", ResourceServer.Resources.Kraje.ALBANIA);	// ALBANIA ResourceServer.Resources.Kraje.ALBANIA
			NrAlfaKraj.Add("DZ", ResourceServer.Resources.Kraje.ALGIERIA);	// ALGIERIA ResourceServer.Resources.Kraje.ALGIERIA
			NrAlfaKraj.Add("AD", ResourceServer.Resources.Kraje.ANDORA);	// ANDORA ResourceServer.Resources.Kraje.ANDORA
			NrAlfaKraj.Add("AO", ResourceServer.Resources.Kraje.ANGOLA);	// ANGOLA ResourceServer.Resources.Kraje.ANGOLA
			NrAlfaKraj.Add("AI", ResourceServer.Resources.Kraje.ANGUILLA);	// ANGUILLA ResourceServer.Resources.Kraje.ANGUILLA
			NrAlfaKraj.Add("AQ", ResourceServer.Resources.Kraje.ANTARKTYDA);	// ANTARKTYDA ResourceServer.Resources.Kraje.ANTARKTYDA
			NrAlfaKraj.Add("AG", ResourceServer.Resources.Kraje.ANTIGUA_I_BARBUDA);	// ANTYGUA I BARBUDA ResourceServer.Resources.Kraje.ANTIGUA_I_BARBUDA
			NrAlfaKraj.Add("AN", ResourceServer.Resources.Kraje.ANTYLE_NIDERLANDZKIE);	// ANTYLE NIDERLANDZKIE ResourceServer.Resources.Kraje.ANTYLE_NIDERLANDZKIE
			NrAlfaKraj.Add("SA", ResourceServer.Resources.Kraje.ARABIA_SAUDYJSKA);	// ARABIA SAUDYJSKA ResourceServer.Resources.Kraje.ARABIA_SAUDYJSKA
			NrAlfaKraj.Add("AR", ResourceServer.Resources.Kraje.ARGENTYNA);	// ARGENTYNA ResourceServer.Resources.Kraje.ARGENTYNA
			NrAlfaKraj.Add("AM", ResourceServer.Resources.Kraje.ARMENIA);	// ARMENIA ResourceServer.Resources.Kraje.ARMENIA
			NrAlfaKraj.Add("AW", ResourceServer.Resources.Kraje.ARUBA);	// ARUBA ResourceServer.Resources.Kraje.ARUBA
			NrAlfaKraj.Add("AU", ResourceServer.Resources.Kraje.AUSTRALIA);	// AUSTRALIA ResourceServer.Resources.Kraje.AUSTRALIA
			NrAlfaKraj.Add("AT", ResourceServer.Resources.Kraje.AUSTRIA);	// AUSTRIA ResourceServer.Resources.Kraje.AUSTRIA
			NrAlfaKraj.Add("AZ", ResourceServer.Resources.Kraje.AZERBEJDŻAN);	// AZERBEJDŻAN ResourceServer.Resources.Kraje.AZERBEJDŻAN
			NrAlfaKraj.Add("BS", ResourceServer.Resources.Kraje.BAHAMY);	// BAHAMY ResourceServer.Resources.Kraje.BAHAMY
			NrAlfaKraj.Add("BH", ResourceServer.Resources.Kraje.BAHRAJN);	// BAHRAJN ResourceServer.Resources.Kraje.BAHRAJN
			NrAlfaKraj.Add("BD", ResourceServer.Resources.Kraje.BANGLADESZ);	// BANGLADESZ ResourceServer.Resources.Kraje.BANGLADESZ
			NrAlfaKraj.Add("BB", ResourceServer.Resources.Kraje.BARBADOS);	// BARBADOS ResourceServer.Resources.Kraje.BARBADOS
			NrAlfaKraj.Add("BE", ResourceServer.Resources.Kraje.BELGIA);	// BELGIA ResourceServer.Resources.Kraje.BELGIA
			NrAlfaKraj.Add("BZ", ResourceServer.Resources.Kraje.BELIZE);	// BELIZE ResourceServer.Resources.Kraje.BELIZE
			NrAlfaKraj.Add("BJ", ResourceServer.Resources.Kraje.BENIN);	// BENIN ResourceServer.Resources.Kraje.BENIN
			NrAlfaKraj.Add("BM", ResourceServer.Resources.Kraje.BERMUDY);	// BERMUDY ResourceServer.Resources.Kraje.BERMUDY
			NrAlfaKraj.Add("BT", ResourceServer.Resources.Kraje.BHUTAN);	// BHUTAN ResourceServer.Resources.Kraje.BHUTAN
			NrAlfaKraj.Add("BY", ResourceServer.Resources.Kraje.BIAŁORUŚ);	// BIAŁORUŚ ResourceServer.Resources.Kraje.BIAŁORUŚ
			NrAlfaKraj.Add("BO", ResourceServer.Resources.Kraje.BOLIWIA);	// BOLIWIA ResourceServer.Resources.Kraje.BOLIWIA
			NrAlfaKraj.Add("BQ", ResourceServer.Resources.Kraje.BONAIRE_SINT_EUSTATIUS_I_SABA);	// BONAIRE SINT EUSTATIUS I SABA ResourceServer.Resources.Kraje.BONAIRE_SINT_EUSTATIUS_I_SABA
			NrAlfaKraj.Add("BW", ResourceServer.Resources.Kraje.BOTSWANA);	// BOTSWANA ResourceServer.Resources.Kraje.BOTSWANA
			NrAlfaKraj.Add("BA", ResourceServer.Resources.Kraje.BOŚNIA_I_HERCEGOWINA);	// BOŚNIA I HERCEGOWINA ResourceServer.Resources.Kraje.BOŚNIA_I_HERCEGOWINA
			NrAlfaKraj.Add("BR", ResourceServer.Resources.Kraje.BRAZYLIA);	// BRAZYLIA ResourceServer.Resources.Kraje.BRAZYLIA
			NrAlfaKraj.Add("BN", ResourceServer.Resources.Kraje.BRUNEI_DARUSSALAM);	// BRUNEI DARUSSALAM ResourceServer.Resources.Kraje.BRUNEI_DARUSSALAM
			NrAlfaKraj.Add("IO", ResourceServer.Resources.Kraje.BRYTYJSKIE_TERYTORIUM_OCEANU_INDYJSKIEGO);	// BRYTYJSKIE TERYTORIUM OCEANU INDYJSKIEGO ResourceServer.Resources.Kraje.BRYTYJSKIE_TERYTORIUM_OCEANU_INDYJSKIEGO
			NrAlfaKraj.Add("BF", ResourceServer.Resources.Kraje.BURKINA_FASO);	// BURKINA FASO ResourceServer.Resources.Kraje.BURKINA_FASO
			NrAlfaKraj.Add("BI", ResourceServer.Resources.Kraje.BURUNDI);	// BURUNDI ResourceServer.Resources.Kraje.BURUNDI
			NrAlfaKraj.Add("BG", ResourceServer.Resources.Kraje.BUŁGARIA);	// BUŁGARIA ResourceServer.Resources.Kraje.BUŁGARIA
			NrAlfaKraj.Add("XC", ResourceServer.Resources.Kraje.CEUTA);	// CEUTA ResourceServer.Resources.Kraje.CEUTA
			NrAlfaKraj.Add("CL", ResourceServer.Resources.Kraje.CHILE);	// CHILE ResourceServer.Resources.Kraje.CHILE
			NrAlfaKraj.Add("CN", ResourceServer.Resources.Kraje.CHINY);	// CHINY ResourceServer.Resources.Kraje.CHINY
			NrAlfaKraj.Add("HR", ResourceServer.Resources.Kraje.CHORWACJA);	// CHORWACJA ResourceServer.Resources.Kraje.CHORWACJA
			NrAlfaKraj.Add("CW", ResourceServer.Resources.Kraje.CURACAO);	// CURACAO ResourceServer.Resources.Kraje.CURACAO
			NrAlfaKraj.Add("CY", ResourceServer.Resources.Kraje.CYPR);	// CYPR ResourceServer.Resources.Kraje.CYPR
			NrAlfaKraj.Add("TD", ResourceServer.Resources.Kraje.CZAD);	// CZAD ResourceServer.Resources.Kraje.CZAD
			NrAlfaKraj.Add("ME", ResourceServer.Resources.Kraje.CZARNOGÓRA);	// CZARNOGÓRA ResourceServer.Resources.Kraje.CZARNOGÓRA
			NrAlfaKraj.Add("DK", ResourceServer.Resources.Kraje.DANIA);	// DANIA ResourceServer.Resources.Kraje.DANIA
			NrAlfaKraj.Add("DM", ResourceServer.Resources.Kraje.DOMINIKA);	// DOMINIKA ResourceServer.Resources.Kraje.DOMINIKA
			NrAlfaKraj.Add("DO", ResourceServer.Resources.Kraje.DOMINIKANA);	// DOMINIKANA ResourceServer.Resources.Kraje.DOMINIKANA
			NrAlfaKraj.Add("DJ", ResourceServer.Resources.Kraje.DŻIBUTI);	// DŻIBUTI ResourceServer.Resources.Kraje.DŻIBUTI
			NrAlfaKraj.Add("EG", ResourceServer.Resources.Kraje.EGIPT);	// EGIPT ResourceServer.Resources.Kraje.EGIPT
			NrAlfaKraj.Add("EC", ResourceServer.Resources.Kraje.EKWADOR);	// EKWADOR ResourceServer.Resources.Kraje.EKWADOR
			NrAlfaKraj.Add("ER", ResourceServer.Resources.Kraje.ERYTREA);	// ERYTREA ResourceServer.Resources.Kraje.ERYTREA
			NrAlfaKraj.Add("EE", ResourceServer.Resources.Kraje.ESTONIA);	// ESTONIA ResourceServer.Resources.Kraje.ESTONIA
			NrAlfaKraj.Add("ET", ResourceServer.Resources.Kraje.ETIOPIA);	// ETIOPIA ResourceServer.Resources.Kraje.ETIOPIA
			NrAlfaKraj.Add("FK", ResourceServer.Resources.Kraje.FALKLANDY);	// FALKLANDY ResourceServer.Resources.Kraje.FALKLANDY
			NrAlfaKraj.Add("KN", ResourceServer.Resources.Kraje.FEDERACJA_SAINT_KITTS_I_NEVIS);	// FEDERACJA SAINT KITTS I NEVIS ResourceServer.Resources.Kraje.FEDERACJA_SAINT_KITTS_I_NEVIS
			NrAlfaKraj.Add("FJ", ResourceServer.Resources.Kraje.FIDŻI_REPUBLIKA);	// FIDŻI REPUBLIKA ResourceServer.Resources.Kraje.FIDŻI_REPUBLIKA
			NrAlfaKraj.Add("PH", ResourceServer.Resources.Kraje.FILIPINY);	// FILIPINY ResourceServer.Resources.Kraje.FILIPINY
			NrAlfaKraj.Add("FI", ResourceServer.Resources.Kraje.FINLANDIA);	// FINLANDIA ResourceServer.Resources.Kraje.FINLANDIA
			NrAlfaKraj.Add("FR", ResourceServer.Resources.Kraje.FRANCJA);	// FRANCJA ResourceServer.Resources.Kraje.FRANCJA
			NrAlfaKraj.Add("TF", ResourceServer.Resources.Kraje.FRANC_TERYT_PŁD);	// FRANC TERYT PŁD ResourceServer.Resources.Kraje.FRANC_TERYT_PŁD
			NrAlfaKraj.Add("GA", ResourceServer.Resources.Kraje.GABON);	// GABON ResourceServer.Resources.Kraje.GABON
			NrAlfaKraj.Add("GM", ResourceServer.Resources.Kraje.GAMBIA);	// GAMBIA ResourceServer.Resources.Kraje.GAMBIA
			NrAlfaKraj.Add("GH", ResourceServer.Resources.Kraje.GHANA);	// GHANA ResourceServer.Resources.Kraje.GHANA
			NrAlfaKraj.Add("GI", ResourceServer.Resources.Kraje.GIBRALTAR);	// GIBRALTAR ResourceServer.Resources.Kraje.GIBRALTAR
			// EL and GR are separate codes with the same name, and both become their own items
			// with their own ids.
			NrAlfaKraj.Add("EL", ResourceServer.Resources.Kraje.GRECJA);	// GRECJA ResourceServer.Resources.Kraje.GRECJA
			NrAlfaKraj.Add("GR", ResourceServer.Resources.Kraje.GRECJA);	// GRECJA ResourceServer.Resources.Kraje.GRECJA
			NrAlfaKraj.Add("GD", ResourceServer.Resources.Kraje.GRENADA);	// GRENADA ResourceServer.Resources.Kraje.GRENADA
			NrAlfaKraj.Add("GL", ResourceServer.Resources.Kraje.GRENLANDIA);	// GRENLANDIA ResourceServer.Resources.Kraje.GRENLANDIA
			NrAlfaKraj.Add("GE", ResourceServer.Resources.Kraje.GRUZJA);	// GRUZJA ResourceServer.Resources.Kraje.GRUZJA
			NrAlfaKraj.Add("GU", ResourceServer.Resources.Kraje.GUAM);	// GUAM ResourceServer.Resources.Kraje.GUAM
			NrAlfaKraj.Add("GG", ResourceServer.Resources.Kraje.GUERNSEY);	// GUERNSEY ResourceServer.Resources.Kraje.GUERNSEY
			NrAlfaKraj.Add("GY", ResourceServer.Resources.Kraje.GUJANA);	// GUJANA ResourceServer.Resources.Kraje.GUJANA
			NrAlfaKraj.Add("GF", ResourceServer.Resources.Kraje.GUJANA_FRANCUSKA);	// GUJANA FRANCUSKA ResourceServer.Resources.Kraje.GUJANA_FRANCUSKA
			NrAlfaKraj.Add("GP", ResourceServer.Resources.Kraje.GWADELUPA);	// GWADELUPA ResourceServer.Resources.Kraje.GWADELUPA
			NrAlfaKraj.Add("GT", ResourceServer.Resources.Kraje.GWATEMALA);	// GWATEMALA ResourceServer.Resources.Kraje.GWATEMALA
			NrAlfaKraj.Add("GN", ResourceServer.Resources.Kraje.GWINEA);	// GWINEA ResourceServer.Resources.Kraje.GWINEA
			NrAlfaKraj.Add("GW", ResourceServer.Resources.Kraje.GWINEA_BISSAU);	// GWINEA BISSAU ResourceServer.Resources.Kraje.GWINEA_BISSAU
			NrAlfaKraj.Add("GQ", ResourceServer.Resources.Kraje.GWINEA_RÓWNIKOWA);	// GWINEA RÓWNIKOWA ResourceServer.Resources.Kraje.GWINEA_RÓWNIKOWA
			NrAlfaKraj.Add("HT", ResourceServer.Resources.Kraje.HAITI);	// HAITI ResourceServer.Resources.Kraje.HAITI
			NrAlfaKraj.Add("HM", ResourceServer.Resources.Kraje.HEARD_I_MCDONALD_WYSPY);	// HEARD I MCDONALD WYSPY ResourceServer.Resources.Kraje.HEARD_I_MCDONALD_WYSPY
			NrAlfaKraj.Add("ES", ResourceServer.Resources.Kraje.HISZPANIA);	// HISZPANIA ResourceServer.Resources.Kraje.HISZPANIA
			NrAlfaKraj.Add("NL", ResourceServer.Resources.Kraje.HOLANDIA);	// HOLANDIA ResourceServer.Resources.Kraje.HOLANDIA
			NrAlfaKraj.Add("HN", ResourceServer.Resources.Kraje.HONDURAS);	// HONDURAS ResourceServer.Resources.Kraje.HONDURAS
			NrAlfaKraj.Add("HK", ResourceServer.Resources.Kraje.HONGKONG);	// HONGKONG ResourceServer.Resources.Kraje.HONGKONG
			NrAlfaKraj.Add("IN", ResourceServer.Resources.Kraje.INDIA);	// INDIA ResourceServer.Resources.Kraje.INDIA
			NrAlfaKraj.Add("ID", ResourceServer.Resources.Kraje.INDONEZJA);	// INDONEZJA ResourceServer.Resources.Kraje.INDONEZJA
			NrAlfaKraj.Add("IQ", ResourceServer.Resources.Kraje.IRAK);	// IRAK ResourceServer.Resources.Kraje.IRAK
			NrAlfaKraj.Add("IR", ResourceServer.Resources.Kraje.IRAN);	// IRAN ResourceServer.Resources.Kraje.IRAN
			NrAlfaKraj.Add("IE", ResourceServer.Resources.Kraje.IRLANDIA);	// IRLANDIA ResourceServer.Resources.Kraje.IRLANDIA
			NrAlfaKraj.Add("XI", ResourceServer.Resources.Kraje.IRLANDIA_PÓŁNOCNA);	// IRLANDIA PÓŁNOCNA ResourceServer.Resources.Kraje.IRLANDIA_PÓŁNOCNA
			NrAlfaKraj.Add("IS", ResourceServer.Resources.Kraje.ISLANDIA);	// ISLANDIA ResourceServer.Resources.Kraje.ISLANDIA
			NrAlfaKraj.Add("IL", ResourceServer.Resources.Kraje.IZRAEL);	// IZRAEL ResourceServer.Resources.Kraje.IZRAEL
			NrAlfaKraj.Add("JM", ResourceServer.Resources.Kraje.JAMAJKA);	// JAMAJKA ResourceServer.Resources.Kraje.JAMAJKA
			NrAlfaKraj.Add("JP", ResourceServer.Resources.Kraje.JAPONIA);	// JAPONIA ResourceServer.Resources.Kraje.JAPONIA
			NrAlfaKraj.Add("YE", ResourceServer.Resources.Kraje.JEMEN);	// JEMEN ResourceServer.Resources.Kraje.JEMEN
			NrAlfaKraj.Add("JE", ResourceServer.Resources.Kraje.JERSEY);	// JERSEY ResourceServer.Resources.Kraje.JERSEY
			NrAlfaKraj.Add("JO", ResourceServer.Resources.Kraje.JORDANIA);	// JORDANIA ResourceServer.Resources.Kraje.JORDANIA
			NrAlfaKraj.Add("YU", ResourceServer.Resources.Kraje.JUGOSŁAWIA);	// JUGOSŁAWIA ResourceServer.Resources.Kraje.JUGOSŁAWIA
			NrAlfaKraj.Add("KY", ResourceServer.Resources.Kraje.KAJMANY);	// KAJMANY ResourceServer.Resources.Kraje.KAJMANY
			NrAlfaKraj.Add("KH", ResourceServer.Resources.Kraje.KAMBODŻA);	// KAMBODŻA ResourceServer.Resources.Kraje.KAMBODŻA
			NrAlfaKraj.Add("CM", ResourceServer.Resources.Kraje.KAMERUN);	// KAMERUN ResourceServer.Resources.Kraje.KAMERUN
			NrAlfaKraj.Add("CA", ResourceServer.Resources.Kraje.KANADA);	// KANADA ResourceServer.Resources.Kraje.KANADA
			NrAlfaKraj.Add("QA", ResourceServer.Resources.Kraje.KATAR);	// KATAR ResourceServer.Resources.Kraje.KATAR
			NrAlfaKraj.Add("KZ", ResourceServer.Resources.Kraje.KAZACHSTAN);	// KAZACHSTAN ResourceServer.Resources.Kraje.KAZACHSTAN
			NrAlfaKraj.Add("KE", ResourceServer.Resources.Kraje.KENIA);	// KENIA ResourceServer.Resources.Kraje.KENIA
			NrAlfaKraj.Add("KG", ResourceServer.Resources.Kraje.KIRGISTAN);	// KIRGISTAN ResourceServer.Resources.Kraje.KIRGISTAN
			NrAlfaKraj.Add("KI", ResourceServer.Resources.Kraje.KIRIBATI);	// KIRIBATI ResourceServer.Resources.Kraje.KIRIBATI
			NrAlfaKraj.Add("CO", ResourceServer.Resources.Kraje.KOLUMBIA);	// KOLUMBIA ResourceServer.Resources.Kraje.KOLUMBIA
			NrAlfaKraj.Add("KM", ResourceServer.Resources.Kraje.KOMORY);	// KOMORY ResourceServer.Resources.Kraje.KOMORY
			NrAlfaKraj.Add("CG", ResourceServer.Resources.Kraje.KONGO);	// KONGO ResourceServer.Resources.Kraje.KONGO
			NrAlfaKraj.Add("CD", ResourceServer.Resources.Kraje.KONGO_D_ZAIR);	// KONGO D ZAIR ResourceServer.Resources.Kraje.KONGO_D_ZAIR
			NrAlfaKraj.Add("KP", ResourceServer.Resources.Kraje.KOREAŃSKA_REPUBLIKA_LUDOWO_DEMOKRATYCZNA);	// KOREAŃSKA REPUBLIKA LUDOWO DEMOKRATYCZNA ResourceServer.Resources.Kraje.KOREAŃSKA_REPUBLIKA_LUDOWO_DEMOKRATYCZNA
			NrAlfaKraj.Add("XK", ResourceServer.Resources.Kraje.KOSOWO);	// KOSOWO ResourceServer.Resources.Kraje.KOSOWO
			NrAlfaKraj.Add("CR", ResourceServer.Resources.Kraje.KOSTARYKA);	// KOSTARYKA ResourceServer.Resources.Kraje.KOSTARYKA
			NrAlfaKraj.Add("CU", ResourceServer.Resources.Kraje.KUBA);	// KUBA ResourceServer.Resources.Kraje.KUBA
			NrAlfaKraj.Add("KW", ResourceServer.Resources.Kraje.KUWEJT);	// KUWEJT ResourceServer.Resources.Kraje.KUWEJT
			NrAlfaKraj.Add("LA", ResourceServer.Resources.Kraje.LAOS);	// LAOS ResourceServer.Resources.Kraje.LAOS
			NrAlfaKraj.Add("LS", ResourceServer.Resources.Kraje.LESOTHO);	// LESOTHO ResourceServer.Resources.Kraje.LESOTHO
			NrAlfaKraj.Add("LB", ResourceServer.Resources.Kraje.LIBAN);	// LIBAN ResourceServer.Resources.Kraje.LIBAN
			NrAlfaKraj.Add("LR", ResourceServer.Resources.Kraje.LIBERIA);	// LIBERIA ResourceServer.Resources.Kraje.LIBERIA
			NrAlfaKraj.Add("LY", ResourceServer.Resources.Kraje.LIBIA);	// LIBIA ResourceServer.Resources.Kraje.LIBIA
			NrAlfaKraj.Add("LI", ResourceServer.Resources.Kraje.LIECHTENSTEIN);	// LIECHTENSTEIN ResourceServer.Resources.Kraje.LIECHTENSTEIN
			NrAlfaKraj.Add("LT", ResourceServer.Resources.Kraje.LITWA);	// LITWA ResourceServer.Resources.Kraje.LITWA
			NrAlfaKraj.Add("LU", ResourceServer.Resources.Kraje.LUKSEMBURG);	// LUKSEMBURG ResourceServer.Resources.Kraje.LUKSEMBURG
			NrAlfaKraj.Add("MK", ResourceServer.Resources.Kraje.MACEDONIA);	// MACEDONIA ResourceServer.Resources.Kraje.MACEDONIA
			NrAlfaKraj.Add("MG", ResourceServer.Resources.Kraje.MADAGASKAR);	// MADAGASKAR ResourceServer.Resources.Kraje.MADAGASKAR
			NrAlfaKraj.Add("YT", ResourceServer.Resources.Kraje.MAJOTTA);	// MAJOTTA ResourceServer.Resources.Kraje.MAJOTTA
			NrAlfaKraj.Add("MO", ResourceServer.Resources.Kraje.MAKAU);	// MAKAU ResourceServer.Resources.Kraje.MAKAU
			NrAlfaKraj.Add("MW", ResourceServer.Resources.Kraje.MALAWI);	// MALAWI ResourceServer.Resources.Kraje.MALAWI
			NrAlfaKraj.Add("MV", ResourceServer.Resources.Kraje.MALEDIWY);	// MALEDIWY ResourceServer.Resources.Kraje.MALEDIWY
			NrAlfaKraj.Add("MY", ResourceServer.Resources.Kraje.MALEZJA);	// MALEZJA ResourceServer.Resources.Kraje.MALEZJA
			NrAlfaKraj.Add("ML", ResourceServer.Resources.Kraje.MALI);	// MALI ResourceServer.Resources.Kraje.MALI
			NrAlfaKraj.Add("MT", ResourceServer.Resources.Kraje.MALTA);	// MALTA ResourceServer.Resources.Kraje.MALTA
			NrAlfaKraj.Add("MP", ResourceServer.Resources.Kraje.MARIANY_PÓŁNOCNE);	// MARIANY PÓŁNOCNE ResourceServer.Resources.Kraje.MARIANY_PÓŁNOCNE
			NrAlfaKraj.Add("MA", ResourceServer.Resources.Kraje.MAROKO);	// MAROKO ResourceServer.Resources.Kraje.MAROKO
			NrAlfaKraj.Add("MQ", ResourceServer.Resources.Kraje.MARTYNIKA);	// MARTYNIKA ResourceServer.Resources.Kraje.MARTYNIKA
			NrAlfaKraj.Add("MR", ResourceServer.Resources.Kraje.MAURETANIA);	// MAURETANIA ResourceServer.Resources.Kraje.MAURETANIA
			NrAlfaKraj.Add("MU", ResourceServer.Resources.Kraje.MAURITIUS);	// MAURITIUS ResourceServer.Resources.Kraje.MAURITIUS
			NrAlfaKraj.Add("MX", ResourceServer.Resources.Kraje.MEKSYK);	// MEKSYK ResourceServer.Resources.Kraje.MEKSYK
			NrAlfaKraj.Add("XL", ResourceServer.Resources.Kraje.MELILLA);	// MELILLA ResourceServer.Resources.Kraje.MELILLA
			NrAlfaKraj.Add("FM", ResourceServer.Resources.Kraje.MIKRONEZJA);	// MIKRONEZJA ResourceServer.Resources.Kraje.MIKRONEZJA
			NrAlfaKraj.Add("UM", ResourceServer.Resources.Kraje.MINOR_POWIERNICZE_WYSPY_PACYFIKU_USA);	// MINOR POWIERNICZE WYSPY PACYFIKU USA ResourceServer.Resources.Kraje.MINOR_POWIERNICZE_WYSPY_PACYFIKU_USA
			NrAlfaKraj.Add("MC", ResourceServer.Resources.Kraje.MONAKO);	// MONAKO ResourceServer.Resources.Kraje.MONAKO
			NrAlfaKraj.Add("MN", ResourceServer.Resources.Kraje.MONGOLIA);	// MONGOLIA ResourceServer.Resources.Kraje.MONGOLIA
			NrAlfaKraj.Add("MS", ResourceServer.Resources.Kraje.MONTSERRAT);	// MONTSERRAT ResourceServer.Resources.Kraje.MONTSERRAT
			NrAlfaKraj.Add("MZ", ResourceServer.Resources.Kraje.MOZAMBIK);	// MOZAMBIK ResourceServer.Resources.Kraje.MOZAMBIK
			NrAlfaKraj.Add("MD", ResourceServer.Resources.Kraje.MOŁDOWA);	// MOŁDOWA ResourceServer.Resources.Kraje.MOŁDOWA
			NrAlfaKraj.Add("MM", ResourceServer.Resources.Kraje.MYANMAR_BURMA);	// MYANMAR BURMA ResourceServer.Resources.Kraje.MYANMAR_BURMA
			NrAlfaKraj.Add("NA", ResourceServer.Resources.Kraje.NAMIBIA);	// NAMIBIA ResourceServer.Resources.Kraje.NAMIBIA
			NrAlfaKraj.Add("NR", ResourceServer.Resources.Kraje.NAURU);	// NAURU ResourceServer.Resources.Kraje.NAURU
			NrAlfaKraj.Add("NP", ResourceServer.Resources.Kraje.NEPAL);	// NEPAL ResourceServer.Resources.Kraje.NEPAL
			NrAlfaKraj.Add("DE", ResourceServer.Resources.Kraje.NIEMCY);	// NIEMCY ResourceServer.Resources.Kraje.NIEMCY
			NrAlfaKraj.Add("NE", ResourceServer.Resources.Kraje.NIGER);	// NIGER ResourceServer.Resources.Kraje.NIGER
			NrAlfaKraj.Add("NG", ResourceServer.Resources.Kraje.NIGERIA);	// NIGERIA ResourceServer.Resources.Kraje.NIGERIA
			NrAlfaKraj.Add("NI", ResourceServer.Resources.Kraje.NIKARAGUA);	// NIKARAGUA ResourceServer.Resources.Kraje.NIKARAGUA
			NrAlfaKraj.Add("NU", ResourceServer.Resources.Kraje.NIUE);	// NIUE ResourceServer.Resources.Kraje.NIUE
			NrAlfaKraj.Add("NF", ResourceServer.Resources.Kraje.NORFOLK);	// NORFOLK ResourceServer.Resources.Kraje.NORFOLK
			NrAlfaKraj.Add("NO", ResourceServer.Resources.Kraje.NORWEGIA);	// NORWEGIA ResourceServer.Resources.Kraje.NORWEGIA
			NrAlfaKraj.Add("NC", ResourceServer.Resources.Kraje.NOWA_KALEDONIA);	// NOWA KALEDONIA ResourceServer.Resources.Kraje.NOWA_KALEDONIA
			NrAlfaKraj.Add("NZ", ResourceServer.Resources.Kraje.NOWA_ZELANDIA);	// NOWA ZELANDIA ResourceServer.Resources.Kraje.NOWA_ZELANDIA
			NrAlfaKraj.Add("PS", ResourceServer.Resources.Kraje.OKUPOWANE_TERYTORIUM_PALESTYNY);	// OKUPOWANE TERYTORIUM PALESTYNY ResourceServer.Resources.Kraje.OKUPOWANE_TERYTORIUM_PALESTYNY
			NrAlfaKraj.Add("OM", ResourceServer.Resources.Kraje.OMAN);	// OMAN ResourceServer.Resources.Kraje.OMAN
			NrAlfaKraj.Add("PK", ResourceServer.Resources.Kraje.PAKISTAN);	// PAKISTAN ResourceServer.Resources.Kraje.PAKISTAN
			NrAlfaKraj.Add("PW", ResourceServer.Resources.Kraje.PALAU);	// PALAU ResourceServer.Resources.Kraje.PALAU
			NrAlfaKraj.Add("PA", ResourceServer.Resources.Kraje.PANAMA);	// PANAMA ResourceServer.Resources.Kraje.PANAMA
			NrAlfaKraj.Add("PG", ResourceServer.Resources.Kraje.PAPUA_NOWA_GWINEA);	// PAPUA NOWA GWINEA ResourceServer.Resources.Kraje.PAPUA_NOWA_GWINEA
			NrAlfaKraj.Add("PY", ResourceServer.Resources.Kraje.PARAGWAJ);	// PARAGWAJ ResourceServer.Resources.Kraje.PARAGWAJ
			NrAlfaKraj.Add("PE", ResourceServer.Resources.Kraje.PERU);	// PERU ResourceServer.Resources.Kraje.PERU
			NrAlfaKraj.Add("PN", ResourceServer.Resources.Kraje.PITCAIRN);	// PITCAIRN ResourceServer.Resources.Kraje.PITCAIRN
			NrAlfaKraj.Add("PF", ResourceServer.Resources.Kraje.POLINEZJA_FRANC);	// POLINEZJA FRANC ResourceServer.Resources.Kraje.POLINEZJA_FRANC
			NrAlfaKraj.Add("PL", ResourceServer.Resources.Kraje.POLSKA);	// POLSKA ResourceServer.Resources.Kraje.POLSKA
			NrAlfaKraj.Add("PR", ResourceServer.Resources.Kraje.PORTORYKO);	// PORTORYKO ResourceServer.Resources.Kraje.PORTORYKO
			NrAlfaKraj.Add("PT", ResourceServer.Resources.Kraje.PORTUGALIA);	// PORTUGALIA ResourceServer.Resources.Kraje.PORTUGALIA
			NrAlfaKraj.Add("CZ", ResourceServer.Resources.Kraje.REPUBLIKA_CZESKA);	// REPUBLIKA CZESKA ResourceServer.Resources.Kraje.REPUBLIKA_CZESKA
			NrAlfaKraj.Add("KR", ResourceServer.Resources.Kraje.REPUBLIKA_KOREI);	// REPUBLIKA KOREI ResourceServer.Resources.Kraje.REPUBLIKA_KOREI
			NrAlfaKraj.Add("ZA", ResourceServer.Resources.Kraje.REP_POŁUD_AFRYKI);	// REP POŁUD AFRYKI ResourceServer.Resources.Kraje.REP_POŁUD_AFRYKI
			NrAlfaKraj.Add("CF", ResourceServer.Resources.Kraje.REP_ŚRODKOWOAFRYKAŃSKA);	// REP ŚRODKOWOAFRYKAŃSKA ResourceServer.Resources.Kraje.REP_ŚRODKOWOAFRYKAŃSKA
			NrAlfaKraj.Add("RE", ResourceServer.Resources.Kraje.REUNION);	// REUNION ResourceServer.Resources.Kraje.REUNION
			NrAlfaKraj.Add("RU", ResourceServer.Resources.Kraje.ROSJA);	// ROSJA ResourceServer.Resources.Kraje.ROSJA
			NrAlfaKraj.Add("RW", ResourceServer.Resources.Kraje.RUANDA);	// RUANDA ResourceServer.Resources.Kraje.RUANDA
			NrAlfaKraj.Add("RO", ResourceServer.Resources.Kraje.RUMUNIA);	// RUMUNIA ResourceServer.Resources.Kraje.RUMUNIA
			NrAlfaKraj.Add("EH", ResourceServer.Resources.Kraje.SAHARA_ZACHODNIA);	// SAHARA ZACHODNIA ResourceServer.Resources.Kraje.SAHARA_ZACHODNIA
			NrAlfaKraj.Add("BL", ResourceServer.Resources.Kraje.SAINT_BARTHELEMY);	// SAINT BARTHELEMY ResourceServer.Resources.Kraje.SAINT_BARTHELEMY
			NrAlfaKraj.Add("MF", ResourceServer.Resources.Kraje.SAINT_MARTIN);	// SAINT MARTIN ResourceServer.Resources.Kraje.SAINT_MARTIN
			NrAlfaKraj.Add("SV", ResourceServer.Resources.Kraje.SALWADOR);	// SALWADOR ResourceServer.Resources.Kraje.SALWADOR
			NrAlfaKraj.Add("WS", ResourceServer.Resources.Kraje.SAMOA_AMERYKAŃSKIE);	// SAMOA AMERYKAŃSKIE ResourceServer.Resources.Kraje.SAMOA_AMERYKAŃSKIE
			NrAlfaKraj.Add("SM", ResourceServer.Resources.Kraje.SAN_MARINO);	// SAN MARINO ResourceServer.Resources.Kraje.SAN_MARINO
			NrAlfaKraj.Add("SN", ResourceServer.Resources.Kraje.SENEGAL);	// SENEGAL ResourceServer.Resources.Kraje.SENEGAL
			NrAlfaKraj.Add("RS", ResourceServer.Resources.Kraje.SERBIA);	// SERBIA ResourceServer.Resources.Kraje.SERBIA
			NrAlfaKraj.Add("SC", ResourceServer.Resources.Kraje.SESZELE);	// SESZELE ResourceServer.Resources.Kraje.SESZELE
			NrAlfaKraj.Add("SL", ResourceServer.Resources.Kraje.SIERRA_LEONE);	// SIERRA LEONE ResourceServer.Resources.Kraje.SIERRA_LEONE
			NrAlfaKraj.Add("SG", ResourceServer.Resources.Kraje.SINGAPUR);	// SINGAPUR ResourceServer.Resources.Kraje.SINGAPUR
			NrAlfaKraj.Add("SO", ResourceServer.Resources.Kraje.SOMALIA);	// SOMALIA ResourceServer.Resources.Kraje.SOMALIA
			NrAlfaKraj.Add("GS", ResourceServer.Resources.Kraje.SOUTH_GEORGIA_AND_THE_SOUTH_SANDWICH_ISLANDS);	// SOUTH GEORGIA AND THE SOUTH SANDWICH ISLANDS ResourceServer.Resources.Kraje.SOUTH_GEORGIA_AND_THE_SOUTH_SANDWICH_ISLANDS
			NrAlfaKraj.Add("LK", ResourceServer.Resources.Kraje.SRI_LANKA);	// SRI LANKA ResourceServer.Resources.Kraje.SRI_LANKA
			NrAlfaKraj.Add("US", ResourceServer.Resources.Kraje.STANY_ZJEDNOCZONE_AMERYKI);	// STANY ZJEDNOCZONE AMERYKI ResourceServer.Resources.Kraje.STANY_ZJEDNOCZONE_AMERYKI
			NrAlfaKraj.Add("LC", ResourceServer.Resources.Kraje.ST_LUCIA);	// ST LUCIA ResourceServer.Resources.Kraje.ST_LUCIA
			NrAlfaKraj.Add("PM", ResourceServer.Resources.Kraje.ST_PIERRE_I_MIQUELON);	// ST PIERRE I MIQUELON ResourceServer.Resources.Kraje.ST_PIERRE_I_MIQUELON
			NrAlfaKraj.Add("VC", ResourceServer.Resources.Kraje.ST_VINCENT_I_GRENADYNY);	// ST VINCENT I GRENADYNY ResourceServer.Resources.Kraje.ST_VINCENT_I_GRENADYNY
			NrAlfaKraj.Add("SZ", ResourceServer.Resources.Kraje.SUAZI);	// SUAZI ResourceServer.Resources.Kraje.SUAZI
			NrAlfaKraj.Add("SD", ResourceServer.Resources.Kraje.SUDAN);	// SUDAN ResourceServer.Resources.Kraje.SUDAN
			NrAlfaKraj.Add("SS", ResourceServer.Resources.Kraje.SUDAN_POŁUDNIOWY);	// SUDAN POŁUDNIOWY ResourceServer.Resources.Kraje.SUDAN_POŁUDNIOWY
			NrAlfaKraj.Add("SR", ResourceServer.Resources.Kraje.SURINAM);	// SURINAM ResourceServer.Resources.Kraje.SURINAM
			NrAlfaKraj.Add("SJ", ResourceServer.Resources.Kraje.SVALBARD_I_JAN_MEYEN);	// SVALBARD I JAN MEYEN ResourceServer.Resources.Kraje.SVALBARD_I_JAN_MEYEN
			NrAlfaKraj.Add("SY", ResourceServer.Resources.Kraje.SYRIA);	// SYRIA ResourceServer.Resources.Kraje.SYRIA
			NrAlfaKraj.Add("CH", ResourceServer.Resources.Kraje.SZWAJCARIA);	// SZWAJCARIA ResourceServer.Resources.Kraje.SZWAJCARIA
			NrAlfaKraj.Add("SE", ResourceServer.Resources.Kraje.SZWECJA);	// SZWECJA ResourceServer.Resources.Kraje.SZWECJA
			NrAlfaKraj.Add("SK", ResourceServer.Resources.Kraje.SŁOWACJA);	// SŁOWACJA ResourceServer.Resources.Kraje.SŁOWACJA
			NrAlfaKraj.Add("SI", ResourceServer.Resources.Kraje.SŁOWENIA);	// SŁOWENIA ResourceServer.Resources.Kraje.SŁOWENIA
			NrAlfaKraj.Add("TJ", ResourceServer.Resources.Kraje.TADŻYKISTAN);	// TADŻYKISTAN ResourceServer.Resources.Kraje.TADŻYKISTAN
			NrAlfaKraj.Add("TH", ResourceServer.Resources.Kraje.TAJLANDIA);	// TAJLANDIA ResourceServer.Resources.Kraje.TAJLANDIA
			NrAlfaKraj.Add("TW", ResourceServer.Resources.Kraje.TAJWAN);	// TAJWAN ResourceServer.Resources.Kraje.TAJWAN
			NrAlfaKraj.Add("TZ", ResourceServer.Resources.Kraje.TANZANIA);	// TANZANIA ResourceServer.Resources.Kraje.TANZANIA
			NrAlfaKraj.Add("TG", ResourceServer.Resources.Kraje.TOGO);	// TOGO ResourceServer.Resources.Kraje.TOGO
			NrAlfaKraj.Add("TK", ResourceServer.Resources.Kraje.TOKELAU);	// TOKELAU ResourceServer.Resources.Kraje.TOKELAU
			NrAlfaKraj.Add("TO", ResourceServer.Resources.Kraje.TONGA);	// TONGA ResourceServer.Resources.Kraje.TONGA
			NrAlfaKraj.Add("TT", ResourceServer.Resources.Kraje.TRYNIDAD_I_TOBAGO);	// TRYNIDAD I TOBAGO ResourceServer.Resources.Kraje.TRYNIDAD_I_TOBAGO
			NrAlfaKraj.Add("TN", ResourceServer.Resources.Kraje.TUNEZJA);	// TUNEZJA ResourceServer.Resources.Kraje.TUNEZJA
			NrAlfaKraj.Add("TR", ResourceServer.Resources.Kraje.TURCJA);	// TURCJA ResourceServer.Resources.Kraje.TURCJA
			NrAlfaKraj.Add("TM", ResourceServer.Resources.Kraje.TURKMENISTAN);	// TURKMENISTAN ResourceServer.Resources.Kraje.TURKMENISTAN
			NrAlfaKraj.Add("TC", ResourceServer.Resources.Kraje.TURKS_I_CAICOS);	// TURKS I CAICOS ResourceServer.Resources.Kraje.TURKS_I_CAICOS
			NrAlfaKraj.Add("TV", ResourceServer.Resources.Kraje.TUVALU);	// TUVALU ResourceServer.Resources.Kraje.TUVALU
			NrAlfaKraj.Add("UG", ResourceServer.Resources.Kraje.UGANDA);	// UGANDA ResourceServer.Resources.Kraje.UGANDA
			NrAlfaKraj.Add("UA", ResourceServer.Resources.Kraje.UKRAINA);	// UKRAINA ResourceServer.Resources.Kraje.UKRAINA
			NrAlfaKraj.Add("UY", ResourceServer.Resources.Kraje.URUGWAJ);	// URUGWAJ ResourceServer.Resources.Kraje.URUGWAJ
			NrAlfaKraj.Add("UZ", ResourceServer.Resources.Kraje.UZBEKISTAN);	// UZBEKISTAN ResourceServer.Resources.Kraje.UZBEKISTAN
			NrAlfaKraj.Add("VU", ResourceServer.Resources.Kraje.VANUATU);	// VANUATU ResourceServer.Resources.Kraje.VANUATU
			NrAlfaKraj.Add("WF", ResourceServer.Resources.Kraje.WALIIS_I_FUTUNA);	// WALIIS I FUTUNA ResourceServer.Resources.Kraje.WALIIS_I_FUTUNA
			NrAlfaKraj.Add("VA", ResourceServer.Resources.Kraje.WATYKAN);	// WATYKAN ResourceServer.Resources.Kraje.WATYKAN
			NrAlfaKraj.Add("VE", ResourceServer.Resources.Kraje.WENEZUELA);	// WENEZUELA ResourceServer.Resources.Kraje.WENEZUELA
			NrAlfaKraj.Add("GB", ResourceServer.Resources.Kraje.WIELKA_BRYTANIA);	// WIELKA BRYTANIA ResourceServer.Resources.Kraje.WIELKA_BRYTANIA
			NrAlfaKraj.Add("VN", ResourceServer.Resources.Kraje.WIETNAM);	// WIETNAM ResourceServer.Resources.Kraje.WIETNAM
			NrAlfaKraj.Add("TL", ResourceServer.Resources.Kraje.WSCHODNI_TIMOR);	// WSCHODNI TIMOR ResourceServer.Resources.Kraje.WSCHODNI_TIMOR
			NrAlfaKraj.Add("CI", ResourceServer.Resources.Kraje.WYBRZEŻE_KOŚCI_SŁONIOWEJ);	// WYBRZEŻE KOŚCI SŁONIOWEJ ResourceServer.Resources.Kraje.WYBRZEŻE_KOŚCI_SŁONIOWEJ
			NrAlfaKraj.Add("BV", ResourceServer.Resources.Kraje.WYSPA_BOUVETA);	// WYSPA BOUVETA ResourceServer.Resources.Kraje.WYSPA_BOUVETA
			NrAlfaKraj.Add("CX", ResourceServer.Resources.Kraje.WYSPA_BOŻEGO_NARODZENIA);	// WYSPA BOŻEGO NARODZENIA ResourceServer.Resources.Kraje.WYSPA_BOŻEGO_NARODZENIA
			NrAlfaKraj.Add("IM", ResourceServer.Resources.Kraje.WYSPA_MAN);	// WYSPA MAN ResourceServer.Resources.Kraje.WYSPA_MAN
			NrAlfaKraj.Add("SX", ResourceServer.Resources.Kraje.WYSPA_SINT_MARTEEN_CZĘŚĆ_HOLENDERSKA);	// WYSPA SINT MARTEEN CZĘŚĆ HOLENDERSKA ResourceServer.Resources.Kraje.WYSPA_SINT_MARTEEN_CZĘŚĆ_HOLENDERSKA
			NrAlfaKraj.Add("AX", ResourceServer.Resources.Kraje.WYSPY_ALANDZKIE);	// WYSPY ALANDZKIE ResourceServer.Resources.Kraje.WYSPY_ALANDZKIE
			NrAlfaKraj.Add("CK", ResourceServer.Resources.Kraje.WYSPY_COOKA);	// WYSPY COOKA ResourceServer.Resources.Kraje.WYSPY_COOKA
			NrAlfaKraj.Add("VI", ResourceServer.Resources.Kraje.WYSPY_DZIEWICZE_USA);	// WYSPY DZIEWICZE USA ResourceServer.Resources.Kraje.WYSPY_DZIEWICZE_USA
			NrAlfaKraj.Add("VG", ResourceServer.Resources.Kraje.WYSPY_DZIEWICZE_W_B);	// WYSPY DZIEWICZE W B ResourceServer.Resources.Kraje.WYSPY_DZIEWICZE_W_B
			NrAlfaKraj.Add("CC", ResourceServer.Resources.Kraje.WYSPY_KOKOSOWE);	// WYSPY KOKOSOWE ResourceServer.Resources.Kraje.WYSPY_KOKOSOWE
			NrAlfaKraj.Add("MH", ResourceServer.Resources.Kraje.WYSPY_MARSHALLA);	// WYSPY MARSHALLA ResourceServer.Resources.Kraje.WYSPY_MARSHALLA
			NrAlfaKraj.Add("FO", ResourceServer.Resources.Kraje.WYSPY_OWCZE);	// WYSPY OWCZE ResourceServer.Resources.Kraje.WYSPY_OWCZE
			NrAlfaKraj.Add("SB", ResourceServer.Resources.Kraje.WYSPY_SALOMONA);	// WYSPY SALOMONA ResourceServer.Resources.Kraje.WYSPY_SALOMONA
			NrAlfaKraj.Add("ST", ResourceServer.Resources.Kraje.WYSPY_ŚW_TOMASZA_I_KSIĄŻĘCA);	// WYSPY ŚW TOMASZA I KSIĄŻĘCA ResourceServer.Resources.Kraje.WYSPY_ŚW_TOMASZA_I_KSIĄŻĘCA
			NrAlfaKraj.Add("HU", ResourceServer.Resources.Kraje.WĘGRY);	// WĘGRY ResourceServer.Resources.Kraje.WĘGRY
			NrAlfaKraj.Add("IT", ResourceServer.Resources.Kraje.WŁOCHY);	// WŁOCHY ResourceServer.Resources.Kraje.WŁOCHY
			NrAlfaKraj.Add("ZM", ResourceServer.Resources.Kraje.ZAMBIA);	// ZAMBIA ResourceServer.Resources.Kraje.ZAMBIA
			NrAlfaKraj.Add("CV", ResourceServer.Resources.Kraje.ZIELONY_PRZYLĄDEK);	// ZIELONY PRZYLĄDEK ResourceServer.Resources.Kraje.ZIELONY_PRZYLĄDEK
			NrAlfaKraj.Add("ZW", ResourceServer.Resources.Kraje.ZIMBABWE);	// ZIMBABWE ResourceServer.Resources.Kraje.ZIMBABWE
			NrAlfaKraj.Add("AE", ResourceServer.Resources.Kraje.ZJEDNOCZONE_EMIRATY_ARABSKIE);	// ZJEDNOCZONE EMIRATY ARABSKIE ResourceServer.Resources.Kraje.ZJEDNOCZONE_EMIRATY_ARABSKIE
			NrAlfaKraj.Add("LV", ResourceServer.Resources.Kraje.ŁOTWA);	// ŁOTWA ResourceServer.Resources.Kraje.ŁOTWA
			NrAlfaKraj.Add("SH", ResourceServer.Resources.Kraje.ŚWIĘTA_HELENA);	// ŚWIĘTA HELENA ResourceServer.Resources.Kraje.ŚWIĘTA_HELENA
			// The entry with the empty code has an empty localized name; FillDictionary builds it
			// first, as id 1.
			NrAlfaKraj.Add("", "");	   

			// The English table must hold the same codes as the localized table. A code missing
			// here leaves that item's English-name field null.
			NrAlfaKrajEN.Clear();

			NrAlfaKrajEN.Add("AF", "AFGHANISTAN");	// AFGANISTAN AFGHANISTAN
			NrAlfaKrajEN.Add("AL", "ALBANIA");	// ALBANIA ALBANIA
			NrAlfaKrajEN.Add("DZ", "ALGERIA");	// ALGIERIA ALGERIA
			NrAlfaKrajEN.Add("AD", "ANDORRA");	// ANDORA ANDORRA
			NrAlfaKrajEN.Add("AO", "ANGOLA");	// ANGOLA ANGOLA
			NrAlfaKrajEN.Add("AI", "ANGUILLA");	// ANGUILLA ANGUILLA
			NrAlfaKrajEN.Add("AQ", "ANTARCTICA");	// ANTARKTYDA ANTARCTICA
			NrAlfaKrajEN.Add("AG", "ANTIGUA AND BARBUDA");	// ANTYGUA I BARBUDA ANTIGUA AND BARBUDA
			NrAlfaKrajEN.Add("AN", "NETHERLANDS ANTILLES");	// ANTYLE NIDERLANDZKIE NETHERLANDS ANTILLES
			NrAlfaKrajEN.Add("SA", "SAUDI ARABIA");	// ARABIA SAUDYJSKA SAUDI ARABIA
			NrAlfaKrajEN.Add("AR", "ARGENTINA");	// ARGENTYNA ARGENTINA
			NrAlfaKrajEN.Add("AM", "ARMENIA");	// ARMENIA ARMENIA
			NrAlfaKrajEN.Add("AW", "ARUBA");	// ARUBA ARUBA
			NrAlfaKrajEN.Add("AU", "AUSTRALIA");	// AUSTRALIA AUSTRALIA
			NrAlfaKrajEN.Add("AT", "AUSTRIA");	// AUSTRIA AUSTRIA
			NrAlfaKrajEN.Add("AZ", "AZERBAIJAN");	// AZERBEJDŻAN AZERBAIJAN
			NrAlfaKrajEN.Add("BS", "BAHAMAS");	// BAHAMY BAHAMAS
			NrAlfaKrajEN.Add("BH", "BAHRAIN");	// BAHRAJN BAHRAIN
			NrAlfaKrajEN.Add("BD", "BANGLADESH");	// BANGLADESZ BANGLADESH
			NrAlfaKrajEN.Add("BB", "BARBADOS");	// BARBADOS BARBADOS
			NrAlfaKrajEN.Add("BE", "BELGIUM");	// BELGIA BELGIUM
			NrAlfaKrajEN.Add("BZ", "BELIZE");	// BELIZE BELIZE
			NrAlfaKrajEN.Add("BJ", "BENIN");	// BENIN BENIN
			NrAlfaKrajEN.Add("BM", "BERMUDA");	// BERMUDY BERMUDA
			NrAlfaKrajEN.Add("BT", "BHUTAN");	// BHUTAN BHUTAN
			NrAlfaKrajEN.Add("BY", "BELARUS");	// BIAŁORUŚ BELARUS
			NrAlfaKrajEN.Add("BO", "BOLIVIA");	// BOLIWIA BOLIVIA
			NrAlfaKrajEN.Add("BQ", "BONAIRE SINT EUSTATIUS AND SABA");	// BONAIRE SINT EUSTATIUS I SABA BONAIRE SINT EUSTATIUS AND SABA
			NrAlfaKrajEN.Add("BW", "BOTSWANA");	// BOTSWANA BOTSWANA
			NrAlfaKrajEN.Add("BA", "BOSNIA AND HERZEGOVINA");	// BOŚNIA I HERCEGOWINA BOSNIA AND HERZEGOVINA
			NrAlfaKrajEN.Add("BR", "BRAZIL");	// BRAZYLIA BRAZIL
			NrAlfaKrajEN.Add("BN", "BRUNEI DARUSSALAM");	// BRUNEI DARUSSALAM BRUNEI DARUSSALAM
			NrAlfaKrajEN.Add("IO", "BRITISH INDIAN OCEAN TERRITORY");	// BRYTYJSKIE TERYTORIUM OCEANU INDYJSKIEGO BRITISH INDIAN OCEAN TERRITORY
			NrAlfaKrajEN.Add("BF", "BURKINA FASO");	// BURKINA FASO BURKINA FASO
			NrAlfaKrajEN.Add("BI", "BURUNDI");	// BURUNDI BURUNDI
			NrAlfaKrajEN.Add("BG", "BULGARIA");	// BUŁGARIA BULGARIA
			NrAlfaKrajEN.Add("XC", "CEUTA");	// CEUTA CEUTA
			NrAlfaKrajEN.Add("CL", "CHILE");	// CHILE CHILE
			NrAlfaKrajEN.Add("CN", "CHINA");	// CHINY CHINA
			NrAlfaKrajEN.Add("HR", "CROATIA");	// CHORWACJA CROATIA
			NrAlfaKrajEN.Add("CW", "CURACAO");	// CURACAO CURACAO
			NrAlfaKrajEN.Add("CY", "CYPRUS");	// CYPR CYPRUS
			NrAlfaKrajEN.Add("TD", "CHAD");	// CZAD CHAD
			NrAlfaKrajEN.Add("ME", "MONTENEGRO");	// CZARNOGÓRA MONTENEGRO
			NrAlfaKrajEN.Add("DK", "DENMARK");	// DANIA DENMARK
			NrAlfaKrajEN.Add("DM", "DOMINICA");	// DOMINIKA DOMINICA
			NrAlfaKrajEN.Add("DO", "DOMINICAN REPUBLIC");	// DOMINIKANA DOMINICAN REPUBLIC
			NrAlfaKrajEN.Add("DJ", "DJIBOUTI");	// DŻIBUTI DJIBOUTI
			NrAlfaKrajEN.Add("EG", "EGYPT");	// EGIPT EGYPT
			NrAlfaKrajEN.Add("EC", "ECUADOR");	// EKWADOR ECUADOR
			NrAlfaKrajEN.Add("ER", "ERITREA");	// ERYTREA ERITREA
			NrAlfaKrajEN.Add("EE", "ESTONIA");	// ESTONIA ESTONIA
			NrAlfaKrajEN.Add("ET", "ETHIOPIA");	// ETIOPIA ETHIOPIA
			NrAlfaKrajEN.Add("FK", "FALKLAND ISLANDS (MALVINAS)");	// FALKLANDY FALKLAND ISLANDS (MALVINAS)
			NrAlfaKrajEN.Add("KN", "SAINT KITTS AND NEVIS");	// FEDERACJA SAINT KITTS I NEVIS SAINT KITTS AND NEVIS
			NrAlfaKrajEN.Add("FJ", "FIJI");	// FIDŻI REPUBLIKA FIJI
			NrAlfaKrajEN.Add("PH", "PHILIPPINES");	// FILIPINY PHILIPPINES
			NrAlfaKrajEN.Add("FI", "FINLAND");	// FINLANDIA FINLAND
			NrAlfaKrajEN.Add("FR", "FRANCE");	// FRANCJA FRANCE
			NrAlfaKrajEN.Add("TF", "FRENCH SOUTHERN TERRITORIES");	// FRANC TERYT PŁD FRENCH SOUTHERN TERRITORIES
			NrAlfaKrajEN.Add("GA", "GABON");	// GABON GABON
			NrAlfaKrajEN.Add("GM", "GAMBIA");	// GAMBIA GAMBIA
			NrAlfaKrajEN.Add("GH", "GHANA");	// GHANA GHANA
			NrAlfaKrajEN.Add("GI", "GIBRALTAR");	// GIBRALTAR GIBRALTAR
			NrAlfaKrajEN.Add("EL", "GREECE");	// GRECJA GREECE
			NrAlfaKrajEN.Add("GR", "GREECE");	// GRECJA GREECE
			NrAlfaKrajEN.Add("GD", "GRENADA");	// GRENADA GRENADA
			NrAlfaKrajEN.Add("GL", "GREENLAND");	// GRENLANDIA GREENLAND
			NrAlfaKrajEN.Add("GE", "GEORGIA");	// GRUZJA GEORGIA
			NrAlfaKrajEN.Add("GU", "GUAM");	// GUAM GUAM
			NrAlfaKrajEN.Add("GG", "GUERNSEY");	// GUERNSEY GUERNSEY
			NrAlfaKrajEN.Add("GY", "GUYANA");	// GUJANA GUYANA
			NrAlfaKrajEN.Add("GF", "FRENCH GUIANA");	// GUJANA FRANCUSKA FRENCH GUIANA
			NrAlfaKrajEN.Add("GP", "GUADELOUPE");	// GWADELUPA GUADELOUPE
			NrAlfaKrajEN.Add("GT", "GUATEMALA");	// GWATEMALA GUATEMALA
			NrAlfaKrajEN.Add("GN", "GUINEA");	// GWINEA GUINEA
			NrAlfaKrajEN.Add("GW", "GUINEA-BISSAU");	// GWINEA BISSAU GUINEA-BISSAU
			NrAlfaKrajEN.Add("GQ", "EQUATORIAL GUINEA");	// GWINEA RÓWNIKOWA EQUATORIAL GUINEA
			NrAlfaKrajEN.Add("HT", "HAITI");	// HAITI HAITI
			NrAlfaKrajEN.Add("HM", "HEARD ISLAND AND MCDONALD ISLANDS");	// HEARD I MCDONALD WYSPY HEARD ISLAND AND MCDONALD ISLANDS
			NrAlfaKrajEN.Add("ES", "SPAIN");	// HISZPANIA SPAIN
			NrAlfaKrajEN.Add("NL", "NETHERLANDS");	// HOLANDIA NETHERLANDS
			NrAlfaKrajEN.Add("HN", "HONDURAS");	// HONDURAS HONDURAS
			NrAlfaKrajEN.Add("HK", "HONG KONG");	// HONGKONG HONG KONG
			NrAlfaKrajEN.Add("IN", "INDIA");	// INDIA INDIA
			NrAlfaKrajEN.Add("ID", "INDONESIA");	// INDONEZJA INDONESIA
			NrAlfaKrajEN.Add("IQ", "IRAQ");	// IRAK IRAQ
			NrAlfaKrajEN.Add("IR", "IRAN, ISLAMIC REPUBLIC OF");	// IRAN IRAN, ISLAMIC REPUBLIC OF
			NrAlfaKrajEN.Add("IE", "IRELAND");	// IRLANDIA IRELAND
			NrAlfaKrajEN.Add("XI", "NORTHERN IRELAND");	// IRLANDIA PÓŁNOCNA NORTHERN IRELAND
			NrAlfaKrajEN.Add("IS", "ICELAND");	// ISLANDIA ICELAND
			NrAlfaKrajEN.Add("IL", "ISRAEL");	// IZRAEL ISRAEL
			NrAlfaKrajEN.Add("JM", "JAMAICA");	// JAMAJKA JAMAICA
			NrAlfaKrajEN.Add("JP", "JAPAN");	// JAPONIA JAPAN
			NrAlfaKrajEN.Add("YE", "YEMEN");	// JEMEN YEMEN
			NrAlfaKrajEN.Add("JE", "JERSEY");	// JERSEY JERSEY
			NrAlfaKrajEN.Add("JO", "JORDAN");	// JORDANIA JORDAN
			NrAlfaKrajEN.Add("YU", "YUGOSLAVIA");	// JUGOSŁAWIA YUGOSLAVIA
			NrAlfaKrajEN.Add("KY", "CAYMAN ISLANDS");	// KAJMANY CAYMAN ISLANDS
			NrAlfaKrajEN.Add("KH", "CAMBODIA");	// KAMBODŻA CAMBODIA
			NrAlfaKrajEN.Add("CM", "CAMEROON");	// KAMERUN CAMEROON
			NrAlfaKrajEN.Add("CA", "CANADA");	// KANADA CANADA
			NrAlfaKrajEN.Add("QA", "QATAR");	// KATAR QATAR
			NrAlfaKrajEN.Add("KZ", "KAZAKSTAN");	// KAZACHSTAN KAZAKSTAN
			NrAlfaKrajEN.Add("KE", "KENYA");	// KENIA KENYA
			NrAlfaKrajEN.Add("KG", "KYRGYZSTAN");	// KIRGISTAN KYRGYZSTAN
			NrAlfaKrajEN.Add("KI", "KIRIBATI");	// KIRIBATI KIRIBATI
			NrAlfaKrajEN.Add("CO", "COLOMBIA");	// KOLUMBIA COLOMBIA
			NrAlfaKrajEN.Add("KM", "COMOROS");	// KOMORY COMOROS
			NrAlfaKrajEN.Add("CG", "CONGO");	// KONGO CONGO
			NrAlfaKrajEN.Add("CD", "CONGO, THE DEMOCRATIC REPUBLIC OF THE");	// KONGO D ZAIR CONGO, THE DEMOCRATIC REPUBLIC OF THE
			NrAlfaKrajEN.Add("KP", "KOREA, DEMOCRATIC PEOPLE'S REPUBLIC OF");	// KOREAŃSKA REPUBLIKA LUDOWO DEMOKRATYCZNA KOREA, DEMOCRATIC PEOPLE'S REPUBLIC OF
			// XK keeps an empty English name, not null, so comparisons against it see an empty
			// string.
			NrAlfaKrajEN.Add("XK", "");	// KOSOWO 
			NrAlfaKrajEN.Add("CR", "COSTA RICA");	// KOSTARYKA COSTA RICA
			NrAlfaKrajEN.Add("CU", "CUBA");	// KUBA CUBA
			NrAlfaKrajEN.Add("KW", "KUWAIT");	// KUWEJT KUWAIT
			NrAlfaKrajEN.Add("LA", "LAO PEOPLE'S DEMOCRATIC REPUBLIC");	// LAOS LAO PEOPLE'S DEMOCRATIC REPUBLIC
			NrAlfaKrajEN.Add("LS", "LESOTHO");	// LESOTHO LESOTHO
			NrAlfaKrajEN.Add("LB", "LEBANON");	// LIBAN LEBANON
			NrAlfaKrajEN.Add("LR", "LIBERIA");	// LIBERIA LIBERIA
			NrAlfaKrajEN.Add("LY", "LIBYAN ARAB JAMAHIRIYA");	// LIBIA LIBYAN ARAB JAMAHIRIYA
			NrAlfaKrajEN.Add("LI", "LIECHTENSTEIN");	// LIECHTENSTEIN LIECHTENSTEIN
			NrAlfaKrajEN.Add("LT", "LITHUANIA");	// LITWA LITHUANIA
			NrAlfaKrajEN.Add("LU", "LUXEMBOURG");	// LUKSEMBURG LUXEMBOURG
			NrAlfaKrajEN.Add("MK", "MACEDONIA, THE FORMER YUGOSLAV REPUBLIC OF");	// MACEDONIA MACEDONIA, THE FORMER YUGOSLAV REPUBLIC OF
			NrAlfaKrajEN.Add("MG", "MADAGASCAR");	// MADAGASKAR MADAGASCAR
			NrAlfaKrajEN.Add("YT", "MAYOTTE");	// MAJOTTA MAYOTTE
			NrAlfaKrajEN.Add("MO", "MACAU");	// MAKAU MACAU
			NrAlfaKrajEN.Add("MW", "MALAWI");	// MALAWI MALAWI
			NrAlfaKrajEN.Add("MV", "MALDIVES");	// MALEDIWY MALDIVES
			NrAlfaKrajEN.Add("MY", "MALAYSIA");	// MALEZJA MALAYSIA
			NrAlfaKrajEN.Add("ML", "MALI");	// MALI MALI
			NrAlfaKrajEN.Add("MT", "MALTA");	// MALTA MALTA
			NrAlfaKrajEN.Add("MP", "NORTHERN MARIANA ISLANDS");	// MARIANY PÓŁNOCNE NORTHERN MARIANA ISLANDS
			NrAlfaKrajEN.Add("MA", "MOROCCO");	// MAROKO MOROCCO
			NrAlfaKrajEN.Add("MQ", "MARTINIQUE");	// MARTYNIKA MARTINIQUE
			NrAlfaKrajEN.Add("MR", "MAURITANIA");	// MAURETANIA MAURITANIA
			NrAlfaKrajEN.Add("MU", "MAURITIUS");	// MAURITIUS MAURITIUS
			NrAlfaKrajEN.Add("MX", "MEXICO");	// MEKSYK MEXICO
			NrAlfaKrajEN.Add("XL", "MELILLA");	// MELILLA MELILLA
			NrAlfaKrajEN.Add("FM", "MICRONESIA, FEDERATED STATES OF");	// MIKRONEZJA MICRONESIA, FEDERATED STATES OF
			NrAlfaKrajEN.Add("UM", "UNITED STATES MINOR OUTLYING ISLANDS");	// MINOR POWIERNICZE WYSPY PACYFIKU USA UNITED STATES MINOR OUTLYING ISLANDS
			NrAlfaKrajEN.Add("MC", "MONACO");	// MONAKO MONACO
			NrAlfaKrajEN.Add("MN", "MONGOLIA");	// MONGOLIA MONGOLIA
			NrAlfaKrajEN.Add("MS", "MONTSERRAT");	// MONTSERRAT MONTSERRAT
			NrAlfaKrajEN.Add("MZ", "MOZAMBIQUE");	// MOZAMBIK MOZAMBIQUE
			NrAlfaKrajEN.Add("MD", "MOLDOVA, REPUBLIC OF");	// MOŁDOWA MOLDOVA, REPUBLIC OF
			NrAlfaKrajEN.Add("MM", "MYANMAR");	// MYANMAR BURMA MYANMAR
			NrAlfaKrajEN.Add("NA", "NAMIBIA");	// NAMIBIA NAMIBIA
			NrAlfaKrajEN.Add("NR", "NAURU");	// NAURU NAURU
			NrAlfaKrajEN.Add("NP", "NEPAL");	// NEPAL NEPAL
			NrAlfaKrajEN.Add("DE", "GERMANY");	// NIEMCY GERMANY
			NrAlfaKrajEN.Add("NE", "NIGER");	// NIGER NIGER
			NrAlfaKrajEN.Add("NG", "NIGERIA");	// NIGERIA NIGERIA
			NrAlfaKrajEN.Add("NI", "NICARAGUA");	// NIKARAGUA NICARAGUA
			NrAlfaKrajEN.Add("NU", "NIUE");	// NIUE NIUE
			NrAlfaKrajEN.Add("NF", "NORFOLK ISLAND");	// NORFOLK NORFOLK ISLAND
			NrAlfaKrajEN.Add("NO", "NORWAY");	// NORWEGIA NORWAY
			NrAlfaKrajEN.Add("NC", "NEW CALEDONIA");	// NOWA KALEDONIA NEW CALEDONIA
			NrAlfaKrajEN.Add("NZ", "NEW ZEALAND");	// NOWA ZELANDIA NEW ZEALAND
			NrAlfaKrajEN.Add("PS", "PALESTINIAN TERRITORY, OCCUPIED");	// OKUPOWANE TERYTORIUM PALESTYNY PALESTINIAN TERRITORY, OCCUPIED
			NrAlfaKrajEN.Add("OM", "OMAN");	// OMAN OMAN
			NrAlfaKrajEN.Add("PK", "PAKISTAN");	// PAKISTAN PAKISTAN
			NrAlfaKrajEN.Add("PW", "PALAU");	// PALAU PALAU
			NrAlfaKrajEN.Add("PA", "PANAMA");	// PANAMA PANAMA
			NrAlfaKrajEN.Add("PG", "PAPUA NEW GUINEA");	// PAPUA NOWA GWINEA PAPUA NEW GUINEA
			NrAlfaKrajEN.Add("PY", "PARAGUAY");	// PARAGWAJ PARAGUAY
			NrAlfaKrajEN.Add("PE", "PERU");	// PERU PERU
			NrAlfaKrajEN.Add("PN", "PITCAIRN");	// PITCAIRN PITCAIRN
			NrAlfaKrajEN.Add("PF", "FRENCH POLYNESIA");	// POLINEZJA FRANC FRENCH POLYNESIA
			NrAlfaKrajEN.Add("PL", "POLAND");	// POLSKA POLAND
			NrAlfaKrajEN.Add("PR", "PUERTO RICO");	// PORTORYKO PUERTO RICO
			NrAlfaKrajEN.Add("PT", "PORTUGAL");	// PORTUGALIA PORTUGAL
			NrAlfaKrajEN.Add("CZ", "CZECH REPUBLIC");	// REPUBLIKA CZESKA CZECH REPUBLIC
			NrAlfaKrajEN.Add("KR", "KOREA, REPUBLIC OF");	// REPUBLIKA KOREI KOREA, REPUBLIC OF
			NrAlfaKrajEN.Add("ZA", "SOUTH AFRICA");	// REP POŁUD AFRYKI SOUTH AFRICA
			NrAlfaKrajEN.Add("CF", "CENTRAL AFRICAN REPUBLIC");	// REP ŚRODKOWOAFRYKAŃSKA CENTRAL AFRICAN REPUBLIC
			NrAlfaKrajEN.Add("RE", "REUNION");	// REUNION REUNION
			NrAlfaKrajEN.Add("RU", "RUSSIAN FEDERATION");	// ROSJA RUSSIAN FEDERATION
			NrAlfaKrajEN.Add("RW", "RWANDA");	// RUANDA RWANDA
			NrAlfaKrajEN.Add("RO", "ROMANIA");	// RUMUNIA ROMANIA
			NrAlfaKrajEN.Add("EH", "WESTERN SAHARA");	// SAHARA ZACHODNIA WESTERN SAHARA
			NrAlfaKrajEN.Add("BL", "SAINT BARTHELEMY");	// SAINT BARTHELEMY SAINT BARTHELEMY
			NrAlfaKrajEN.Add("MF", "SAINT MARTIN");	// SAINT MARTIN SAINT MARTIN
			NrAlfaKrajEN.Add("SV", "EL SALVADOR");	// SALWADOR EL SALVADOR
			NrAlfaKrajEN.Add("WS", "SAMOA");	// SAMOA AMERYKAŃSKIE SAMOA
			NrAlfaKrajEN.Add("SM", "SAN MARINO");	// SAN MARINO SAN MARINO
			NrAlfaKrajEN.Add("SN", "SENEGAL");	// SENEGAL SENEGAL
			NrAlfaKrajEN.Add("RS", "SERBIA");	// SERBIA SERBIA
			NrAlfaKrajEN.Add("SC", "SEYCHELLES");	// SESZELE SEYCHELLES
			NrAlfaKrajEN.Add("SL", "SIERRA LEONE");	// SIERRA LEONE SIERRA LEONE
			NrAlfaKrajEN.Add("SG", "SINGAPORE");	// SINGAPUR SINGAPORE
			NrAlfaKrajEN.Add("SO", "SOMALIA");	// SOMALIA SOMALIA
			NrAlfaKrajEN.Add("GS", "SOUTH GEORGIA AND THE SOUTH SANDWICH ISLANDS");	// SOUTH GEORGIA AND THE SOUTH SANDWICH ISLANDS SOUTH GEORGIA AND THE SOUTH SANDWICH ISLANDS
			NrAlfaKrajEN.Add("LK", "SRI LANKA");	// SRI LANKA SRI LANKA
			NrAlfaKrajEN.Add("US", "UNITED STATES");	// STANY ZJEDNOCZONE AMERYKI UNITED STATES
			NrAlfaKrajEN.Add("LC", "SAINT LUCIA");	// ST LUCIA SAINT LUCIA
			NrAlfaKrajEN.Add("PM", "SAINT PIERRE AND MIQUELON");	// ST PIERRE I MIQUELON SAINT PIERRE AND MIQUELON
			NrAlfaKrajEN.Add("VC", "SAINT VINCENT AND THE GRENADINES");	// ST VINCENT I GRENADYNY SAINT VINCENT AND THE GRENADINES
			NrAlfaKrajEN.Add("SZ", "SWAZILAND");	// SUAZI SWAZILAND
			NrAlfaKrajEN.Add("SD", "SUDAN");	// SUDAN SUDAN
			NrAlfaKrajEN.Add("SS", "SOUTH SUDAN");	// SUDAN POŁUDNIOWY SOUTH SUDAN
			NrAlfaKrajEN.Add("SR", "SURINAME");	// SURINAM SURINAME
			NrAlfaKrajEN.Add("SJ", "SVALBARD AND JAN MAYEN");	// SVALBARD I JAN MEYEN SVALBARD AND JAN MAYEN
			NrAlfaKrajEN.Add("SY", "SYRIAN ARAB REPUBLIC");	// SYRIA SYRIAN ARAB REPUBLIC
			NrAlfaKrajEN.Add("CH", "SWITZERLAND");	// SZWAJCARIA SWITZERLAND
			NrAlfaKrajEN.Add("SE", "SWEDEN");	// SZWECJA SWEDEN
			NrAlfaKrajEN.Add("SK", "SLOVAKIA");	// SŁOWACJA SLOVAKIA
			NrAlfaKrajEN.Add("SI", "SLOVENIA");	// SŁOWENIA SLOVENIA
			NrAlfaKrajEN.Add("TJ", "TAJIKISTAN");	// TADŻYKISTAN TAJIKISTAN
			NrAlfaKrajEN.Add("TH", "THAILAND");	// TAJLANDIA THAILAND
			NrAlfaKrajEN.Add("TW", "TAIWAN, PROVINCE OF CHINA");	// TAJWAN TAIWAN, PROVINCE OF CHINA
			NrAlfaKrajEN.Add("TZ", "TANZANIA, UNITED REPUBLIC OF");	// TANZANIA TANZANIA, UNITED REPUBLIC OF
			NrAlfaKrajEN.Add("TG", "TOGO");	// TOGO TOGO
			NrAlfaKrajEN.Add("TK", "TOKELAU");	// TOKELAU TOKELAU
			NrAlfaKrajEN.Add("TO", "TONGA");	// TONGA TONGA
			NrAlfaKrajEN.Add("TT", "TRINIDAD AND TOBAGO");	// TRYNIDAD I TOBAGO TRINIDAD AND TOBAGO
			NrAlfaKrajEN.Add("TN", "TUNISIA");	// TUNEZJA TUNISIA
			NrAlfaKrajEN.Add("TR", "TURKEY");	// TURCJA TURKEY
			NrAlfaKrajEN.Add("TM", "TURKMENISTAN");	// TURKMENISTAN TURKMENISTAN
			NrAlfaKrajEN.Add("TC", "TURKS AND CAICOS ISLANDS");	// TURKS I CAICOS TURKS AND CAICOS ISLANDS
			NrAlfaKrajEN.Add("TV", "TUVALU");	// TUVALU TUVALU
			NrAlfaKrajEN.Add("UG", "UGANDA");	// UGANDA UGANDA
			NrAlfaKrajEN.Add("UA", "UKRAINE");	// UKRAINA UKRAINE
			NrAlfaKrajEN.Add("UY", "URUGUAY");	// URUGWAJ URUGUAY
			NrAlfaKrajEN.Add("UZ", "UZBEKISTAN");	// UZBEKISTAN UZBEKISTAN
			NrAlfaKrajEN.Add("VU", "VANUATU");	// VANUATU VANUATU
			NrAlfaKrajEN.Add("WF", "WALLIS AND FUTUNA");	// WALIIS I FUTUNA WALLIS AND FUTUNA
			NrAlfaKrajEN.Add("VA", "HOLY SEE (VATICAN CITY STATE)");	// WATYKAN HOLY SEE (VATICAN CITY STATE)
			NrAlfaKrajEN.Add("VE", "VENEZUELA");	// WENEZUELA VENEZUELA
			NrAlfaKrajEN.Add("GB", "UNITED KINGDOM");	// WIELKA BRYTANIA UNITED KINGDOM
			NrAlfaKrajEN.Add("VN", "VIET NAM");	// WIETNAM VIET NAM
			NrAlfaKrajEN.Add("TL", "EAST TIMOR");	// WSCHODNI TIMOR EAST TIMOR
			NrAlfaKrajEN.Add("CI", "COTE D'IVOIRE");	// WYBRZEŻE KOŚCI SŁONIOWEJ COTE D'IVOIRE
			NrAlfaKrajEN.Add("BV", "BOUVET ISLAND");	// WYSPA BOUVETA BOUVET ISLAND
			NrAlfaKrajEN.Add("CX", "CHRISTMAS ISLAND");	// WYSPA BOŻEGO NARODZENIA CHRISTMAS ISLAND
			NrAlfaKrajEN.Add("IM", "ISLE OF MAN");	// WYSPA MAN ISLE OF MAN
			NrAlfaKrajEN.Add("AX", "ALAND ISLANDS");	// WYSPY ALANDZKIE ALAND ISLANDS
			NrAlfaKrajEN.Add("CK", "COOK ISLANDS");	// WYSPY COOKA COOK ISLANDS
			NrAlfaKrajEN.Add("VI", "VIRGIN ISLANDS, U.S.");	// WYSPY DZIEWICZE USA VIRGIN ISLANDS, U.S.
			NrAlfaKrajEN.Add("VG", "VIRGIN ISLANDS, BRITISH");	// WYSPY DZIEWICZE W B VIRGIN ISLANDS, BRITISH
			NrAlfaKrajEN.Add("CC", "COCOS (KEELING) ISLANDS");	// WYSPY KOKOSOWE COCOS (KEELING) ISLANDS
			NrAlfaKrajEN.Add("MH", "MARSHALL ISLANDS");	// WYSPY MARSHALLA MARSHALL ISLANDS
			NrAlfaKrajEN.Add("FO", "FAROE ISLANDS");	// WYSPY OWCZE FAROE ISLANDS
			NrAlfaKrajEN.Add("SB", "SOLOMON ISLANDS");	// WYSPY SALOMONA SOLOMON ISLANDS
			NrAlfaKrajEN.Add("SX", "SINT MARTEEN");	// WYSPA SINT MARTEEN CZĘŚĆ HOLENDERSKA SINT MARTEEN
			NrAlfaKrajEN.Add("ST", "SAO TOME AND PRINCIPE");	// WYSPY ŚW TOMASZA I KSIĄŻĘCA SAO TOME AND PRINCIPE
			NrAlfaKrajEN.Add("HU", "HUNGARY");	// WĘGRY HUNGARY
			NrAlfaKrajEN.Add("IT", "ITALY");	// WŁOCHY ITALY
			NrAlfaKrajEN.Add("ZM", "ZAMBIA");	// ZAMBIA ZAMBIA
			NrAlfaKrajEN.Add("CV", "CAPE VERDE");	// ZIELONY PRZYLĄDEK CAPE VERDE
			NrAlfaKrajEN.Add("ZW", "ZIMBABWE");	// ZIMBABWE ZIMBABWE
			NrAlfaKrajEN.Add("AE", "UNITED ARAB EMIRATES");	// ZJEDNOCZONE EMIRATY ARABSKIE UNITED ARAB EMIRATES
			NrAlfaKrajEN.Add("LV", "LATVIA");	// ŁOTWA LATVIA
			NrAlfaKrajEN.Add("SH", "SAINT HELENA");	// ŚWIĘTA HELENA SAINT HELENA
			// For the empty code, the English table holds the literal text EMPTY while the
			// localized table holds an empty string.
			NrAlfaKrajEN.Add("", "EMPTY");	// EMPTY EMPTY

			// The order here does not affect ids; only FillDictionary's call order does. SS, for
			// example, appears near the end of this table but gets its id from its position in
			// FillDictionary.
			GBStatusKraj.Clear();

			GBStatusKraj.Add("AF", 2);	// AFGANISTAN AFGANISTAN
			GBStatusKraj.Add("AL", 2);	// ALBANIA ALBANIA
			GBStatusKraj.Add("DZ", 2);	// ALGIERIA ALGIERIA
			GBStatusKraj.Add("AD", 2);	// ANDORA ANDORA
			GBStatusKraj.Add("AO", 2);	// ANGOLA ANGOLA
			GBStatusKraj.Add("AI", 2);	// ANGUILLA ANGUILLA
			GBStatusKraj.Add("AQ", 2);	// ANTARKTYDA ANTARKTYDA
			GBStatusKraj.Add("AG", 2);	// ANTYGUA I BARBUDA ANTYGUA I BARBUDA
			GBStatusKraj.Add("AN", 2);	// ANTYLE NIDERLANDZKIE ANTYLE NIDERLANDZKIE
			GBStatusKraj.Add("SA", 2);	// ARABIA SAUDYJSKA ARABIA SAUDYJSKA
			GBStatusKraj.Add("AR", 2);	// ARGENTYNA ARGENTYNA
			GBStatusKraj.Add("AM", 2);	// ARMENIA ARMENIA
			GBStatusKraj.Add("AW", 2);	// ARUBA ARUBA
			GBStatusKraj.Add("AU", 2);	// AUSTRALIA AUSTRALIA
			GBStatusKraj.Add("AT", 1);	// AUSTRIA AUSTRIA
			GBStatusKraj.Add("AZ", 2);	// AZERBEJDŻAN AZERBEJDŻAN
			GBStatusKraj.Add("BS", 2);	// BAHAMY BAHAMY
			GBStatusKraj.Add("BH", 2);	// BAHRAJN BAHRAJN
			GBStatusKraj.Add("BD", 2);	// BANGLADESZ BANGLADESZ
			GBStatusKraj.Add("BB", 2);	// BARBADOS BARBADOS
			GBStatusKraj.Add("BE", 1);	// BELGIA BELGIA
			GBStatusKraj.Add("BZ", 2);	// BELIZE BELIZE
			GBStatusKraj.Add("BJ", 2);	// BENIN BENIN
			GBStatusKraj.Add("BM", 2);	// BERMUDY BERMUDY
			GBStatusKraj.Add("BQ", 2);	// BONAIRE SINT EUSTATIUS I SABA BONAIRE SINT EUSTATIUS I SABA
			GBStatusKraj.Add("BT", 2);	// BHUTAN BHUTAN
			GBStatusKraj.Add("BY", 2);	// BIAŁORUŚ BIAŁORUŚ
			GBStatusKraj.Add("BO", 2);	// BOLIWIA BOLIWIA
			GBStatusKraj.Add("BW", 2);	// BOTSWANA BOTSWANA
			GBStatusKraj.Add("BA", 2);	// BOŚNIA I HERCEGOWINA BOŚNIA I HERCEGOWINA
			GBStatusKraj.Add("BR", 2);	// BRAZYLIA BRAZYLIA
			GBStatusKraj.Add("BN", 2);	// BRUNEI DARUSSALAM BRUNEI DARUSSALAM
			GBStatusKraj.Add("IO", 2);	// BRYTYJSKIE TERYTORIUM OCEANU INDYJSKIEGO BRYTYJSKIE TERYTORIUM OCEANU INDYJSKIEGO
			GBStatusKraj.Add("BF", 2);	// BURKINA FASO BURKINA FASO
			GBStatusKraj.Add("BI", 2);	// BURUNDI BURUNDI
			GBStatusKraj.Add("BG", 1);	// BUŁGARIA BUŁGARIA
			GBStatusKraj.Add("XC", 2);	// CEUTA CEUTA
			GBStatusKraj.Add("CL", 2);	// CHILE CHILE
			GBStatusKraj.Add("CN", 2);	// CHINY CHINY
			GBStatusKraj.Add("HR", 1);	// CHORWACJA CHORWACJA
			GBStatusKraj.Add("CW", 2);	// CURACAO CURACAO
			GBStatusKraj.Add("CY", 1);	// CYPR CYPR
			GBStatusKraj.Add("TD", 2);	// CZAD CZAD
			GBStatusKraj.Add("ME", 2);	// CZARNOGÓRA CZARNOGÓRA
			GBStatusKraj.Add("DK", 1);	// DANIA DANIA
			GBStatusKraj.Add("DM", 2);	// DOMINIKA DOMINIKA
			GBStatusKraj.Add("DO", 2);	// DOMINIKANA DOMINIKANA
			GBStatusKraj.Add("DJ", 2);	// DŻIBUTI DŻIBUTI
			GBStatusKraj.Add("EG", 2);	// EGIPT EGIPT
			GBStatusKraj.Add("EC", 2);	// EKWADOR EKWADOR
			GBStatusKraj.Add("ER", 2);	// ERYTREA ERYTREA
			GBStatusKraj.Add("EE", 1);	// ESTONIA ESTONIA
			GBStatusKraj.Add("ET", 2);	// ETIOPIA ETIOPIA
			GBStatusKraj.Add("FK", 2);	// FALKLANDY FALKLANDY
			GBStatusKraj.Add("KN", 2);	// FEDERACJA SAINT KITTS I NEVIS FEDERACJA SAINT KITTS I NEVIS
			GBStatusKraj.Add("FJ", 2);	// FIDŻI REPUBLIKA FIDŻI REPUBLIKA
			GBStatusKraj.Add("PH", 2);	// FILIPINY FILIPINY
			GBStatusKraj.Add("FI", 1);	// FINLANDIA FINLANDIA
			GBStatusKraj.Add("FR", 1);	// FRANCJA FRANCJA
			GBStatusKraj.Add("TF", 2);	// FRANC TERYT PŁD FRANC TERYT PŁD
			GBStatusKraj.Add("GA", 2);	// GABON GABON
			GBStatusKraj.Add("GM", 2);	// GAMBIA GAMBIA
			GBStatusKraj.Add("GH", 2);	// GHANA GHANA
			GBStatusKraj.Add("GI", 2);	// GIBRALTAR GIBRALTAR
			GBStatusKraj.Add("EL", 1);	// GRECJA GRECJA
			GBStatusKraj.Add("GR", 1);	// GRECJA GRECJA
			GBStatusKraj.Add("GD", 2);	// GRENADA GRENADA
			GBStatusKraj.Add("GL", 2);	// GRENLANDIA GRENLANDIA
			GBStatusKraj.Add("GE", 2);	// GRUZJA GRUZJA
			GBStatusKraj.Add("GU", 2);	// GUAM GUAM
			GBStatusKraj.Add("GG", 2);	// GUERNSEY GUERNSEY
			GBStatusKraj.Add("GY", 2);	// GUJANA GUJANA
			GBStatusKraj.Add("GF", 2);	// GUJANA FRANCUSKA GUJANA FRANCUSKA
			GBStatusKraj.Add("GP", 2);	// GWADELUPA GWADELUPA
			GBStatusKraj.Add("GT", 2);	// GWATEMALA GWATEMALA
			GBStatusKraj.Add("GN", 2);	// GWINEA GWINEA
			GBStatusKraj.Add("GW", 2);	// GWINEA BISSAU GWINEA BISSAU
			GBStatusKraj.Add("GQ", 2);	// GWINEA RÓWNIKOWA GWINEA RÓWNIKOWA
			GBStatusKraj.Add("HT", 2);	// HAITI HAITI
			GBStatusKraj.Add("HM", 2);	// HEARD I MCDONALD WYSPY HEARD I MCDONALD WYSPY
			GBStatusKraj.Add("ES", 1);	// HISZPANIA HISZPANIA
			GBStatusKraj.Add("NL", 1);	// HOLANDIA HOLANDIA
			GBStatusKraj.Add("HN", 2);	// HONDURAS HONDURAS
			GBStatusKraj.Add("HK", 2);	// HONGKONG HONGKONG
			GBStatusKraj.Add("IN", 2);	// INDIA INDIA
			GBStatusKraj.Add("ID", 2);	// INDONEZJA INDONEZJA
			GBStatusKraj.Add("IQ", 2);	// IRAK IRAK
			GBStatusKraj.Add("IR", 2);	// IRAN IRAN
			GBStatusKraj.Add("IE", 1);	// IRLANDIA IRLANDIA
			// XI carries status 1 here, independent of the GB switch below.
			GBStatusKraj.Add("XI", 1);	// IRLANDIA PÓŁNOCNA IRLANDIA PÓŁNOCNA
			GBStatusKraj.Add("IS", 2);	// ISLANDIA ISLANDIA
			GBStatusKraj.Add("IL", 2);	// IZRAEL IZRAEL
			GBStatusKraj.Add("JM", 2);	// JAMAJKA JAMAJKA
			GBStatusKraj.Add("JP", 2);	// JAPONIA JAPONIA
			GBStatusKraj.Add("YE", 2);	// JEMEN JEMEN
			GBStatusKraj.Add("JE", 2);	// JERSEY JERSEY
			GBStatusKraj.Add("JO", 2);	// JORDANIA JORDANIA
			GBStatusKraj.Add("YU", 2);	// JUGOSŁAWIA JUGOSŁAWIA
			GBStatusKraj.Add("KY", 2);	// KAJMANY KAJMANY
			GBStatusKraj.Add("KH", 2);	// KAMBODŻA KAMBODŻA
			GBStatusKraj.Add("CM", 2);	// KAMERUN KAMERUN
			GBStatusKraj.Add("CA", 2);	// KANADA KANADA
			GBStatusKraj.Add("QA", 2);	// KATAR KATAR
			GBStatusKraj.Add("KZ", 2);	// KAZACHSTAN KAZACHSTAN
			GBStatusKraj.Add("KE", 2);	// KENIA KENIA
			GBStatusKraj.Add("KG", 2);	// KIRGISTAN KIRGISTAN
			GBStatusKraj.Add("KI", 2);	// KIRIBATI KIRIBATI
			GBStatusKraj.Add("CO", 2);	// KOLUMBIA KOLUMBIA
			GBStatusKraj.Add("KM", 2);	// KOMORY KOMORY
			GBStatusKraj.Add("CG", 2);	// KONGO KONGO
			GBStatusKraj.Add("CD", 2);	// KONGO D ZAIR KONGO D ZAIR
			GBStatusKraj.Add("KP", 2);	// KOREAŃSKA REPUBLIKA LUDOWO DEMOKRATYCZNA KOREAŃSKA REPUBLIKA LUDOWO DEMOKRATYCZNA
			GBStatusKraj.Add("XK", 2);	// KOSOWO 
			GBStatusKraj.Add("CR", 2);	// KOSTARYKA KOSTARYKA
			GBStatusKraj.Add("CU", 2);	// KUBA KUBA
			GBStatusKraj.Add("KW", 2);	// KUWEJT KUWEJT
			GBStatusKraj.Add("LA", 2);	// LAOS LAOS
			GBStatusKraj.Add("LS", 2);	// LESOTHO LESOTHO
			GBStatusKraj.Add("LB", 2);	// LIBAN LIBAN
			GBStatusKraj.Add("LR", 2);	// LIBERIA LIBERIA
			GBStatusKraj.Add("LY", 2);	// LIBIA LIBIA
			GBStatusKraj.Add("LI", 2);	// LIECHTENSTEIN LIECHTENSTEIN
			GBStatusKraj.Add("LT", 1);	// LITWA LITWA
			GBStatusKraj.Add("LU", 1);	// LUKSEMBURG LUKSEMBURG
			GBStatusKraj.Add("MK", 2);	// MACEDONIA MACEDONIA
			GBStatusKraj.Add("MG", 2);	// MADAGASKAR MADAGASKAR
			GBStatusKraj.Add("YT", 2);	// MAJOTTA MAJOTTA
			GBStatusKraj.Add("MO", 2);	// MAKAU MAKAU
			GBStatusKraj.Add("MW", 2);	// MALAWI MALAWI
			GBStatusKraj.Add("MV", 2);	// MALEDIWY MALEDIWY
			GBStatusKraj.Add("MY", 2);	// MALEZJA MALEZJA
			GBStatusKraj.Add("ML", 2);	// MALI MALI
			GBStatusKraj.Add("MT", 1);	// MALTA MALTA
			GBStatusKraj.Add("MP", 2);	// MARIANY PÓŁNOCNE MARIANY PÓŁNOCNE
			GBStatusKraj.Add("MA", 2);	// MAROKO MAROKO
			GBStatusKraj.Add("MQ", 2);	// MARTYNIKA MARTYNIKA
			GBStatusKraj.Add("MR", 2);	// MAURETANIA MAURETANIA
			GBStatusKraj.Add("MU", 2);	// MAURITIUS MAURITIUS
			GBStatusKraj.Add("MX", 2);	// MEKSYK MEKSYK
			GBStatusKraj.Add("XL", 2);	// MELILLA MELILLA
			GBStatusKraj.Add("FM", 2);	// MIKRONEZJA MIKRONEZJA
			GBStatusKraj.Add("UM", 2);	// MINOR POWIERNICZE WYSPY PACYFIKU USA MINOR POWIERNICZE WYSPY PACYFIKU USA
			GBStatusKraj.Add("MC", 2);	// MONAKO MONAKO
			GBStatusKraj.Add("MN", 2);	// MONGOLIA MONGOLIA
			GBStatusKraj.Add("MS", 2);	// MONTSERRAT MONTSERRAT
			GBStatusKraj.Add("MZ", 2);	// MOZAMBIK MOZAMBIK
			GBStatusKraj.Add("MD", 2);	// MOŁDOWA MOŁDOWA
			GBStatusKraj.Add("MM", 2);	// MYANMAR BURMA MYANMAR BURMA
			GBStatusKraj.Add("NA", 2);	// NAMIBIA NAMIBIA
			GBStatusKraj.Add("NR", 2);	// NAURU NAURU
			GBStatusKraj.Add("NP", 2);	// NEPAL NEPAL
			GBStatusKraj.Add("DE", 1);	// NIEMCY NIEMCY
			GBStatusKraj.Add("NE", 2);	// NIGER NIGER
			GBStatusKraj.Add("NG", 2);	// NIGERIA NIGERIA
			GBStatusKraj.Add("NI", 2);	// NIKARAGUA NIKARAGUA
			GBStatusKraj.Add("NU", 2);	// NIUE NIUE
			GBStatusKraj.Add("NF", 2);	// NORFOLK NORFOLK
			GBStatusKraj.Add("NO", 2);	// NORWEGIA NORWEGIA
			GBStatusKraj.Add("NC", 2);	// NOWA KALEDONIA NOWA KALEDONIA
			GBStatusKraj.Add("NZ", 2);	// NOWA ZELANDIA NOWA ZELANDIA
			GBStatusKraj.Add("PS", 2);	// OKUPOWANE TERYTORIUM PALESTYNY OKUPOWANE TERYTORIUM PALESTYNY
			GBStatusKraj.Add("OM", 2);	// OMAN OMAN
			GBStatusKraj.Add("PK", 2);	// PAKISTAN PAKISTAN
			GBStatusKraj.Add("PW", 2);	// PALAU PALAU
			GBStatusKraj.Add("PA", 2);	// PANAMA PANAMA
			GBStatusKraj.Add("PG", 2);	// PAPUA NOWA GWINEA PAPUA NOWA GWINEA
			GBStatusKraj.Add("PY", 2);	// PARAGWAJ PARAGWAJ
			GBStatusKraj.Add("PE", 2);	// PERU PERU
			GBStatusKraj.Add("PN", 2);	// PITCAIRN PITCAIRN
			GBStatusKraj.Add("PF", 2);	// POLINEZJA FRANC POLINEZJA FRANC
			GBStatusKraj.Add("PL", 0);	// POLSKA POLSKA
			GBStatusKraj.Add("PR", 2);	// PORTORYKO PORTORYKO
			GBStatusKraj.Add("PT", 1);	// PORTUGALIA PORTUGALIA
			GBStatusKraj.Add("CZ", 1);	// REPUBLIKA CZESKA REPUBLIKA CZESKA
			GBStatusKraj.Add("KR", 2);	// REPUBLIKA KOREI REPUBLIKA KOREI
			GBStatusKraj.Add("ZA", 2);	// REP POŁUD AFRYKI REP POŁUD AFRYKI
			GBStatusKraj.Add("CF", 2);	// REP ŚRODKOWOAFRYKAŃSKA REP ŚRODKOWOAFRYKAŃSKA
			GBStatusKraj.Add("RE", 2);	// REUNION REUNION
			GBStatusKraj.Add("RU", 2);	// ROSJA ROSJA
			GBStatusKraj.Add("RW", 2);	// RUANDA RUANDA
			GBStatusKraj.Add("RO", 1);	// RUMUNIA RUMUNIA
			GBStatusKraj.Add("EH", 2);	// SAHARA ZACHODNIA SAHARA ZACHODNIA
			GBStatusKraj.Add("BL", 2);	// SAINT BARTHELEMY SAINT BARTHELEMY
			GBStatusKraj.Add("MF", 2);	// SAINT MARTIN SAINT MARTIN
			GBStatusKraj.Add("SV", 2);	// SALWADOR SALWADOR
			GBStatusKraj.Add("WS", 2);	// SAMOA AMERYKAŃSKIE SAMOA AMERYKAŃSKIE
			GBStatusKraj.Add("SM", 2);	// SAN MARINO SAN MARINO
			GBStatusKraj.Add("SN", 2);	// SENEGAL SENEGAL
			GBStatusKraj.Add("RS", 2);	// SERBIA SERBIA
			GBStatusKraj.Add("SC", 2);	// SESZELE SESZELE
			GBStatusKraj.Add("SL", 2);	// SIERRA LEONE SIERRA LEONE
			GBStatusKraj.Add("SG", 2);	// SINGAPUR SINGAPUR
			GBStatusKraj.Add("SO", 2);	// SOMALIA SOMALIA
			GBStatusKraj.Add("GS", 2);	// SOUTH GEORGIA AND THE SOUTH SANDWICH ISLANDS SOUTH GEORGIA AND THE SOUTH SANDWICH ISLANDS
			GBStatusKraj.Add("LK", 2);	// SRI LANKA SRI LANKA
			GBStatusKraj.Add("US", 2);	// STANY ZJEDNOCZONE AMERYKI STANY ZJEDNOCZONE AMERYKI
			GBStatusKraj.Add("LC", 2);	// ST LUCIA ST LUCIA
			GBStatusKraj.Add("PM", 2);	// ST PIERRE I MIQUELON ST PIERRE I MIQUELON
			GBStatusKraj.Add("VC", 2);	// ST VINCENT I GRENADYNY ST VINCENT I GRENADYNY
			GBStatusKraj.Add("SZ", 2);	// SUAZI SUAZI
			GBStatusKraj.Add("SD", 2);	// SUDAN SUDAN
			GBStatusKraj.Add("SR", 2);	// SURINAM SURINAM
			GBStatusKraj.Add("SJ", 2);	// SVALBARD I JAN MEYEN SVALBARD I JAN MEYEN
			GBStatusKraj.Add("SY", 2);	// SYRIA SYRIA
			GBStatusKraj.Add("CH", 2);	// SZWAJCARIA SZWAJCARIA
			GBStatusKraj.Add("SE", 1);	// SZWECJA SZWECJA
			GBStatusKraj.Add("SK", 1);	// SŁOWACJA SŁOWACJA
			GBStatusKraj.Add("SI", 1);	// SŁOWENIA SŁOWENIA
			GBStatusKraj.Add("TJ", 2);	// TADŻYKISTAN TADŻYKISTAN
			GBStatusKraj.Add("TH", 2);	// TAJLANDIA TAJLANDIA
			GBStatusKraj.Add("TW", 2);	// TAJWAN TAJWAN
			GBStatusKraj.Add("TZ", 2);	// TANZANIA TANZANIA
			GBStatusKraj.Add("TG", 2);	// TOGO TOGO
			GBStatusKraj.Add("TK", 2);	// TOKELAU TOKELAU
			GBStatusKraj.Add("TO", 2);	// TONGA TONGA
			GBStatusKraj.Add("TT", 2);	// TRYNIDAD I TOBAGO TRYNIDAD I TOBAGO
			GBStatusKraj.Add("TN", 2);	// TUNEZJA TUNEZJA
			GBStatusKraj.Add("TR", 2);	// TURCJA TURCJA
			GBStatusKraj.Add("TM", 2);	// TURKMENISTAN TURKMENISTAN
			GBStatusKraj.Add("TC", 2);	// TURKS I CAICOS TURKS I CAICOS
			GBStatusKraj.Add("TV", 2);	// TUVALU TUVALU
			GBStatusKraj.Add("UG", 2);	// UGANDA UGANDA
			GBStatusKraj.Add("UA", 2);	// UKRAINA UKRAINA
			GBStatusKraj.Add("UY", 2);	// URUGWAJ URUGWAJ
			GBStatusKraj.Add("UZ", 2);	// UZBEKISTAN UZBEKISTAN
			GBStatusKraj.Add("VU", 2);	// VANUATU VANUATU
			GBStatusKraj.Add("WF", 2);	// WALIIS I FUTUNA WALIIS I FUTUNA
			GBStatusKraj.Add("VA", 2);	// WATYKAN WATYKAN
			GBStatusKraj.Add("VE", 2);	// WENEZUELA WENEZUELA

			// GB is the only status that depends on a setting and on the clock. It uses the local
			// DateTime.Today as of the moment of filling, so a list built in 2020 keeps status 1
			// even if it is used after the year changes.
			if (this.CheckingGBStatusOnToday)
			{
				// Example: with the switch on, a fill in year 2020 gives GB status 1, and a fill
				// in 2021 or later gives 2. With the switch off, GB is always 2.
				if (DateTime.Today.Year < 2021)
					GBStatusKraj.Add("GB", 1);	// WIELKA BRYTANIA WIELKA BRYTANIA
				else
					GBStatusKraj.Add("GB", 2);	// WIELKA BRYTANIA WIELKA BRYTANIA
			}
			else
				GBStatusKraj.Add("GB", 2);	// WIELKA BRYTANIA WIELKA BRYTANIA

			GBStatusKraj.Add("VN", 2);	// WIETNAM WIETNAM
			GBStatusKraj.Add("TL", 2);	// WSCHODNI TIMOR WSCHODNI TIMOR
			GBStatusKraj.Add("CI", 2);	// WYBRZEŻE KOŚCI SŁONIOWEJ WYBRZEŻE KOŚCI SŁONIOWEJ
			GBStatusKraj.Add("BV", 2);	// WYSPA BOUVETA WYSPA BOUVETA
			GBStatusKraj.Add("CX", 2);	// WYSPA BOŻEGO NARODZENIA WYSPA BOŻEGO NARODZENIA
			GBStatusKraj.Add("IM", 2);	// WYSPA MAN WYSPA MAN
			GBStatusKraj.Add("AX", 2);	// WYSPY ALANDZKIE WYSPY ALANDZKIE
			GBStatusKraj.Add("CK", 2);	// WYSPY COOKA WYSPY COOKA
			GBStatusKraj.Add("VI", 2);	// WYSPY DZIEWICZE USA WYSPY DZIEWICZE USA
			GBStatusKraj.Add("VG", 2);	// WYSPY DZIEWICZE W B WYSPY DZIEWICZE W B
			GBStatusKraj.Add("CC", 2);	// WYSPY KOKOSOWE WYSPY KOKOSOWE
			GBStatusKraj.Add("MH", 2);	// WYSPY MARSHALLA WYSPY MARSHALLA
			GBStatusKraj.Add("FO", 2);	// WYSPY OWCZE WYSPY OWCZE
			GBStatusKraj.Add("SB", 2);	// WYSPY SALOMONA WYSPY SALOMONA
			GBStatusKraj.Add("SS", 2);	// SUDAN POŁUDNIOWY SUDAN POŁUDNIOWY
			GBStatusKraj.Add("ST", 2);	// WYSPY ŚW TOMASZA I KSIĄŻĘCA WYSPY ŚW TOMASZA I KSIĄŻĘCA
			GBStatusKraj.Add("SX", 2);	// WYSPA SINT MARTEEN CZĘŚĆ HOLENDERSKA WYSPA SINT MARTEEN CZĘŚĆ HOLENDERSKA
			GBStatusKraj.Add("HU", 1);	// WĘGRY WĘGRY
			GBStatusKraj.Add("IT", 1);	// WŁOCHY WŁOCHY
			GBStatusKraj.Add("ZM", 2);	// ZAMBIA ZAMBIA
			GBStatusKraj.Add("CV", 2);	// ZIELONY PRZYLĄDEK ZIELONY PRZYLĄDEK
			GBStatusKraj.Add("ZW", 2);	// ZIMBABWE ZIMBABWE
			GBStatusKraj.Add("AE", 2);	// ZJEDNOCZONE EMIRATY ARABSKIE ZJEDNOCZONE EMIRATY ARABSKIE
			GBStatusKraj.Add("LV", 1);	// ŁOTWA ŁOTWA
			GBStatusKraj.Add("SH", 2);	// ŚWIĘTA HELENA ŚWIĘTA HELENA
			// The empty code's status is 0, the same as PL.
			GBStatusKraj.Add("", 0);	// EMPTY EMPTY
		}

		/// <summary>
		/// Adds one item under id i and returns i + 1. The post-increment passes the old i to the
		/// constructor, so the dictionary key and the item's id match. Example: called with 5, the
		/// item is stored as 5 with id 5, and the call returns 6.
		/// </summary>
		private int FillItemDictionary(int i, string _NrAlfa)
		{
			string _Nazwa;
			// A code missing from a table does not throw. The name comes back null, and the status
			// comes back 0, which is the same as the domestic value.
			NrAlfaKraj.TryGetValue(_NrAlfa, out _Nazwa);

			string _NazwaPL;
			// The value read from the English table goes into the variable named _NazwaPL.
			NrAlfaKrajEN.TryGetValue(_NrAlfa, out _NazwaPL);

			int _GBStatus;
			GBStatusKraj.TryGetValue(_NrAlfa, out _GBStatus);

			// Argument order matters: the English-table value is passed in the third position and
			// the localized value in the fourth. Swapping them would swap what getItemByNazwa and
			// getItemByNazwaPL compare against.
			innerItemsDictionary.Add(i, new OpConstKraj(i++, _NrAlfa, _NazwaPL, _Nazwa, _GBStatus));

			return i;
		}

		/// <summary>
		/// Builds the code tables first, because every item reads its names and status from them.
		/// Filling the items before that would leave every name null and every status 0.
		/// </summary>
		private void FillDictionary()
		{
			FillInitializeDictionary();

			// Clearing lets a rebuild reuse the same ids. Without it, Add would throw on id 1.
			innerItemsDictionary.Clear();

			// Ids start at 1 and follow the order of the calls below. Inserting, removing or
			// reordering a line shifts the id of every later code, and stored ids held by clients
			// would then point at different countries.
			int i = 1;

			// The empty code must stay first so that it keeps id 1.
			i = FillItemDictionary(i, "");
			i = FillItemDictionary(i, "AF");
			i = FillItemDictionary(i, "AL");
			i = FillItemDictionary(i, "DZ");
			i = FillItemDictionary(i, "AD");
			i = FillItemDictionary(i, "AO");
			i = FillItemDictionary(i, "AI");
			i = FillItemDictionary(i, "AQ");
			i = FillItemDictionary(i, "AG");
			i = FillItemDictionary(i, "AN");
			i = FillItemDictionary(i, "SA");
			i = FillItemDictionary(i, "AR");
			i = FillItemDictionary(i, "AM");
			i = FillItemDictionary(i, "AW");
			i = FillItemDictionary(i, "AU");
			i = FillItemDictionary(i, "AT");
			i = FillItemDictionary(i, "AZ");
			i = FillItemDictionary(i, "BS");
			i = FillItemDictionary(i, "BH");
			i = FillItemDictionary(i, "BD");
			i = FillItemDictionary(i, "BB");
			i = FillItemDictionary(i, "BE");
			i = FillItemDictionary(i, "BZ");
			i = FillItemDictionary(i, "BJ");
			i = FillItemDictionary(i, "BM");
			i = FillItemDictionary(i, "BT");
			i = FillItemDictionary(i, "BY");
			i = FillItemDictionary(i, "BO");
			i = FillItemDictionary(i, "BQ");
			i = FillItemDictionary(i, "BW");
			i = FillItemDictionary(i, "BA");
			i = FillItemDictionary(i, "BR");
			i = FillItemDictionary(i, "BN");
			i = FillItemDictionary(i, "IO");
			i = FillItemDictionary(i, "BF");
			i = FillItemDictionary(i, "BI");
			i = FillItemDictionary(i, "BG");
			i = FillItemDictionary(i, "XC");
			i = FillItemDictionary(i, "CL");
			i = FillItemDictionary(i, "CN");
			// CW is called before HR here, although the tables list HR first, so CW gets the lower
			// id.
			i = FillItemDictionary(i, "CW");
			i = FillItemDictionary(i, "HR");
			i = FillItemDictionary(i, "CY");
			i = FillItemDictionary(i, "TD");
			i = FillItemDictionary(i, "ME");
			i = FillItemDictionary(i, "DK");
			i = FillItemDictionary(i, "DM");
			i = FillItemDictionary(i, "DO");
			i = FillItemDictionary(i, "DJ");
			i = FillItemDictionary(i, "EG");
			i = FillItemDictionary(i, "EC");
			i = FillItemDictionary(i, "ER");
			i = FillItemDictionary(i, "EE");
			i = FillItemDictionary(i, "ET");
			i = FillItemDictionary(i, "FK");
			i = FillItemDictionary(i, "KN");
			i = FillItemDictionary(i, "FJ");
			i = FillItemDictionary(i, "PH");
			i = FillItemDictionary(i, "FI");
			i = FillItemDictionary(i, "FR");
			i = FillItemDictionary(i, "TF");
			i = FillItemDictionary(i, "GA");
			i = FillItemDictionary(i, "GM");
			i = FillItemDictionary(i, "GH");
			i = FillItemDictionary(i, "GI");
			i = FillItemDictionary(i, "EL");
			i = FillItemDictionary(i, "GR");
			i = FillItemDictionary(i, "GD");
			i = FillItemDictionary(i, "GL");
			i = FillItemDictionary(i, "GE");
			i = FillItemDictionary(i, "GU");
			i = FillItemDictionary(i, "GG");
			i = FillItemDictionary(i, "GY");
			i = FillItemDictionary(i, "GF");
			i = FillItemDictionary(i, "GP");
			i = FillItemDictionary(i, "GT");
			i = FillItemDictionary(i, "GN");
			i = FillItemDictionary(i, "GW");
			i = FillItemDictionary(i, "GQ");
			i = FillItemDictionary(i, "HT");
			i = FillItemDictionary(i, "HM");
			i = FillItemDictionary(i, "ES");
			i = FillItemDictionary(i, "NL");
			i = FillItemDictionary(i, "HN");
			i = FillItemDictionary(i, "HK");
			i = FillItemDictionary(i, "IN");
			i = FillItemDictionary(i, "ID");
			i = FillItemDictionary(i, "IQ");
			i = FillItemDictionary(i, "IR");
			i = FillItemDictionary(i, "IE");
			i = FillItemDictionary(i, "XI");
			i = FillItemDictionary(i, "IS");
			i = FillItemDictionary(i, "IL");
			i = FillItemDictionary(i, "JM");
			i = FillItemDictionary(i, "JP");
			i = FillItemDictionary(i, "YE");
			i = FillItemDictionary(i, "JE");
			i = FillItemDictionary(i, "JO");
			i = FillItemDictionary(i, "YU");
			i = FillItemDictionary(i, "KY");
			i = FillItemDictionary(i, "KH");
			i = FillItemDictionary(i, "CM");
			i = FillItemDictionary(i, "CA");
			i = FillItemDictionary(i, "QA");
			i = FillItemDictionary(i, "KZ");
			i = FillItemDictionary(i, "KE");
			i = FillItemDictionary(i, "KG");
			i = FillItemDictionary(i, "KI");
			i = FillItemDictionary(i, "CO");
			i = FillItemDictionary(i, "KM");
			i = FillItemDictionary(i, "CG");
			i = FillItemDictionary(i, "CD");
			i = FillItemDictionary(i, "KP");
			i = FillItemDictionary(i, "XK");
			i = FillItemDictionary(i, "CR");
			i = FillItemDictionary(i, "CU");
			i = FillItemDictionary(i, "KW");
			i = FillItemDictionary(i, "LA");
			i = FillItemDictionary(i, "LS");
			i = FillItemDictionary(i, "LB");
			i = FillItemDictionary(i, "LR");
			i = FillItemDictionary(i, "LY");
			i = FillItemDictionary(i, "LI");
			i = FillItemDictionary(i, "LT");
			i = FillItemDictionary(i, "LU");
			i = FillItemDictionary(i, "MK");
			i = FillItemDictionary(i, "MG");
			i = FillItemDictionary(i, "YT");
			i = FillItemDictionary(i, "MO");
			i = FillItemDictionary(i, "MW");
			i = FillItemDictionary(i, "MV");
			i = FillItemDictionary(i, "MY");
			i = FillItemDictionary(i, "ML");
			i = FillItemDictionary(i, "MT");
			i = FillItemDictionary(i, "MP");
			i = FillItemDictionary(i, "MA");
			i = FillItemDictionary(i, "MQ");
			i = FillItemDictionary(i, "MR");
			i = FillItemDictionary(i, "MU");
			i = FillItemDictionary(i, "MX");
			i = FillItemDictionary(i, "XL");
			i = FillItemDictionary(i, "FM");
			i = FillItemDictionary(i, "UM");
			i = FillItemDictionary(i, "MC");
			i = FillItemDictionary(i, "MN");
			i = FillItemDictionary(i, "MS");
			i = FillItemDictionary(i, "MZ");
			i = FillItemDictionary(i, "MD");
			i = FillItemDictionary(i, "MM");
			i = FillItemDictionary(i, "NA");
			i = FillItemDictionary(i, "NR");
			i = FillItemDictionary(i, "NP");
			i = FillItemDictionary(i, "DE");
			i = FillItemDictionary(i, "NE");
			i = FillItemDictionary(i, "NG");
			i = FillItemDictionary(i, "NI");
			i = FillItemDictionary(i, "NU");
			i = FillItemDictionary(i, "NF");
			i = FillItemDictionary(i, "NO");
			i = FillItemDictionary(i, "NC");
			i = FillItemDictionary(i, "NZ");
			i = FillItemDictionary(i, "PS");
			i = FillItemDictionary(i, "OM");
			i = FillItemDictionary(i, "PK");
			i = FillItemDictionary(i, "PW");
			i = FillItemDictionary(i, "PA");
			i = FillItemDictionary(i, "PG");
			i = FillItemDictionary(i, "PY");
			i = FillItemDictionary(i, "PE");
			i = FillItemDictionary(i, "PN");
			i = FillItemDictionary(i, "PF");
			i = FillItemDictionary(i, "PL");
			i = FillItemDictionary(i, "PR");
			i = FillItemDictionary(i, "PT");
			i = FillItemDictionary(i, "CZ");
			i = FillItemDictionary(i, "KR");
			i = FillItemDictionary(i, "ZA");
			i = FillItemDictionary(i, "CF");
			i = FillItemDictionary(i, "RE");
			i = FillItemDictionary(i, "RU");
			i = FillItemDictionary(i, "RW");
			i = FillItemDictionary(i, "RO");
			i = FillItemDictionary(i, "EH");
			i = FillItemDictionary(i, "BL");
			i = FillItemDictionary(i, "MF");
			i = FillItemDictionary(i, "SV");
			i = FillItemDictionary(i, "WS");
			i = FillItemDictionary(i, "SM");
			i = FillItemDictionary(i, "SN");
			i = FillItemDictionary(i, "RS");
			i = FillItemDictionary(i, "SC");
			i = FillItemDictionary(i, "SL");
			i = FillItemDictionary(i, "SG");
			i = FillItemDictionary(i, "SO");
			i = FillItemDictionary(i, "GS");
			i = FillItemDictionary(i, "LK");
			i = FillItemDictionary(i, "US");
			i = FillItemDictionary(i, "LC");
			i = FillItemDictionary(i, "PM");
			i = FillItemDictionary(i, "VC");
			i = FillItemDictionary(i, "SZ");
			i = FillItemDictionary(i, "SD");
			i = FillItemDictionary(i, "SR");
			i = FillItemDictionary(i, "SJ");
			// SS and SX are called here, between SJ and SY. Their ids follow this position, not
			// their place in the tables.
			i = FillItemDictionary(i, "SS");
			i = FillItemDictionary(i, "SX");
			i = FillItemDictionary(i, "SY");
			i = FillItemDictionary(i, "CH");
			i = FillItemDictionary(i, "SE");
			i = FillItemDictionary(i, "SK");
			i = FillItemDictionary(i, "SI");
			i = FillItemDictionary(i, "TJ");
			i = FillItemDictionary(i, "TH");
			i = FillItemDictionary(i, "TW");
			i = FillItemDictionary(i, "TZ");
			i = FillItemDictionary(i, "TG");
			i = FillItemDictionary(i, "TK");
			i = FillItemDictionary(i, "TO");
			i = FillItemDictionary(i, "TT");
			i = FillItemDictionary(i, "TN");
			i = FillItemDictionary(i, "TR");
			i = FillItemDictionary(i, "TM");
			i = FillItemDictionary(i, "TC");
			i = FillItemDictionary(i, "TV");
			i = FillItemDictionary(i, "UG");
			i = FillItemDictionary(i, "UA");
			i = FillItemDictionary(i, "UY");
			i = FillItemDictionary(i, "UZ");
			i = FillItemDictionary(i, "VU");
			i = FillItemDictionary(i, "WF");
			i = FillItemDictionary(i, "VA");
			i = FillItemDictionary(i, "VE");
			// GB's status is already fixed by this point, because it was decided when the tables
			// were built.
			i = FillItemDictionary(i, "GB");
			i = FillItemDictionary(i, "VN");
			i = FillItemDictionary(i, "TL");
			i = FillItemDictionary(i, "CI");
			i = FillItemDictionary(i, "BV");
			i = FillItemDictionary(i, "CX");
			i = FillItemDictionary(i, "IM");
			i = FillItemDictionary(i, "AX");
			i = FillItemDictionary(i, "CK");
			i = FillItemDictionary(i, "VI");
			i = FillItemDictionary(i, "VG");
			i = FillItemDictionary(i, "CC");
			i = FillItemDictionary(i, "MH");
			i = FillItemDictionary(i, "FO");
			i = FillItemDictionary(i, "SB");
			i = FillItemDictionary(i, "ST");
			i = FillItemDictionary(i, "HU");
			i = FillItemDictionary(i, "IT");
			i = FillItemDictionary(i, "ZM");
			i = FillItemDictionary(i, "CV");
			i = FillItemDictionary(i, "ZW");
			i = FillItemDictionary(i, "AE");
			i = FillItemDictionary(i, "LV");
			// SH is the last call, so its id equals Count.
			i = FillItemDictionary(i, "SH");

			// Marks the list as built. From here on, changing CheckingGBStatusOnToday has no
			// effect on this instance.
			fillDictionaryFlag = true;
		}
	}
}
