/*
 * Builds a fixed catalogue of 40 export entries for each instance and exposes it to COM through
 * Count and getItemByKey, keyed by the position numbers 1 to 40. The constructor creates three
 * dictionaries and calls wypelnij. wypelnij first fills two code-keyed maps with the nazwa_ and
 * opis_ resource strings, then walks a hard-coded list of codes. For each code it looks up both
 * strings and wraps them, with a running number, into an OpConstOffLineExpSkladnikXML. The list
 * has two groups: the SLO entry followed by 18 SLO.* codes, and the DOK entry followed by 20 DOK.*
 * codes. Every dotted code gets its code plus ".XML" as a file name.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections;

namespace Priteno.ResourceService.OpConst 
{
    using Resources = global::ResourceServer.Resources;

    /// <summary>
    /// Exposed to COM with a fixed GUID and ProgId and IOpConstOffLineExpSkladnikiXML as its
    /// default interface. The public parameterless constructor is what lets a COM client create it
    /// by ProgId.
    /// </summary>
    [Guid("6A202D83-5EBC-4bf5-9787-8E8D05DA48EB"), 
    ComDefaultInterface(typeof(IOpConstOffLineExpSkladnikiXML)), 
    ComVisible(true), 
    ProgId("Priteno.ResourceService.OpConst.OffLineExpSkladnikiXML")]
    public class OpConstOffLineExpSkladnikiXML : IOpConstOffLineExpSkladnikiXML
    {
        public OpConstOffLineExpSkladnikiXML()
        {
            MessageFilterThreadFix.OleMessageFilter.Register();
            items = new Dictionary<int, IOpConstOffLineExpSkladnikXML>();
            mapaNazw = new Dictionary<string, string>();
            mapaOpisow = new Dictionary<string, string>();
            // Runs last, so all three dictionaries already exist when wypelnij clears and adds to
            // them; moving this call above the assignments would throw a NullReferenceException.
            // Once it returns, Count is 40 and keys 1 through 40 resolve.
            wypelnij();
        }

        /// <summary>
        /// Reports the number of entries added by wypelnij. This is 40 for every instance, because
        /// the list is fixed and no other member adds or removes items.
        /// </summary>
        public int Count
        {
            get {  return items.Count;  }
        }

        /// <summary>
        /// Keys are the sequential numbers assigned in wypelnij: 1 gives the SLO entry, 20 the DOK
        /// entry and 40 DOK.WDR. TryGetValue avoids the KeyNotFoundException an indexer would
        /// raise, so any key outside 1..40, such as 0 or 41, yields null, which callers have to
        /// check for.
        /// </summary>
        public IOpConstOffLineExpSkladnikXML getItemByKey(int _itemKey)
        {
            IOpConstOffLineExpSkladnikXML item;
            if (items.TryGetValue(_itemKey, out item))
            {
                return item;
            }
            return null;
        }

        /// <summary>
        /// Fills the two lookup maps that wypelnij reads; both use the same 40 codes as keys. Clear
        /// comes first because Dictionary.Add throws ArgumentException on a key already present, so
        /// a second call would otherwise fail on "SLO". A code used in wypelnij but missing here
        /// does not fail; the lookup there just produces null.
        /// </summary>
        private void wypelnijMapyNazwIOpisow()
        {
            mapaNazw.Clear();
            // The bare code SLO belongs to the entry wypelnij adds as a folder; the dotted SLO.*
            // codes below match, one for one, the entries it adds after that folder.
            mapaNazw.Add("SLO", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Słowniki);
            mapaNazw.Add("SLO.ATR", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Atrybuty);
            mapaNazw.Add("SLO.DDF", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Definicje_dokumentów);
            mapaNazw.Add("SLO.KAT", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Kategorie);
            mapaNazw.Add("SLO.ZAK", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Zaklady);
            mapaNazw.Add("SLO.BNA", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Banki);
            mapaNazw.Add("SLO.URZ", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Urzędy);
            mapaNazw.Add("SLO.PRC", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Pracownicy);
            mapaNazw.Add("SLO.WSP", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Wspólnicy);
            mapaNazw.Add("SLO.BRA", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Rachunki_kasowe_bankowe);
            mapaNazw.Add("SLO.FPL", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Formy_płatności);
            mapaNazw.Add("SLO.KNT", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Kontrahenci);
            mapaNazw.Add("SLO.WNA", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Waluty);
            mapaNazw.Add("SLO.WKU", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Kursy);
            mapaNazw.Add("SLO.WNO", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Notowania);
            mapaNazw.Add("SLO.LOK", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Lokalizacje);
            mapaNazw.Add("SLO.DZL", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Wydziały);
            mapaNazw.Add("SLO.PRJ", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Projekty);
            mapaNazw.Add("SLO.TWP", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Typy_wypłat);
            // Second group: DOK and its 20 DOK.* codes. Their order here has no effect, since
            // wypelnij reads the maps by key; only the order in wypelnij decides numbering.
            mapaNazw.Add("DOK", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Dokumenty);
            mapaNazw.Add("DOK.RVS", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Faktury_sprzedaży);
            mapaNazw.Add("DOK.RVZ", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Faktury_zakupu);
            mapaNazw.Add("DOK.RWS", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Dokumenty_wewnętrzne_sprzedaży);
            mapaNazw.Add("DOK.RWZ", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Dokumenty_wewnętrzne_zakupu);
            mapaNazw.Add("DOK.RRS", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Rejestr_sprzedaży_VAT);
            mapaNazw.Add("DOK.RRZ", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Rejestr_zakupów_VAT);
            mapaNazw.Add("DOK.TAX", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Dokumenty_Tax_Free);
            mapaNazw.Add("DOK.WEWP", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Dokumenty_inne_przychodowe);
            mapaNazw.Add("DOK.WEWR", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Dokumenty_inne_kosztowe);
            mapaNazw.Add("DOK.EDP", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Ewidencja_dodatkowa_przychodów);
            mapaNazw.Add("DOK.EDK", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Ewidencja_dodatkowa_kosztów);
            mapaNazw.Add("DOK.LPL", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Listy_płac);
            mapaNazw.Add("DOK.BRK", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Raporty_kasowe_bankowe);
            mapaNazw.Add("DOK.PLA", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Płatności);
            mapaNazw.Add("DOK.ROZ", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Rozliczenia);
            mapaNazw.Add("DOK.KPN", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Kompensaty);
            mapaNazw.Add("DOK.FUK", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Faktury_za_usługi_księgowe);
            mapaNazw.Add("DOK.PLD", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Płatności_do_deklaracji);
            mapaNazw.Add("DOK.KZM", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Zazmkniecie_miesiaca);
            mapaNazw.Add("DOK.WDR", Resources.constOffLineExpSkladnikiXML_Resources.nazwa_Wydruki_dla_Klientow);

            // Must hold exactly the same keys as mapaNazw. Name and description are looked up
            // separately, so a code added to only one map produces an entry with a description but
            // a null name, or the reverse.
            mapaOpisow.Clear();
            mapaOpisow.Add("SLO", Resources.constOffLineExpSkladnikiXML_Resources.opis_Słowniki);
            mapaOpisow.Add("SLO.ATR", Resources.constOffLineExpSkladnikiXML_Resources.opis_Atrybuty);
            mapaOpisow.Add("SLO.DDF", Resources.constOffLineExpSkladnikiXML_Resources.opis_Definicje_dokumentów);
            mapaOpisow.Add("SLO.KAT", Resources.constOffLineExpSkladnikiXML_Resources.opis_Kategorie);
            mapaOpisow.Add("SLO.ZAK", Resources.constOffLineExpSkladnikiXML_Resources.opis_Zaklady);
            mapaOpisow.Add("SLO.BNA", Resources.constOffLineExpSkladnikiXML_Resources.opis_Banki);
            mapaOpisow.Add("SLO.URZ", Resources.constOffLineExpSkladnikiXML_Resources.opis_Urzędy);
            mapaOpisow.Add("SLO.PRC", Resources.constOffLineExpSkladnikiXML_Resources.opis_Pracownicy);
            mapaOpisow.Add("SLO.WSP", Resources.constOffLineExpSkladnikiXML_Resources.opis_Wspólnicy);
            mapaOpisow.Add("SLO.BRA", Resources.constOffLineExpSkladnikiXML_Resources.opis_Rachunki_kasowe_bankowe);
            mapaOpisow.Add("SLO.FPL", Resources.constOffLineExpSkladnikiXML_Resources.opis_Formy_płatności);
            mapaOpisow.Add("SLO.KNT", Resources.constOffLineExpSkladnikiXML_Resources.opis_Kontrahenci);
            mapaOpisow.Add("SLO.WNA", Resources.constOffLineExpSkladnikiXML_Resources.opis_Waluty);
            mapaOpisow.Add("SLO.WKU", Resources.constOffLineExpSkladnikiXML_Resources.opis_Kursy);
            mapaOpisow.Add("SLO.WNO", Resources.constOffLineExpSkladnikiXML_Resources.opis_Notowania);
            mapaOpisow.Add("SLO.LOK", Resources.constOffLineExpSkladnikiXML_Resources.opis_Lokalizacje);
            mapaOpisow.Add("SLO.DZL", Resources.constOffLineExpSkladnikiXML_Resources.opis_Wydziały);
            mapaOpisow.Add("SLO.PRJ", Resources.constOffLineExpSkladnikiXML_Resources.opis_Projekty);
            mapaOpisow.Add("SLO.TWP", Resources.constOffLineExpSkladnikiXML_Resources.opis_Typy_wypłat);
            mapaOpisow.Add("DOK", Resources.constOffLineExpSkladnikiXML_Resources.opis_Dokumenty);
            mapaOpisow.Add("DOK.RVS", Resources.constOffLineExpSkladnikiXML_Resources.opis_Faktury_sprzedaży);
            mapaOpisow.Add("DOK.RVZ", Resources.constOffLineExpSkladnikiXML_Resources.opis_Faktury_zakupu);
            mapaOpisow.Add("DOK.RWS", Resources.constOffLineExpSkladnikiXML_Resources.opis_Dokumenty_wewnętrzne_sprzedaży);
            mapaOpisow.Add("DOK.RWZ", Resources.constOffLineExpSkladnikiXML_Resources.opis_Dokumenty_wewnętrzne_zakupu);
            mapaOpisow.Add("DOK.RRS", Resources.constOffLineExpSkladnikiXML_Resources.opis_Rejestr_sprzedaży_VAT);
            mapaOpisow.Add("DOK.RRZ", Resources.constOffLineExpSkladnikiXML_Resources.opis_Rejestr_zakupów_VAT);
            mapaOpisow.Add("DOK.TAX", Resources.constOffLineExpSkladnikiXML_Resources.opis_Dokumenty_Tax_Free);
            mapaOpisow.Add("DOK.WEWP", Resources.constOffLineExpSkladnikiXML_Resources.opis_Dokumenty_inne_przychodowe);
            mapaOpisow.Add("DOK.WEWR", Resources.constOffLineExpSkladnikiXML_Resources.opis_Dokumenty_inne_kosztowe);
            mapaOpisow.Add("DOK.EDP", Resources.constOffLineExpSkladnikiXML_Resources.opis_Ewidencja_dodatkowa_przychodów);
            mapaOpisow.Add("DOK.EDK", Resources.constOffLineExpSkladnikiXML_Resources.opis_Ewidencja_dodatkowa_kosztów);
            mapaOpisow.Add("DOK.LPL", Resources.constOffLineExpSkladnikiXML_Resources.opis_Listy_płac);
            mapaOpisow.Add("DOK.BRK", Resources.constOffLineExpSkladnikiXML_Resources.opis_Raporty_kasowe_bankowe);
            mapaOpisow.Add("DOK.PLA", Resources.constOffLineExpSkladnikiXML_Resources.opis_Płatności);
            mapaOpisow.Add("DOK.ROZ", Resources.constOffLineExpSkladnikiXML_Resources.opis_Rozliczenia);
            mapaOpisow.Add("DOK.KPN", Resources.constOffLineExpSkladnikiXML_Resources.opis_Kompensaty);
            mapaOpisow.Add("DOK.FUK", Resources.constOffLineExpSkladnikiXML_Resources.opis_Faktury_za_usługi_księgowe);
            mapaOpisow.Add("DOK.PLD", Resources.constOffLineExpSkladnikiXML_Resources.opis_Płatności_do_deklaracji);
            mapaOpisow.Add("DOK.KZM", Resources.constOffLineExpSkladnikiXML_Resources.opis_Zazmkniecie_miesiaca);
            mapaOpisow.Add("DOK.WDR", Resources.constOffLineExpSkladnikiXML_Resources.opis_Wydruki_dla_Klientow);

        }

        /// <summary>
        /// Adds the 40 items in a fixed order and numbers them by that order. Inserting an entry in
        /// the middle therefore renumbers every entry after it and changes what getItemByKey
        /// returns for those keys. Each block repeats the same steps: set itemName, fetch its name
        /// and description, add the item. The map fill must come first because every lookup reads
        /// from it.
        /// </summary>
        private void wypelnij()
        {
            wypelnijMapyNazwIOpisow();
            // Cleared so that a repeated call starts again at key 1 without hitting duplicate
            // keys.
            items.Clear();
            // Running counter that serves as both the dictionary key and the item's own number. It
            // starts at 1, so no item has key 0.
            int nr = 1;
            string itemName = "SLO";
            string name;
            // TryGetValue always assigns its out argument, setting it to null when the code is
            // absent. So name and opis never carry a stale value over from the previous block,
            // even though the same variables are reused. The returned bool is ignored, so a
            // missing code goes unreported.
            mapaNazw.TryGetValue(itemName, out name);
            string opis;
            mapaOpisow.TryGetValue(itemName, out opis);
            // C# evaluates arguments left to right. The key argument nr is read first (1), then
            // nr++ passes 1 to the constructor and leaves nr at 2, so key and item number match.
            // Writing nr++ as the key instead would give key 1 but number 2. Folder entries differ
            // from the others in three arguments: the second is -3, the file name is empty and the
            // type is tpFOLDER. This one's last argument is -1.
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -3, itemName, name, opis, "", (int)OpConstOffLineExpSkladnikow.TypType.tpFOLDER, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, -1));
            itemName = "SLO.ATR";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            // Entries under SLO share second argument -1, type tpSLOWNIK and export flag esTAK.
            // The file name is the code with .XML appended, here SLO.ATR.XML. The last argument
            // starts at 0 here and rises by one per entry, except at SLO.ZAK.
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -1, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpSLOWNIK, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 0));
            itemName = "SLO.DDF";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -1, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpSLOWNIK, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 1));
            itemName = "SLO.KAT";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -1, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpSLOWNIK, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 2));
            itemName = "SLO.ZAK";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            // SLO.ZAK takes 33 as its last argument instead of continuing the run. The entry after
            // it resumes at 3, so this group holds 0 through 16 plus 33.
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -1, itemName, name, opis, itemName + ".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpSLOWNIK, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 33));
            itemName = "SLO.BNA";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -1, itemName, name, opis, itemName + ".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpSLOWNIK, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 3));
            itemName = "SLO.URZ";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -1, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpSLOWNIK, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 4));
            itemName = "SLO.PRC";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -1, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpSLOWNIK, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 5));
            itemName = "SLO.WSP";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -1, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpSLOWNIK, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 6));
            itemName = "SLO.BRA";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -1, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpSLOWNIK, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 7));
            itemName = "SLO.FPL";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -1, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpSLOWNIK, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 8));
            itemName = "SLO.KNT";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -1, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpSLOWNIK, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 9));
            itemName = "SLO.WNA";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -1, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpSLOWNIK, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 10));
            itemName = "SLO.WKU";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -1, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpSLOWNIK, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 11));
            itemName = "SLO.WNO";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -1, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpSLOWNIK, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 12));
            itemName = "SLO.LOK";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -1, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpSLOWNIK, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 13));
            itemName = "SLO.DZL";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -1, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpSLOWNIK, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 14));
            itemName = "SLO.PRJ";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -1, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpSLOWNIK, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 15));
            itemName = "SLO.TWP";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -1, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpSLOWNIK, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 16));
            itemName = "DOK";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            // The second folder gets key 20, because the SLO group uses keys 1 to 19. Like the SLO
            // folder it has second argument -3 and no file name, but its last argument is -2.
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -3, itemName, name, opis, "", (int)OpConstOffLineExpSkladnikow.TypType.tpFOLDER, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, -2));
            itemName = "DOK.RVS";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            // Entries under DOK use second argument -2 and type tpDOKUMENTY. This entry, the next
            // three, and DOK.TAX, DOK.WEWP and DOK.WEWR are the only seven marked esOPCJONALNIE;
            // every other entry in the list uses esTAK. Last arguments here continue the run from
            // 17 upward.
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -2, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpDOKUMENTY, (int)OpConstOffLineExpSkladnikow.Eksportuj.esOPCJONALNIE, 17));
            itemName = "DOK.RVZ";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -2, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpDOKUMENTY, (int)OpConstOffLineExpSkladnikow.Eksportuj.esOPCJONALNIE, 18));
            itemName = "DOK.RWS";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -2, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpDOKUMENTY, (int)OpConstOffLineExpSkladnikow.Eksportuj.esOPCJONALNIE, 19));
            itemName = "DOK.RWZ";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -2, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpDOKUMENTY, (int)OpConstOffLineExpSkladnikow.Eksportuj.esOPCJONALNIE, 20));
            itemName = "DOK.RRS";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            // Keys 25 and 26: these two use esTAK, while the run of last arguments carries on at
            // 21 and 22.
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -2, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpDOKUMENTY, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 21));
            itemName = "DOK.RRZ";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -2, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpDOKUMENTY, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 22));
            itemName = "DOK.TAX";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -2, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpDOKUMENTY, (int)OpConstOffLineExpSkladnikow.Eksportuj.esOPCJONALNIE, 23));
            itemName = "DOK.WEWP";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -2, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpDOKUMENTY, (int)OpConstOffLineExpSkladnikow.Eksportuj.esOPCJONALNIE, 24));
            itemName = "DOK.WEWR";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -2, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpDOKUMENTY, (int)OpConstOffLineExpSkladnikow.Eksportuj.esOPCJONALNIE, 25));
            itemName = "DOK.EDP";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            // From here to the end, every entry uses esTAK.
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -2, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpDOKUMENTY, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 26));
            itemName = "DOK.EDK";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -2, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpDOKUMENTY, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 27));
            itemName = "DOK.LPL";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -2, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpDOKUMENTY, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 28));
            itemName = "DOK.BRK";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -2, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpDOKUMENTY, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 29));
            itemName = "DOK.PLA";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -2, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpDOKUMENTY, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 30));
            itemName = "DOK.ROZ";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -2, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpDOKUMENTY, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 31));
            itemName = "DOK.KPN";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -2, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpDOKUMENTY, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 32));
            itemName = "DOK.FUK";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            // The run skips 33, already taken by SLO.ZAK, so last arguments stay distinct across
            // the whole list: DOK.KPN has 32 and DOK.FUK has 34.
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -2, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpDOKUMENTY, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 34));
            itemName = "DOK.PLD";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -2, itemName, name, opis, itemName +".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpDOKUMENTY, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 35));
            itemName = "DOK.KZM";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            // Breaks the run with 58 instead of 36; no entry in this list uses the values between
            // 35 and 58.
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -2, itemName, name, opis, itemName + ".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpDOKUMENTY, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 58));
            itemName = "DOK.WDR";
            mapaNazw.TryGetValue(itemName, out name);
            mapaOpisow.TryGetValue(itemName, out opis);
            // Last entry, with key 40 and last argument 60. Afterwards nr is 41, one past the
            // highest key, and Count reports 40.
            items.Add(nr, new OpConstOffLineExpSkladnikXML(nr++, -2, itemName, name, opis, itemName + ".XML", (int)OpConstOffLineExpSkladnikow.TypType.tpDOKUMENTY, (int)OpConstOffLineExpSkladnikow.Eksportuj.esTAK, 60));
        }
        /// <summary>
        /// The catalogue, keyed by the sequential number from wypelnij. It is declared through the
        /// interface type but created as a Dictionary in the constructor.
        /// </summary>
        IDictionary<int, IOpConstOffLineExpSkladnikXML> items;
        /// <summary>
        /// Maps each code to its name string. Only the two fill methods read or write it, so after
        /// construction nothing else uses it.
        /// </summary>
        IDictionary<string, string> mapaNazw;
        /// <summary>
        /// Maps each code to its description string, filled and used the same way as mapaNazw.
        /// </summary>
        IDictionary<string, string> mapaOpisow;
    }
}
