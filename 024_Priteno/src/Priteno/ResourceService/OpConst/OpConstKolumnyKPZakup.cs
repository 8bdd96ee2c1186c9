/*
 * Builds fixed lookup collections of coded entries for COM clients, with each entry's display name
 * read from a resource class: purchase-book columns, contractor statuses, customs chambers and
 * report periods. There are also simple code-and-name item classes, plus a sortable item
 * describing a bank-statement element kind. Each collection constructor creates two dictionaries
 * and calls initCollection, which first fills the private code-to-name dictionary and then wraps
 * every code and name in an item object inside the public itemsDictionary. Callers then look items
 * up by code through a hash lookup, or by name through a case-insensitive linear scan. The
 * report-period collection can also rebuild its names from the pl-PL resources on demand.
 */
namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// ProgId, Guid and ComDefaultInterface set how COM clients find and bind this class, with
    /// IOpConstKolumnyKPZakup as the interface they see first. Existing registrations refer to
    /// these exact values, so changing them breaks those registrations.
    /// </summary>
    [System.Runtime.InteropServices.ProgId("Priteno.ResourceService.OpConst.KolumnyKPZakup")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("9B2A5A13-C2A8-4F50-9AFE-75576C647500")]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IOpConstKolumnyKPZakup))]
    public class OpConstKolumnyKPZakup : IOpConstKolumnyKPZakup
    {
        /// <summary>
        /// Kolekcja elementów. Klucz: kod. Wartość: struktura danych elementu.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, IOpConstKolumnaKPZakup> itemsDictionary;
        /// <summary>
        /// Staging map from code to resource text. Only initDictionary writes it and only
        /// initCollection reads it. itemsDictionary, by contrast, is a public field, so outside
        /// code can add, remove or replace entries after construction.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, string> dictionary;

        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public OpConstKolumnyKPZakup()
        {
            // Both dictionaries must exist before initCollection runs, because it calls Clear and
            // Add on each of them. Moving the call above these assignments would throw
            // NullReferenceException.
            itemsDictionary = new System.Collections.Generic.Dictionary<int, IOpConstKolumnaKPZakup>();
            dictionary = new System.Collections.Generic.Dictionary<int, string>();
            initCollection();
        }

        /// <summary>
        /// Zwraca struktur? danych z kolekcji wyszukuj?c po kodzie
        /// </summary>
        /// <param name="_itemKey">Kod elementu słownika</param>
        /// <returns>Struktura danych elementu słownika</returns>
        public IOpConstKolumnaKPZakup getItemByKey(int _itemKey)
        {
            IOpConstKolumnaKPZakup item;

            // Hash lookup on the code. An unknown code returns null instead of throwing. For
            // example, getItemByKey(1) returns null, because this collection defines no codes 1 or
            // 2.
            if (this.itemsDictionary.TryGetValue(_itemKey, out item))
                return item;
            else
                return null;
        }

        /// <summary>
        /// Zwraca struktur? danych z kolekcji wyszukuj?c po nazwie
        /// </summary>
        /// <param name="_itemName">Nazwa elementu słownika</param>
        /// <returns>Struktura danych elementu słownika</returns>
        public IOpConstKolumnaKPZakup getItemByName(string _itemName)
        {
            System.Collections.Generic.KeyValuePair<int, IOpConstKolumnaKPZakup> kvp;

            // Scans the items one by one and returns the first whose name equals _itemName after
            // both are upper-cased. For example, "towary" matches an item named "Towary".
            // Upper-casing uses the current culture, so results can depend on that culture's
            // casing rules. If no name matches, the loop ends and null is returned.
            foreach (System.Collections.Generic.KeyValuePair<int, IOpConstKolumnaKPZakup> tmpKvp in this.itemsDictionary)
            {
                kvp = tmpKvp;

                // A null _itemName throws NullReferenceException here as soon as the collection
                // has any entry. An item whose name is null throws on the next line when it is
                // reached.
                string s1 = _itemName.ToUpper();
                if (kvp.Value.name.ToUpper() == s1)
                    return kvp.Value;
            }

            return null;
        }

        #region Kolekcja elementów
        /// <summary>
        /// Maps each column code to its resource text. Codes 3 to 12 are added in ascending order
        /// and code 0 comes last, so 1 and 2 have no entry. Clear runs first because Dictionary.Add
        /// throws ArgumentException on a key that is already present, and this method would
        /// otherwise fail on a second call.
        /// </summary>
        private void initDictionary()
        {
            dictionary.Clear();

            dictionary.Add(3, ResourceServer.Resources.constKolumnyKPZakup_Resources.Towary);
            dictionary.Add(4, ResourceServer.Resources.constKolumnyKPZakup_Resources.Uboczne);
            dictionary.Add(5, ResourceServer.Resources.constKolumnyKPZakup_Resources.Reklama);
            dictionary.Add(6, ResourceServer.Resources.constKolumnyKPZakup_Resources.Wynagrodzenia);
            dictionary.Add(7, ResourceServer.Resources.constKolumnyKPZakup_Resources.Inne);
            dictionary.Add(8, ResourceServer.Resources.constKolumnyKPZakup_Resources.Zaszlosci);
            dictionary.Add(9, ResourceServer.Resources.constKolumnyKPZakup_Resources.Towary_i_KosztyBR);
            dictionary.Add(10, ResourceServer.Resources.constKolumnyKPZakup_Resources.Uboczne_i_KosztyBR);
            dictionary.Add(11, ResourceServer.Resources.constKolumnyKPZakup_Resources.Wynagrodzenia_i_KosztyBR);
            dictionary.Add(12, ResourceServer.Resources.constKolumnyKPZakup_Resources.Inne_i_KosztyBR);
            dictionary.Add(0, ResourceServer.Resources.constKolumnyKPZakup_Resources.NieKsiegowac);
            
        }
        #endregion 

        /// <summary>
        /// Rebuilds the public collection from the staging map, one code at a time and in the same
        /// order as initDictionary. Each code must be listed in both methods. A code listed only
        /// here gives an item with a null name, and a code listed only in initDictionary never
        /// reaches callers. Listing the same code twice here throws ArgumentException.
        /// </summary>
        private void initCollection()
        {
            this.initDictionary();
            itemsDictionary.Clear();
            int code = 3;
            string value;
            // The result of TryGetValue is ignored. On a miss, value is set to null, so a name
            // from the previous code never carries over to the next item.
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstKolumnaKPZakup(code, value));
            code = 4;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstKolumnaKPZakup(code, value));
            code = 5;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstKolumnaKPZakup(code, value));
            code = 6;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstKolumnaKPZakup(code, value));
            code = 7;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstKolumnaKPZakup(code, value));
            code = 8;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstKolumnaKPZakup(code, value));
            code = 9;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstKolumnaKPZakup(code, value));
            code = 10;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstKolumnaKPZakup(code, value));
            code = 11;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstKolumnaKPZakup(code, value));
            code = 12;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstKolumnaKPZakup(code, value));
            code = 0;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstKolumnaKPZakup(code, value));
        }
    }

    /// <summary>
    /// Plain code-and-name item, exposed to COM through IOpConstStatusKontrahenta.
    /// OpConstStatusyKontrahenta stores these as the values of its itemsDictionary.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ProgId("Priteno.ResourceService.OpConst.StatusKontrahenta")]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IOpConstStatusKontrahenta))]
    [System.Runtime.InteropServices.Guid("C688531D-3CD8-4eaf-9C74-AF317B3B0152")]
    public class OpConstStatusKontrahenta : IOpConstStatusKontrahenta
    {
        private int code_;
        /// <summary>
        /// Public setters let any holder of an item change it in place. The collection keeps the
        /// same object, so a renamed item is found by its new name in getItemByName.
        /// </summary>
        public int code
        {
            get { return this.code_; }
            set { this.code_ = value; }
        }

        private string name_;
        public string name
        {
            get { return this.name_; }
            set { this.name_ = value; }
        }

        /// <summary>
        /// Konstruktor 
        /// </summary>
        /// <param name="_code">Kod</param>
        /// <param name="_name">Nazwa</param>
        public OpConstStatusKontrahenta(int _code, string _name)
        {
            code = _code;
            name = _name;
        }
    }

    /// <summary>
    /// Statusy kontrahenta
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("9E5093E7-B3E4-4a02-B11B-78014B07CC9F")]
    [System.Runtime.InteropServices.ProgId("Priteno.ResourceService.OpConst.StatusyKontrahenta")]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IOpConstStatusyKontrahenta))]
    public class OpConstStatusyKontrahenta : IOpConstStatusyKontrahenta
    {
        /// <summary>
        /// Kolekcja elementów. Klucz: kod. Wartość: struktura danych elementu.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, IOpConstStatusKontrahenta> itemsDictionary;
        /// <summary>
        /// Code-to-text staging map for contractor statuses, read only while initCollection builds
        /// the item objects.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, string> dictionary;

        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public OpConstStatusyKontrahenta()
        {
            // Same construction order as the other collections: both dictionaries first, then
            // initCollection, which fills them.
            itemsDictionary = new System.Collections.Generic.Dictionary<int, IOpConstStatusKontrahenta>();
            dictionary = new System.Collections.Generic.Dictionary<int, string>();
            initCollection();
        }

        /// <summary>
        /// Zwraca struktur? danych z kolekcji wyszukuj?c po kodzie
        /// </summary>
        /// <param name="_itemKey">Kod elementu słownika</param>
        /// <returns>Struktura danych elementu słownika</returns>
        public IOpConstStatusKontrahenta getItemByKey(int _itemKey)
        {
            IOpConstStatusKontrahenta item;

            // Codes 0 to 11 all exist in this collection, so for example getItemByKey(11) returns
            // an item, while 12 or any negative code returns null.
            if (this.itemsDictionary.TryGetValue(_itemKey, out item))
                return item;
            else
                return null;
        }

        /// <summary>
        /// Zwraca struktur? danych z kolekcji wyszukuj?c po nazwie
        /// </summary>
        /// <param name="_itemName">Nazwa elementu słownika</param>
        /// <returns>Struktura danych elementu słownika</returns>
        public IOpConstStatusKontrahenta getItemByName(string _itemName)
        {
            System.Collections.Generic.KeyValuePair<int, IOpConstStatusKontrahenta> kvp;

            // Case-insensitive match on the status text, taking the first hit in enumeration
            // order. If two statuses had texts differing only in case, only one of them could be
            // reached by name.
            foreach (System.Collections.Generic.KeyValuePair<int, IOpConstStatusKontrahenta> tmpKvp in this.itemsDictionary)
            {
                kvp = tmpKvp;

                string s1 = _itemName.ToUpper();
                if (kvp.Value.name.ToUpper() == s1)
                    return kvp.Value;
            }

            return null;
        }

        #region Kolekcja elementów
        /// <summary>
        /// Registers twelve statuses, codes 0 to 11, in a non-numeric order (0, 5, 3, 4, 10, 11, 1,
        /// 2, 6, 7, 8, 9). initCollection repeats that exact order, so a new status needs a
        /// matching line in both places.
        /// </summary>
        private void initDictionary()
        {
            dictionary.Clear();

            dictionary.Add(0, ResourceServer.Resources.constStatusyKontrahenta_Resources.Krajowy);
            dictionary.Add(5, ResourceServer.Resources.constStatusyKontrahenta_Resources.Podatnikiem_jest_nabywca);
            dictionary.Add(3, ResourceServer.Resources.constStatusyKontrahenta_Resources.Wewnątrzunijny);
            dictionary.Add(4, ResourceServer.Resources.constStatusyKontrahenta_Resources.Wewnątrzunijny_trójstronny);
            dictionary.Add(10, ResourceServer.Resources.constStatusyKontrahenta_Resources.ProceduraOSS);
            dictionary.Add(11, ResourceServer.Resources.constStatusyKontrahenta_Resources.ProceduraSME);
            dictionary.Add(1, ResourceServer.Resources.constStatusyKontrahenta_Resources.Pozaunijny);
            dictionary.Add(2, ResourceServer.Resources.constStatusyKontrahenta_Resources.Pozaunijny_zwroty_VAT);
            dictionary.Add(6, ResourceServer.Resources.constStatusyKontrahenta_Resources.Poza_terytorium_kraju);
            dictionary.Add(7, ResourceServer.Resources.constStatusyKontrahenta_Resources.Poza_terytorium_kraju_stawka_NP);
            dictionary.Add(8, ResourceServer.Resources.constStatusyKontrahenta_Resources.Wewnątrzunijny_Podatnikiem_jest_nabywca);
            dictionary.Add(9, ResourceServer.Resources.constStatusyKontrahenta_Resources.Pozaunijny_Podatnikiem_jest_nabywca);
        }
        #endregion 

        /// <summary>
        /// Wraps each status code in an OpConstStatusKontrahenta carrying the text from the staging
        /// map. A code absent from initDictionary would produce an item with a null name, which
        /// getItemByName would throw on when it reached that item.
        /// </summary>
        private void initCollection()
        {
            this.initDictionary();
            itemsDictionary.Clear();
            int code = 0;
            string value;
            // value is reused for every code. TryGetValue resets it on each call, so each item
            // gets only its own text or null.
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstStatusKontrahenta(code, value));
            code = 5;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstStatusKontrahenta(code, value));
            code = 3;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstStatusKontrahenta(code, value));
            code = 4;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstStatusKontrahenta(code, value));
            code = 10;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstStatusKontrahenta(code, value));
            code = 11;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstStatusKontrahenta(code, value));
            code = 1;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstStatusKontrahenta(code, value));
            code = 2;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstStatusKontrahenta(code, value));
            code = 6;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstStatusKontrahenta(code, value));
            code = 7;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstStatusKontrahenta(code, value));
            code = 8;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstStatusKontrahenta(code, value));
            code = 9;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstStatusKontrahenta(code, value));
        }
    }

    /// <summary>
    /// Code-and-name item for the customs-chamber collection, registered for COM under its own
    /// ProgId and Guid with IOpConstIzbaCelna as the default interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ProgId("Priteno.ResourceService.OpConst.IzbaCelna")]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IOpConstIzbaCelna))]
    [System.Runtime.InteropServices.Guid("934E0524-E2E5-450e-8D1F-10001E21321C")]
    public class OpConstIzbaCelna : IOpConstIzbaCelna
    {
        private int code_;
        /// <summary>
        /// Read-write code. Changing it does not move the item to a new key in itemsDictionary, so
        /// getItemByKey still finds it under the code it was created with.
        /// </summary>
        public int code
        {
            get { return this.code_; }
            set { this.code_ = value; }
        }

        private string name_;
        public string name
        {
            get { return this.name_; }
            set { this.name_ = value; }
        }

        /// <summary>
        /// Konstruktor 
        /// </summary>
        /// <param name="_code">Kod</param>
        /// <param name="_name">Nazwa</param>
        public OpConstIzbaCelna(int _code, string _name)
        {
            code = _code;
            name = _name;
        }
    }

    /// <summary>
    /// Collection of customs-chamber items keyed by six-digit codes. It follows the same
    /// two-dictionary build as the other collections here.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IOpConstIzbyCelne))]
    [System.Runtime.InteropServices.ProgId("Priteno.ResourceService.OpConst.IzbyCelne")]
    [System.Runtime.InteropServices.Guid("3B7FAC04-BF54-48bc-BB1C-1614DF7A8C96")]
    public class OpConstIzbyCelne : IOpConstIzbyCelne
    {
        /// <summary>
        /// Kolekcja elementów. Klucz: kod. Wartość: struktura danych elementu.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, IOpConstIzbaCelna> itemsDictionary;
        private System.Collections.Generic.Dictionary<int, string> dictionary;

        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public OpConstIzbyCelne()
        {
            // Both dictionaries are created empty and filled by initCollection. An instance
            // therefore always holds the full chamber list once the constructor returns.
            itemsDictionary = new System.Collections.Generic.Dictionary<int, IOpConstIzbaCelna>();
            dictionary = new System.Collections.Generic.Dictionary<int, string>();
            initCollection();
        }

        /// <summary>
        /// Zwraca struktur? danych z kolekcji wyszukuj?c po kodzie
        /// </summary>
        /// <param name="_itemKey">Kod elementu słownika</param>
        /// <returns>Struktura danych elementu słownika</returns>
        public IOpConstIzbaCelna getItemByKey(int _itemKey)
        {
            IOpConstIzbaCelna item;

            // The key must be the full code, for example 330000. A value such as 33 is not found,
            // and null is returned.
            if (this.itemsDictionary.TryGetValue(_itemKey, out item))
                return item;
            else
                return null;
        }

        /// <summary>
        /// Zwraca struktur? danych z kolekcji wyszukuj?c po nazwie
        /// </summary>
        /// <param name="_itemName">Nazwa elementu słownika</param>
        /// <returns>Struktura danych elementu słownika</returns>
        public IOpConstIzbaCelna getItemByName(string _itemName)
        {
            System.Collections.Generic.KeyValuePair<int, IOpConstIzbaCelna> kvp;

            // Linear scan over all sixteen chambers, comparing upper-cased names. The cost grows
            // with the collection size, unlike the hash lookup by code.
            foreach (System.Collections.Generic.KeyValuePair<int, IOpConstIzbaCelna> tmpKvp in this.itemsDictionary)
            {
                kvp = tmpKvp;

                string s1 = _itemName.ToUpper();
                if (kvp.Value.name.ToUpper() == s1)
                    return kvp.Value;
            }

            return null;
        }

        #region Kolekcja elementów
        /// <summary>
        /// Registers sixteen chambers whose codes are multiples of 10000 from 300000 to 450000.
        /// Codes 340000 and 380000 are appended after 450000 rather than in numeric order, and
        /// initCollection follows the same sequence.
        /// </summary>
        private void initDictionary()
        {
            dictionary.Clear();

            dictionary.Add(300000, ResourceServer.Resources.constIzbyCelne_Resources.Izba_Celna_w_Białej_Podlaskiej);
            dictionary.Add(310000, ResourceServer.Resources.constIzbyCelne_Resources.Izba_Celna_w_Białymstoku);
            dictionary.Add(320000, ResourceServer.Resources.constIzbyCelne_Resources.Izba_Celna_w_Gdyni);
            dictionary.Add(330000, ResourceServer.Resources.constIzbyCelne_Resources.Izba_Celna_w_Katowicach);
            dictionary.Add(350000, ResourceServer.Resources.constIzbyCelne_Resources.Izba_Celna_w_Krakowie);
            dictionary.Add(360000, ResourceServer.Resources.constIzbyCelne_Resources.Izba_Celna_w_Łodzi);
            dictionary.Add(370000, ResourceServer.Resources.constIzbyCelne_Resources.Izba_Celna_w_Olsztynie);
            dictionary.Add(390000, ResourceServer.Resources.constIzbyCelne_Resources.Izba_Celna_w_Poznaniu);
            dictionary.Add(400000, ResourceServer.Resources.constIzbyCelne_Resources.Izba_Celna_w_Przemyślu);
            dictionary.Add(410000, ResourceServer.Resources.constIzbyCelne_Resources.Izba_Celna_w_Rzepinie);
            dictionary.Add(420000, ResourceServer.Resources.constIzbyCelne_Resources.Izba_Celna_w_Szczecinie);
            dictionary.Add(430000, ResourceServer.Resources.constIzbyCelne_Resources.Izba_Celna_w_Toruniu);
            dictionary.Add(440000, ResourceServer.Resources.constIzbyCelne_Resources.Izba_Celna_w_Warszawie);
            dictionary.Add(450000, ResourceServer.Resources.constIzbyCelne_Resources.Izba_Celna_we_Wrocławiu);
            dictionary.Add(340000, ResourceServer.Resources.constIzbyCelne_Resources.Izba_Celna_w_Kielcach);
            dictionary.Add(380000, ResourceServer.Resources.constIzbyCelne_Resources.Izba_Celna_w_Opolu);
        }
        #endregion 

        /// <summary>
        /// Copies each chamber code and name into an OpConstIzbaCelna in the same order as
        /// initDictionary. Adding a chamber means adding the code to both methods.
        /// </summary>
        private void initCollection()
        {
            this.initDictionary();
            itemsDictionary.Clear();
            int code = 300000;
            string value;
            // If initDictionary lacked this code, value would be null and the chamber would have
            // no name.
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstIzbaCelna(code, value));
            code = 310000;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstIzbaCelna(code, value));
            code = 320000;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstIzbaCelna(code, value));
            code = 330000;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstIzbaCelna(code, value));
            code = 350000;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstIzbaCelna(code, value));
            code = 360000;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstIzbaCelna(code, value));
            code = 370000;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstIzbaCelna(code, value));
            code = 390000;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstIzbaCelna(code, value));
            code = 400000;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstIzbaCelna(code, value));
            code = 410000;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstIzbaCelna(code, value));
            code = 420000;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstIzbaCelna(code, value));
            code = 430000;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstIzbaCelna(code, value));
            code = 440000;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstIzbaCelna(code, value));
            code = 450000;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstIzbaCelna(code, value));
            code = 340000;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstIzbaCelna(code, value));
            code = 380000;
            dictionary.TryGetValue(code, out value);

            itemsDictionary.Add(code, new OpConstIzbaCelna(code, value));
        }
    }

    /// <summary>
    /// Okres raportowy
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IOpConstOkresRaportowKB))]
    [System.Runtime.InteropServices.ProgId("Priteno.ResourceService.OpConst.OkresRaportowKB")]
    [System.Runtime.InteropServices.Guid("BD5C44E9-2D26-41c2-B6A7-1FFFC04C82E8")]
    public class OpConstOkresRaportowKB : IOpConstOkresRaportowKB
    {
        /// <summary>
        /// Report-period item. Its key property is called number rather than code, and
        /// OpConstOkresyRaportowKB uses that value as the dictionary key.
        /// </summary>
        private int number_;
        public int number
        {
            get { return this.number_; }
            set { this.number_ = value; }
        }

        private string name_;
        public string name
        {
            get { return this.name_; }
            set { this.name_ = value; }
        }

        /// <summary>
        /// Konstruktor 
        /// </summary>
        /// <param name="_number">Numer</param>
        /// <param name="_name">Nazwa</param>
        public OpConstOkresRaportowKB(int _number, string _name)
        {
            number = _number;
            name = _name;
        }
    }

    /// <summary>
    /// Okresy raportowe
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("EFF3539C-0DFB-4792-B55D-EFC4066E97E7")]
    [System.Runtime.InteropServices.ProgId("Priteno.ResourceService.OpConst.OkresyRaportowKB")]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IOpConstOkresyRaportowKB))]
    public class OpConstOkresyRaportowKB : IOpConstOkresyRaportowKB
    {
        /// <summary>
        /// Kolekcja elementów. Klucz: kod. Wartość: struktura danych elementu.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, IOpConstOkresRaportowKB> itemsDictionary;
        /// <summary>
        /// Code-to-text staging map for report periods, numbers 0 to 4. Depending on the
        /// constructor or reload path, it is filled either from the resource properties or from
        /// pl-PL resources.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, string> dictionary;

        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public OpConstOkresyRaportowKB()
        {
            // The parameterless constructor passes false, so names come from the resource class's
            // properties, as in the other collections.
            itemsDictionary = new System.Collections.Generic.Dictionary<int, IOpConstOkresRaportowKB>();
            dictionary = new System.Collections.Generic.Dictionary<int, string>();
            initCollection(false);
        }

        /// <summary>
        /// Konstruktor kolekcji 
        /// </summary>
        public OpConstOkresyRaportowKB(bool _forceDefaultLanguage)
        {
            // With true, names are read explicitly for the pl-PL culture through the
            // ResourceManager. With false, the result is the same as the parameterless
            // constructor.
            itemsDictionary = new System.Collections.Generic.Dictionary<int, IOpConstOkresRaportowKB>();
            dictionary = new System.Collections.Generic.Dictionary<int, string>();
            initCollection(_forceDefaultLanguage);
        }

        /// <summary>
        /// Przeładowuje kolekcję z zasobami w języku domyślnym
        /// </summary>
        public void ReloadCollectionWithDefaultResources()
        {
            // Rebuilds both dictionaries in place from pl-PL resources. Items fetched before the
            // reload stay the old objects with the old names, because itemsDictionary receives new
            // instances. No public member on an existing instance switches back to non-forced
            // names; a new instance is needed for that.
            this.initCollection(true);
        }

        /// <summary>
        /// Zwraca struktur? danych z kolekcji wyszukuj?c po kodzie
        /// </summary>
        /// <param name="_itemKey">Kod elementu słownika</param>
        /// <returns>Struktura danych elementu słownika</returns>
        public IOpConstOkresRaportowKB getItemByKey(int _itemKey)
        {
            IOpConstOkresRaportowKB item;

            // Numbers 0 to 4 return an item. Any other number, for example 5, returns null.
            if (this.itemsDictionary.TryGetValue(_itemKey, out item))
                return item;
            else
                return null;
        }

        /// <summary>
        /// Zwraca struktur? danych z kolekcji wyszukuj?c po nazwie
        /// </summary>
        /// <param name="_itemName">Nazwa elementu słownika</param>
        /// <returns>Struktura danych elementu słownika</returns>
        public IOpConstOkresRaportowKB getItemByName(string _itemName)
        {
            System.Collections.Generic.KeyValuePair<int, IOpConstOkresRaportowKB> kvp;

            // Matches period names case-insensitively. After ReloadCollectionWithDefaultResources,
            // it must be given the pl-PL text rather than text in another language.
            foreach (System.Collections.Generic.KeyValuePair<int, IOpConstOkresRaportowKB> tmpKvp in this.itemsDictionary)
            {
                kvp = tmpKvp;

                string s1 = _itemName.ToUpper();
                if (kvp.Value.name.ToUpper() == s1)
                    return kvp.Value;
            }

            return null;
        }

        #region Kolekcja elementów
        /// <summary>
        /// Five periods with contiguous numbers 0 to 4, read from the resource class's properties.
        /// Clear runs first so that rebuilding does not hit duplicate-key exceptions on Add.
        /// </summary>
        private void initDictionary()
        {
            dictionary.Clear();

            dictionary.Add(0, ResourceServer.Resources.constOkresyRaportowKB_Resources.Niestandardowy);
            dictionary.Add(1, ResourceServer.Resources.constOkresyRaportowKB_Resources.Dzienny);
            dictionary.Add(2, ResourceServer.Resources.constOkresyRaportowKB_Resources.Tygodniowy);
            dictionary.Add(3, ResourceServer.Resources.constOkresyRaportowKB_Resources.Dekadowy);
            dictionary.Add(4, ResourceServer.Resources.constOkresyRaportowKB_Resources.Miesięczny);
        }

        /// <summary>
        /// Reads the same five entries by resource key for pl-PL. Each key string must match the
        /// resource entry name exactly. For a name that does not exist, GetString returns null, and
        /// the period then gets a null name. If no pl-PL satellite resources exist, ResourceManager
        /// falls back to the neutral resources.
        /// </summary>
        private void initDictionaryDefaultResources()
        {
            dictionary.Clear();
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("pl-PL");
            System.Resources.ResourceManager resMan = ResourceServer.Resources.constOkresyRaportowKB_Resources.ResourceManager;
            dictionary.Add(0, resMan.GetString("Niestandardowy", culture));
            dictionary.Add(1, resMan.GetString("Dzienny", culture));
            dictionary.Add(2, resMan.GetString("Tygodniowy", culture));
            dictionary.Add(3, resMan.GetString("Dekadowy", culture));
            dictionary.Add(4, resMan.GetString("Miesięczny", culture));
        }
        #endregion 

        private void initCollection(bool _forceDefaultLanguage)
        {
            // Chooses the source of the texts. Both branches clear and refill the staging map
            // before items are rebuilt, so the item list below is the same in either case.
            if (!_forceDefaultLanguage)
                this.initDictionary();
            else
                this.initDictionaryDefaultResources();
            itemsDictionary.Clear();
            // Items are created for numbers 0, 1, 2, 3 and 4 in that order, matching both
            // dictionary-filling methods. A number added to only one of them would give a null
            // name.
            int number = 0;
            string value;
            dictionary.TryGetValue(number, out value);

            itemsDictionary.Add(number, new OpConstOkresRaportowKB(number, value));
            number = 1;
            dictionary.TryGetValue(number, out value);

            itemsDictionary.Add(number, new OpConstOkresRaportowKB(number, value));
            number = 2;
            dictionary.TryGetValue(number, out value);

            itemsDictionary.Add(number, new OpConstOkresRaportowKB(number, value));
            number = 3;
            dictionary.TryGetValue(number, out value);

            itemsDictionary.Add(number, new OpConstOkresRaportowKB(number, value));
            number = 4;
            dictionary.TryGetValue(number, out value);

            itemsDictionary.Add(number, new OpConstOkresRaportowKB(number, value));
        }
    }

    /// <summary>
    /// Rodzaje elementów dla wyci?gu bankowego
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IOpConstBnkFormatyRodzajElementu))]
    [System.Runtime.InteropServices.ProgId("Priteno.ResourceService.OpConst.OpConstBnkFormatyRodzajElementu")]
    [System.Runtime.InteropServices.Guid("72CA481A-C2A1-4143-B8AC-011FDF0A016A")]
    public class OpConstBnkFormatyRodzajElementu : IOpConstBnkFormatyRodzajElementu, System.IComparable<IOpConstBnkFormatyRodzajElementu>
    {
        /// <summary>
        /// Element-kind item with a number, a name, two integer defaults and two flags, all
        /// settable. It implements IComparable so that a list of these items can be sorted by name.
        /// </summary>
        private int number_;
        public int number
        {
            get { return this.number_; }
            set { this.number_ = value; }
        }

        private string name_;
        public string name
        {
            get { return this.name_; }
            set { this.name_ = value; }
        }

        private int defaultType_;
        /// <summary>
        /// Integer default passed in through the constructor. Nothing in this class reads or checks
        /// its value.
        /// </summary>
        public int defaultType
        {
            get { return this.defaultType_; }
            set { this.defaultType_ = value; }
        }

        private int defaultWidth_;
        public int defaultWidth
        {
            get { return this.defaultWidth_; }
            set { this.defaultWidth_ = value; }
        }

        private bool isRequired_;
        /// <summary>
        /// Flags copied from the constructor arguments. This class only stores them and does not
        /// enforce them.
        /// </summary>
        public bool isRequired
        {
            get { return this.isRequired_; }
            set { this.isRequired_ = value; }
        }

        private bool isValueEditable_;
        public bool isValueEditable
        {
            get { return this.isValueEditable_; }
            set { this.isValueEditable_ = value; }
        }

        /// <summary>
        /// Sets every property from its argument with no validation, so a null name or a negative
        /// width is stored as given.
        /// </summary>
        public OpConstBnkFormatyRodzajElementu(int _number, string _name, int _defaultType, int _defaultWidth, bool _isRequired, bool _isValueEditable)
        {
            number = _number;
            name = _name;
            defaultType = _defaultType;
            defaultWidth = _defaultWidth;
            isRequired = _isRequired;
            isValueEditable = _isValueEditable;
        }

        /// <summary>
        /// Orders by name using String.CompareTo, which compares by the current culture rather than
        /// ordinally. A null other, or a null name on this instance, throws NullReferenceException.
        /// When only other.name is null, the result is positive, so an item with a null name sorts
        /// before named ones.
        /// </summary>
        public int CompareTo(IOpConstBnkFormatyRodzajElementu other)
        {
            return name.CompareTo(other.name);
        }
    }
}
