/*
 * Builds a fixed, numbered catalog of offline XML import components when the object is
 * constructed, and exposes it to COM clients for lookup by number. The constructor creates three
 * dictionaries and then calls inicjuj. inicjuj first fills two of them with localized names and
 * descriptions, keyed by dotted codes such as "SLO.ATR". It then reads those texts back while
 * adding one component per code to itemsDictionary under consecutive integer keys. The catalog has
 * two groups: SLO with 18 file entries and DOK with 10 subgroup entries, so 30 components are
 * numbered 1 to 30. Callers then read Count and getItemByKey; inicjuj is private and runs only
 * from the constructor.
 */
using System;
using System.Runtime.InteropServices;
using ADODB;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// The fixed Guid and ProgId identify this class to COM, so a COM client can create it by
    /// ProgId through the public parameterless constructor. ComDefaultInterface makes
    /// IOpConstOffLineImpSkladnikiXML the interface such clients get by default. Changing the Guid
    /// or ProgId breaks existing registrations and any client that refers to the old values.
    /// </summary>
    [Guid("DA07DF3F-55E3-4984-A705-E6A440A83BF4"), ComDefaultInterface(typeof(Priteno.ResourceService.OpConst.IOpConstOffLineImpSkladnikiXML)), ProgId("Priteno.ResourceService.OpConst.OffLineImpSkladnikiXML"), ComVisible(true)]
    public class OpConstOffLineImpSkladnikiXML : IOpConstOffLineImpSkladnikiXML
    {
        /// <summary>
        /// Catalog of components keyed by sequence number, starting at 1 and following insertion
        /// order in inicjuj. It is a public field, so outside code can add or remove entries, and
        /// Count and getItemByKey reflect any such change directly.
        /// </summary>
        public Dictionary<int, IOpConstOffLineImpSkladnikXML> itemsDictionary;

        /// <summary>
        /// Localized display names keyed by dotted component code. defineTexts fills it, and it is
        /// read only inside inicjuj while the catalog is built.
        /// </summary>
        Dictionary<string, string> itemsTexttNameDictionary;
        /// <summary>
        /// Localized descriptions keyed by the same dotted codes as the name dictionary. A code
        /// missing here leaves that component's description null.
        /// </summary>
        Dictionary<string, string> itemsTexttDescriptionDictionary;

        /// <summary>
        /// Both text dictionaries must exist before inicjuj runs, because defineTexts calls Clear
        /// and Add on them. Moving the inicjuj call above their creation would throw
        /// NullReferenceException.
        /// </summary>
        public OpConstOffLineImpSkladnikiXML()
        {
            itemsDictionary = new Dictionary<int, IOpConstOffLineImpSkladnikXML>();

            itemsTexttNameDictionary = new Dictionary<string, string>();
            itemsTexttDescriptionDictionary = new Dictionary<string, string>();

            // After this call the catalog holds 30 components, numbered 1 to 30 in the order the
            // blocks appear in inicjuj.
            inicjuj();
        }

        /// <summary>
        /// Number of components currently in the catalog. It is 30 after construction unless
        /// outside code has changed the public itemsDictionary.
        /// </summary>
        public int Count
        {
            get { return itemsDictionary.Count; }
        }

        /// <summary>
        /// Looks up a component by its sequence number with TryGetValue, so an unknown key gives
        /// null instead of the KeyNotFoundException the indexer would throw. After normal
        /// construction, key 20 returns the DOK group entry, while 0 or 31 returns null.
        /// </summary>
        public IOpConstOffLineImpSkladnikXML getItemByKey(int _itemKey)
        {
            IOpConstOffLineImpSkladnikXML itemValue;
            if (itemsDictionary.TryGetValue(_itemKey, out itemValue))
            {
                return itemValue;
            }
            else
            {
                // Callers must test for null before using the result, because any number outside
                // the catalog ends here.
                return null;
            }

        }

        /// <summary>
        /// Copies every name and description from the resource properties into the two text
        /// dictionaries once, so the components built in inicjuj keep the strings read at that
        /// moment. Each code added here should also get a matching description and a block in
        /// inicjuj: a code that exists only here is never used, and a code used in inicjuj but
        /// missing here gives that component a null text.
        /// </summary>
        void defineTexts()
        {
            // Clearing before adding makes the method repeatable. Dictionary.Add throws
            // ArgumentException on a duplicate key, so a second run without Clear would fail on
            // the first code.
            itemsTexttNameDictionary.Clear();
            // Codes form two levels: a bare group code such as SLO, and child codes prefixed with
            // the group and a dot, such as SLO.ATR. inicjuj looks texts up by exactly these
            // strings, so spelling and case must match there.
            itemsTexttNameDictionary.Add("SLO", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Słowniki);
            itemsTexttNameDictionary.Add("SLO.ATR", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Atrybuty);
            itemsTexttNameDictionary.Add("SLO.DDF", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Definicje_dokumentów);
            itemsTexttNameDictionary.Add("SLO.KAT", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Kategorie);
            itemsTexttNameDictionary.Add("SLO.ZAK", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Zaklady);
            itemsTexttNameDictionary.Add("SLO.BNA", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Banki);
            itemsTexttNameDictionary.Add("SLO.URZ", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Urzędy);
            itemsTexttNameDictionary.Add("SLO.PRC", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Pracownicy);
            itemsTexttNameDictionary.Add("SLO.WSP", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Wspólnicy);
            itemsTexttNameDictionary.Add("SLO.BRA", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Rachunki_kasowe_bankowe);
            itemsTexttNameDictionary.Add("SLO.FPL", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Formy_płatności);
            itemsTexttNameDictionary.Add("SLO.KNT", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Kontrahenci);
            itemsTexttNameDictionary.Add("SLO.WNA", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Waluty);
            itemsTexttNameDictionary.Add("SLO.WKU", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Kursy);
            itemsTexttNameDictionary.Add("SLO.WNO", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Notowania);
            itemsTexttNameDictionary.Add("SLO.LOK", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Lokalizacje);
            itemsTexttNameDictionary.Add("SLO.DZL", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Wydziały);
            itemsTexttNameDictionary.Add("SLO.PRJ", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Projekty);
            itemsTexttNameDictionary.Add("SLO.TWP", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Typy_wypłat);
            
            // DOK names the second group. Its 10 child codes below are the ones inicjuj registers
            // as subgroup entries rather than file entries.
            itemsTexttNameDictionary.Add("DOK", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Dokumenty);
            itemsTexttNameDictionary.Add("DOK.RVS", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Rejestr_sprzedaży_VAT);
            itemsTexttNameDictionary.Add("DOK.RVZ", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Rejestr_zakupów_VAT);
            itemsTexttNameDictionary.Add("DOK.WEWP", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Dokumenty_inne_przychodowe);
            itemsTexttNameDictionary.Add("DOK.WEWR", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Dokumenty_inne_kosztowe);
            itemsTexttNameDictionary.Add("DOK.LPL", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Listy_płac);
            itemsTexttNameDictionary.Add("DOK.BRK", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Raporty_kasowe_bankowe);
            itemsTexttNameDictionary.Add("DOK.PLA", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Płatności);
            itemsTexttNameDictionary.Add("DOK.ROZ", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Rozliczenia);
            itemsTexttNameDictionary.Add("DOK.KPN", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.nazwa_Kompensaty);
            // Unlike every other entry, DOK.KZM takes its name from
            // constOffLineExpSkladnikiXML_Resources. Editing this text means changing that
            // resource class, not the import one.
            itemsTexttNameDictionary.Add("DOK.KZM", ResourceServer.Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Zazmkniecie_miesiaca);
            
            // Cleared separately from the name dictionary, for the same duplicate-key reason. The
            // two dictionaries are filled with the same 30 codes, so each component gets both a
            // name and a description.
            itemsTexttDescriptionDictionary.Clear();
            itemsTexttDescriptionDictionary.Add("SLO", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Słowniki);
            itemsTexttDescriptionDictionary.Add("SLO.ATR", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Atrybuty);
            itemsTexttDescriptionDictionary.Add("SLO.DDF", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Definicje_dokumentów);
            itemsTexttDescriptionDictionary.Add("SLO.KAT", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Kategorie);
            itemsTexttDescriptionDictionary.Add("SLO.ZAK", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Zaklady);
            itemsTexttDescriptionDictionary.Add("SLO.BNA", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Banki);
            itemsTexttDescriptionDictionary.Add("SLO.URZ", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Urzędy);
            itemsTexttDescriptionDictionary.Add("SLO.PRC", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Pracownicy);
            itemsTexttDescriptionDictionary.Add("SLO.WSP", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Wspólnicy);
            itemsTexttDescriptionDictionary.Add("SLO.BRA", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Rachunki_kasowe_bankowe);
            itemsTexttDescriptionDictionary.Add("SLO.FPL", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Formy_płatności);
            itemsTexttDescriptionDictionary.Add("SLO.KNT", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Kontrahenci);
            itemsTexttDescriptionDictionary.Add("SLO.WNA", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Waluty);
            itemsTexttDescriptionDictionary.Add("SLO.WKU", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Kursy);
            itemsTexttDescriptionDictionary.Add("SLO.WNO", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Notowania);
            itemsTexttDescriptionDictionary.Add("SLO.LOK", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Lokalizacje);
            itemsTexttDescriptionDictionary.Add("SLO.DZL", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Wydziały);
            itemsTexttDescriptionDictionary.Add("SLO.PRJ", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Projekty);
            itemsTexttDescriptionDictionary.Add("SLO.TWP", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Typy_wypłat);

            // Descriptions for the DOK group and its children, in the same order as the names
            // above.
            itemsTexttDescriptionDictionary.Add("DOK", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Dokumenty);
            itemsTexttDescriptionDictionary.Add("DOK.RVS", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Rejestr_sprzedaży_VAT);
            itemsTexttDescriptionDictionary.Add("DOK.RVZ", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Rejestr_zakupów_VAT);
            itemsTexttDescriptionDictionary.Add("DOK.WEWP", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Dokumenty_inne_przychodowe);
            itemsTexttDescriptionDictionary.Add("DOK.WEWR", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Dokumenty_inne_kosztowe);
            itemsTexttDescriptionDictionary.Add("DOK.LPL", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Listy_płac);
            itemsTexttDescriptionDictionary.Add("DOK.BRK", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Raporty_kasowe_bankowe);
            itemsTexttDescriptionDictionary.Add("DOK.PLA", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Płatności);
            itemsTexttDescriptionDictionary.Add("DOK.ROZ", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Rozliczenia);
            itemsTexttDescriptionDictionary.Add("DOK.KPN", ResourceServer.Resources.constOffLineImpSkladnikiXML_Resources.opis_Kompensaty);
            // As with its name, the DOK.KZM description comes from the export resource class.
            itemsTexttDescriptionDictionary.Add("DOK.KZM", ResourceServer.Resources.constOffLineExpSkladnikiXML_Resources.opis_Zazmkniecie_miesiaca);
        }

        /// <summary>
        /// Rebuilds the whole catalog. It refreshes the texts, empties itemsDictionary, then adds
        /// each component in a fixed order. A running counter is used both as the dictionary key
        /// and as the first constructor argument. Each group entry is added before its children, so
        /// SLO gets 1, its files 2 to 19, DOK 20, and its subgroups 21 to 30. Inserting, removing
        /// or moving a block renumbers every component after it.
        /// </summary>
        void inicjuj()
        {
            // Texts must be defined first, because every block below reads its name and
            // description from the two text dictionaries.
            defineTexts();

            // Emptying the catalog first matters because numbering restarts at 1. Without it, a
            // rebuild would throw ArgumentException on the first Add for the duplicate key.
            itemsDictionary.Clear();

            // Running sequence number. Each block uses the current value and then increments it;
            // SLO takes 1 and leaves 2 for SLO.ATR.
            int idItem = 1;

            // SLO is the group entry for the first block. Group entries pass empty strings for the
            // file name and both element strings, and use the group level.
            string itemKey = "SLO";
            // TryGetValue always assigns its out argument, so a code missing from the dictionary
            // gives null here, not the previous block's text. The boolean result is ignored in
            // every block.
            string texttName; itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            string texttDescription; itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            // The idItem++ at the end of the same line is what advances the numbering. Without it,
            // the next Add would throw ArgumentException for a duplicate key. Every component in
            // this method passes the same database type value, oliitEureka.
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitGroup, itemKey, texttName, texttDescription, "", "", "", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiGroup, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioSLO)); idItem++;

            // SLO children are file entries. Each passes its code plus ".XML" as the file name,
            // giving for example "SLO.ATR.XML", followed by two uppercase strings (here "ATRYBUTY"
            // and "ATRYBUT") and its own object-type value.
            itemKey = "SLO.ATR";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            // The object-type enum value is what pairs each component with its code. Copying a
            // block to add a new component means changing the code, both strings and this value
            // together; otherwise two codes share one object type.
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitFile, itemKey, texttName, texttDescription, itemKey + ".XML", "ATRYBUTY", "ATRYBUT", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioSLO_ATR)); idItem++;
            itemKey = "SLO.DDF";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            // SLO.DDF takes number 3 and the file name "SLO.DDF.XML".
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitFile, itemKey, texttName, texttDescription, itemKey + ".XML", "DEFINICJE_DOKUMENTOW", "DEFINICJA_DOKUMENTU",(int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioSLO_DDF)); idItem++;
            itemKey = "SLO.KAT";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            // SLO.KAT, number 4, is the only file entry that passes empty strings for both element
            // strings. It still gets the file name "SLO.KAT.XML".
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitFile, itemKey, texttName, texttDescription, itemKey + ".XML", "", "", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioSLO_KAT)); idItem++;
            itemKey = "SLO.ZAK";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            // SLO.ZAK continues the same pattern as number 5. Each block repeats the lookup of
            // both texts before the Add, so texts never carry over from the block above.
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitFile, itemKey, texttName, texttDescription, itemKey + ".XML", "ZAKLADY", "ZAKLAD", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioSLO_ZAK)); idItem++;
            itemKey = "SLO.BNA";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitFile, itemKey, texttName,texttDescription, itemKey + ".XML", "BANKI", "BANK", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioSLO_BNA)); idItem++;
            itemKey = "SLO.URZ";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            // SLO.URZ is number 7, after SLO.BNA at 6.
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitFile, itemKey, texttName, texttDescription, itemKey + ".XML", "URZEDY", "URZAD", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioSLO_URZ)); idItem++;
            itemKey = "SLO.PRC";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitFile, itemKey, texttName, texttDescription, itemKey + ".XML", "PRACOWNICY", "PRACOWNIK", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioSLO_PRC)); idItem++;
            itemKey = "SLO.WSP";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitFile, itemKey, texttName, texttDescription,itemKey + ".XML", "WSPOLNICY", "WSPOLNIK", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioSLO_WSP)); idItem++;
            itemKey = "SLO.BRA";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            // SLO.BRA is number 10: nine components, SLO and eight files, are added before it.
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitFile, itemKey, texttName,texttDescription, itemKey + ".XML", "RACHUNKI_KB", "RACHUNEK_KB", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioSLO_BRA)); idItem++;
            itemKey = "SLO.FPL";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitFile, itemKey, texttName,texttDescription, itemKey + ".XML", "FORMY_PLATNOSCI", "FORMA_PLATNOSCI", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioSLO_FPL)); idItem++;
            itemKey = "SLO.KNT";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            // SLO.KNT is number 12. Its file name follows the same rule: "SLO.KNT.XML".
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitFile, itemKey, texttName, texttDescription,itemKey + ".XML", "KONTRAHENCI", "KONTRAHENT", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioSLO_KNT)); idItem++;
            itemKey = "SLO.WNA";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitFile, itemKey, texttName, texttDescription, itemKey + ".XML", "WALUTY", "WALUTA", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioSLO_WNA)); idItem++;
            itemKey = "SLO.WKU";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            // SLO.WKU and SLO.WNO, numbers 14 and 15, follow SLO.WNA at 13. Each has its own file
            // and object-type value.
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitFile, itemKey, texttName,texttDescription, itemKey + ".XML", "KURSY_WALUT", "KURS_WALUTY", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioSLO_WKU)); idItem++;
            itemKey = "SLO.WNO";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitFile, itemKey, texttName, texttDescription,itemKey + ".XML", "NOTOWANIA_WALUT", "NOTOWANIE_WALUTY", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioSLO_WNO)); idItem++;
            itemKey = "SLO.LOK";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitFile, itemKey, texttName,texttDescription, itemKey + ".XML", "LOKALIZACJE", "LOKALIZACJA", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioSLO_LOK)); idItem++;
            itemKey = "SLO.DZL";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            // SLO.DZL is number 17, followed by SLO.PRJ at 18.
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitFile, itemKey, texttName, texttDescription, itemKey + ".XML", "WYDZIALY", "WYDZIAL", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioSLO_DZL)); idItem++;
            itemKey = "SLO.PRJ";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitFile, itemKey, texttName,texttDescription, itemKey + ".XML", "PROJEKTY", "PROJEKT", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioSLO_PRJ)); idItem++;
            itemKey = "SLO.TWP";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            // SLO.TWP is the last SLO file and takes 19, leaving idItem at 20 for the DOK group
            // entry.
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitFile, itemKey, texttName, texttDescription,itemKey + ".XML", "TYPY_WYPLAT", "TYP_WYPLATY", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioSLO_TWP)); idItem++;

            // Second group entry, built the same way as SLO: empty file and element strings, group
            // level and its own object-type value, number 20.
            itemKey = "DOK";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitGroup, itemKey, texttName, texttDescription, "", "", "", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiGroup, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioDOK)); idItem++;

            // DOK children pass the subgroup item type instead of the file type used for SLO
            // children. They still pass a file name such as "DOK.RVS.XML" and the file level, so
            // entries of the two groups differ in item type while sharing the same level. DOK.RVS
            // takes number 21.
            itemKey = "DOK.RVS";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitSubGroup, itemKey, texttName, texttDescription,itemKey + ".XML", "REJESTRY_SPRZEDAZY_VAT", "REJESTR_SPRZEDAZY_VAT", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioDOK_RVS)); idItem++;
            itemKey = "DOK.RVZ";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            // DOK.RVZ is number 22, followed by DOK.WEWP at 23 and DOK.WEWR at 24.
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitSubGroup, itemKey, texttName, texttDescription, itemKey + ".XML", "REJESTRY_ZAKUPU_VAT", "REJESTR_ZAKUPU_VAT", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioDOK_RVZ)); idItem++;
            itemKey = "DOK.WEWP";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitSubGroup, itemKey, texttName,texttDescription, itemKey + ".XML", "DOKUMENTY_INNE_PRZYCHOD", "DOKUMENT_INNY_PRZYCHOD", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioDOK_WEWP)); idItem++;
            itemKey = "DOK.WEWR";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitSubGroup, itemKey, texttName,texttDescription, itemKey + ".XML", "DOKUMENTY_INNE_ROZCHOD", "DOKUMENT_INNY_ROZCHOD", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioDOK_WEWR)); idItem++;
            itemKey = "DOK.LPL";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            // DOK.LPL is number 25, with the file name "DOK.LPL.XML".
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitSubGroup, itemKey, texttName,texttDescription, itemKey + ".XML", "LISTY_PLAC", "LISTA_PLAC", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioDOK_LPL)); idItem++;
            itemKey = "DOK.BRK";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitSubGroup, itemKey, texttName, texttDescription, itemKey + ".XML", "RAPORTY_KB", "RAPORT_KB", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioDOK_BRK)); idItem++;
            itemKey = "DOK.PLA";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            // DOK.PLA is number 27, after DOK.BRK at 26.
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitSubGroup, itemKey, texttName, texttDescription, itemKey + ".XML", "PLATNOSCI", "PLATNOSC", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioDOK_PLA)); idItem++;
            itemKey = "DOK.ROZ";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitSubGroup, itemKey, texttName,texttDescription, itemKey + ".XML", "ROZLICZENIA", "ROZLICZENIE", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioDOK_ROZ)); idItem++;
            itemKey = "DOK.KPN";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            // DOK.KPN is number 29, leaving 30 for the last block.
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitSubGroup, itemKey, texttName, texttDescription,itemKey + ".XML", "KOMPENSATY", "KOMPENSATA", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioDOK_KPN)); idItem++;
            // DOK.KZM is the last block and takes 30. Its name and description were loaded from
            // the export resource class in defineTexts.
            itemKey = "DOK.KZM";
            itemsTexttNameDictionary.TryGetValue(itemKey, out texttName);
            itemsTexttDescriptionDictionary.TryGetValue(itemKey, out texttDescription);
            // After this final increment idItem is 31, one more than Count; the catalog is
            // complete and no further component is added.
            itemsDictionary.Add(idItem, new OpConstOffLineImpSkladnikXML(idItem, (int)Priteno.ResourceService.Enums.OffLineXMLImpItemType.oliitSubGroup, itemKey, texttName,texttDescription, itemKey + ".XML", "ZAMKNIECIE_MIESIACA", "ZAMKNIECIA_MIESIECY", (int)Priteno.ResourceService.Enums.OffLineXMLImpLevel.oliiFile, (int)Priteno.ResourceService.Enums.OffLineXMLImpDatabaseType.oliitEureka, (int)Priteno.ResourceService.Enums.OffLineXMLImpObjectType.olioDOK_KZM)); idItem++;
        }
    }
}
