/*
 * Declares the contract for one accounting back end that a caller logs into, switches between
 * firms and then queries. Credentials and the current FirmaDane are settable properties, and most
 * reference lists are get-only. Init takes an IContextApp, and two Zaloguj overloads take either
 * connection details or a user, password and IModuleClass. Many queries take a firm name as a
 * string, and GetDatabaseName and GetSqlNameByFirmName each map such a name to another string.
 */
using Common.Enums;
using Common.FK.Items;
using Common.FK.Items.Interfaces;
using Telrivan.API.Items;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;

namespace Meltalix.Data.Interfaces
{
    public interface IProgramFKClass
    {
        string USER { get; set; }
        string PASS { get; set; }
        string LOGIN_FIRM { get; set; }
        /// <summary>
        /// Get-only, so callers can read it but only an implementation assigns it. It is separate
        /// from the err text returned by the connection-detail Zaloguj overload.
        /// </summary>
        Exception Error { get; }
        FirmaDane Firma { get; set; }
        List<string> Firmy { get; }
        List<string> FirmyEva { get; }
        List<string> FirmyAll { get; }
        List<string> SlaveDb { get; }
        List<IKontrahentItem> KontrahenciList { get; }
        List<string> RejestryZakup { get; }
        List<string> RejestrySprzedazy { get; }
        List<KategoriaKodOpisClass> KategorieListZakup { get; }
        List<KategoriaKodOpisClass> KategorieListSprzedaz { get; }
        List<string> Operatorzy { get; }
        List<StawkaVat> NazwyStawekVat { get; }
        /// <summary>
        /// Declared as a method that builds and returns a list, unlike the neighbouring list
        /// properties.
        /// </summary>
        List<BankItem> GetBankiList();
        /// <summary>
        /// Settable, unlike most lists here, so callers can replace the whole JPK code list.
        /// </summary>
        List<KodJPKVatItem> KodyJpkVat { get; set; }
        List<RachunekBnkItem> RachunkiBankowe { get; }
        List<DaneIdKodClass> TowaryUslugi { get; }
        IWydrukiManager WydrukiManager { get; }
        List<String> FormyPlatnosci { get; }
        List<ValueItem> Waluty { get; }
        /// <summary>
        /// Holds a System.Type rather than an instance, so whoever uses it must create the dialog
        /// object itself.
        /// </summary>
        Type LoginDialogType { get; set; }
        /// <summary>
        /// A public setter means callers as well as LoadParameters or LoadParametersTask can change
        /// this flag.
        /// </summary>
        bool ParamsLoaded { get; set; }
        List<KontoClassM> KontaList { get; set; }


        String GetDatabaseName(String firma);
        /// <summary>
        /// The bool result reports the outcome and err carries text. Because err is an out
        /// parameter, every implementation must assign it on every return path. dodatkowe is
        /// untyped, so its contents are fixed only by the implementation.
        /// </summary>
        bool Zaloguj(string server, string catalog, string userID, string pass, bool winAuth, object dodatkowe, out string err);
        /// <summary>
        /// Returns nothing and has no error output. The other two overloads both return a bool.
        /// </summary>
        void Zaloguj2(string user, string pass, string firma);
        bool ZmienFirme(ZmienFirmeParam p);
        /// <summary>
        /// Takes an IModuleClass instead of server and catalog details, and has no err output.
        /// </summary>
        bool Zaloguj(string user, string pass, IModuleClass modules);
        void Wyloguj();
        FirmaDane GetFirmaDane(bool firmy_kontrahenci);
        List<Wspolnik> GetWlasciciele();
        ProgramFKTyp TypProgramu { get; }
        void GetKontrahenci();
        void WzorceFvat();
        /// <summary>
        /// With params, callers may pass no extra strings, and p is then an empty array rather than
        /// null.
        /// </summary>
        object GetDocumentById(string id, params string[] p);
        PreliminarzItem GetPrzeliminarzItemById(string id);
        bool PreliminarzItemExist(string id);
        List<WydrukDaneClass> GetWydruki(string type, WydrukTyp wydrukTyp);
        List<WydrukDaneClass> GetCustomWydruki(string type);
        WydrukDaneClass GetCustomWydruk(int id);
        List<PreliminarzItem> LoadPrzeliminarzData(LoadPreliminarzParams p);
        /// <summary>
        /// Returns an ExistResult, while the PESEL and kod checks return only a bool.
        /// </summary>
        ExistResult KontrahentExistByNip(string nip);
        bool KontrahentExistByPESEL(string pesel);
        bool KontrahentKodExist(string kod);
        /// <summary>
        /// The class constraint lets implementations return null for T. id is typed as object, so
        /// any key type can be passed.
        /// </summary>
        T GetKontrahentById<T>(object id) where T : class;
        IRejestrVat GetRVatByID(string id);
        IKontrahentItem GetKontrahentItemByAkronim(string akronim);
        void Init(IContextApp contextApp);
        ClientDataModel LoadSynchroData(string klient_id);
        FaktyraMainApiModel LoadSynchroInvoices(string klient_id);
        string GetSqlNameByFirmName(string firma);
        StawkaVat StawkaVatBySymbol(StawkaVatSymbol v);
        StawkaVat GetStawkaVatByKod(string kod);
        List<KodJPKVatItem> GetKodyJpkByType(TypRejestru typ);
        List<ZapisKBItem> GetZapisyKBNierozl(string rachunek, TypRejestru typRejestru);
        KodJPKVatItem GetKodJpkPanelOnline(string kod);
        List<IListaPlacItem> GetListyPlac(int rok, int miesiac, string firma);
        bool DocumentExist(string nrDok, object kntId);
        /// <summary>
        /// Takes a date range, a firm, and both a nip and a name to search with.
        /// </summary>
        List<RejestrVatItem> SearchInvoiceInFk(DateTime dataOd, DateTime dataDo, string firma, string nip, string nazwaKnt);
        NotaOdsetkItem GetNotaOdsetkowa(object id);
        List<DaneIdKodClass> GetDefinicjeDok(TypDefinicjiDok t);
        bool FakturaSprzExist(DateTime dataDok, string nip, decimal nettoRazem);
        IKontrahentItem NewKontrahent();
        /// <summary>
        /// Returns a count of documents, not the documents themselves, for one register type and
        /// period.
        /// </summary>
        int GetIloscDokByOkres(TypRejestru typRejestru, DateTime okres, string firma);
        void LoadParameters();
        void LoadParametersTask();
        List<RaportKBDaneClass> GetRaportyKB();
        /// <summary>
        /// An overload that narrows GetRaportyKB to a single account number.
        /// </summary>
        List<RaportKBDaneClass> GetRaportyKB(string nrRachunku);
        GetKontrahentNipByBankResult GetKontrahentNipByBank(string kontoBankowe);
        /// <summary>
        /// Returns an int for the new bank rather than the BankItem that was passed in.
        /// </summary>
        int AddBank(BankItem newBank);
        ZdarzenieBnkItem GetZdarzenieFromRvat(int rvatId);
        List<ZapisKBItem> GetZapisyKBNierozlByKnt(string idKnt, TypRejestru typRejestru);
        /// <summary>
        /// okresVatDo is nullable, so callers may leave the upper bound unset.
        /// </summary>
        List<RejestrVatItem> GetRejestryVatByOkresVat(DateTime okresVatOd, DateTime? okresVatDo);
        List<PreliminarzItem> GetPreliminarzPrzeterminowaneByPodmiot(string firma, DateTime okres, string podmiotId);
        List<PreliminarzItem> GetPreliminarzByPodmiot(DateTime okresOd, DateTime okresDo, string podmiotId);
        void AddToKontrahentList(IKontrahentItem knt);
        void GetKonta();
        void ClearObjects();
        /// <summary>
        /// Looks up a value by property name as a string, so the compiler checks neither the name
        /// nor the TResult type.
        /// </summary>
        TResult GetPropertyValue<TResult>(string propertyName);
        void GetWydrukParams(WydrukDaneClass wydruk);
        List<ValueItem> GetMagazyny();
        KategoriaKodOpisClass GetKategoriaByKod(string kod);
        /// <summary>
        /// Returns an IAddedObject, the base interface that IRejestrVat extends.
        /// </summary>
        IAddedObject FakturyOnlineToRvatItem(FakturyOnline f, IKontrahentItem k, ImportParams importParam);
        bool KontoBankoweExistByPodmiot(string kontoBankowe, object podmiotId);
        bool AddKategoriaToKnt(IKontrahentItem knt, KategoriaKodOpisClass kat, TypRejestru typ);
    }
}
