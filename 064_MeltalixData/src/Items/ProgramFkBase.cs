/*
 * Shared base for program classes. It holds login settings, company lists and dictionaries: VAT
 * codes, categories, contractors, currencies and accounts. Init must run first: it stores the
 * IContextApp, creates and initialises a WydrukiManager, fills the company lists from the
 * Kontrahenci table through DbSession, and calls the overridable GetFirmyAll. Most lookup methods
 * are virtual and here return empty lists, null, zero or false. LoadParametersTask and WzorceFvat
 * run LoadParameters and SendWzorce on background tasks.
 */
using Common.Enums;
using Common.FK.Items.Interfaces;
using Microsoft.Data.SqlClient;
using Meltalix.Data.Interfaces;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Common.FK.Items;

namespace Meltalix.Data.Items
{
    public class ProgramFkBase
    {
        /// <summary>
        /// Filled by GetFirmyAll during Init and exposed read-only as FirmyAll. It is null before
        /// Init runs.
        /// </summary>
        protected List<string> all_firmy_fk = null;
        public string USER { get; set; } = string.Empty;
        public string PASS { get; set; } = string.Empty;
        public string LOGIN_FIRM { get; set; } = string.Empty;
        public string LOGIN { get; set; }

        public string SERVER { get; set; }

        public bool WIN_AUTH { get; set; }

        public string FirmaPath { get; set; }

        public IWydrukiManager WydrukiManager { get; private set; }

        public IContextApp ContextApp { get; private set; }

        public List<string> Firmy { get; private set; }

        public List<string> FirmyEva { get; private set; }

        public List<string> FirmyMt940 { get; private set; }

        /// <summary>
        /// The protected setters let derived classes replace these lists. They start empty, so
        /// lookups work before anything is loaded.
        /// </summary>
        public List<string> SlaveDb { get; protected set; } = new List<string>();
        public List<string> FormyPlatnosci { get; protected set; } = new List<string>();
        public List<KodJPKVatItem> KodyJpkVat { get; set; } = new List<KodJPKVatItem>();
        /// <summary>
        /// Recomputed on every read by calling GetTowaryUslugi, which here returns a new empty
        /// list.
        /// </summary>
        public List<DaneIdKodClass> TowaryUslugi => GetTowaryUslugi();
        public List<KategoriaKodOpisClass> KategorieListZakup { get; protected set; } = new List<KategoriaKodOpisClass>();
        public List<KategoriaKodOpisClass> KategorieListSprzedaz { get; protected set; } = new List<KategoriaKodOpisClass>();
        public List<IKontrahentItem> KontrahenciList { get; protected set; } = new List<IKontrahentItem>();

        public List<ValueItem> Waluty { get; set; } = new List<ValueItem>();

        public List<KontoClassM> KontaList { get; set; } = new List<KontoClassM>();

        public Exception Error { get; protected set; }

        public Type LoginDialogType { get; set; }

        /// <summary>
        /// True by default. LoadParametersTask sets it to false before the load starts, and this
        /// class never sets it back to true.
        /// </summary>
        public bool ParamsLoaded { get; set; } = true;

        /// <summary>
        /// ContextApp must be stored before the list queries because they read
        /// ContextApp.DbSession. GetFirmyAll runs after Firmy is filled, so an override sees Firmy
        /// already populated.
        /// </summary>
        public virtual void Init(IContextApp contextApp)
        {
            ContextApp = contextApp;
            var wydruki = new Common.FK.Wydruki.WydrukiManager();
            wydruki.Init();
            WydrukiManager = wydruki;
            Firmy = ListaFirm();
            all_firmy_fk = GetFirmyAll();
            FirmyEva = ListaEvaFirm();
            FirmyMt940 = ListaFirmMt940();
        }

        public virtual List<string> ListaFirm()
        {
            var list = new List<string>();
            // Selects PritenoLogin for active contractors whose TypPodmiotu is not Cecha or is
            // null, then sorts them with the default string comparer. The enum value is written
            // into the query text as an integer.
            list.AddRange(ContextApp.DbSession.CreateQuery($"select PritenoLogin from Kontrahenci where Aktywny=1 and (TypPodmiotu!={(int)TypPodmiotu.Cecha} or TypPodmiotu is null)").List<string>());

            return list.OrderBy(q => q).ToList();
        }

        public List<string> ListaEvaFirm()
        {
            var list = new List<string>();
            // Unlike ListaFirm, this query and the Mt940 one have no "is null" branch. Rows with a
            // null TypPodmiotu are therefore left out, because a comparison with null is never
            // true in SQL.
            list.AddRange(ContextApp.DbSession.CreateQuery($"select PritenoLogin from Kontrahenci where EvaEnable=1 and Aktywny=1 and TypPodmiotu!={(int)TypPodmiotu.Cecha}").List<string>());
            return list.OrderBy(q => q).ToList();
        }

        public List<string> ListaFirmMt940()
        {
            var list = new List<string>();
            list.AddRange(ContextApp.DbSession.CreateQuery($"select PritenoLogin from Kontrahenci where Mt940Enable=1 and Aktywny=1 and TypPodmiotu!={(int)TypPodmiotu.Cecha}").List<string>());
            return list.OrderBy(q => q).ToList();
        }

        public List<string> FirmyAll => all_firmy_fk;

        /// <summary>
        /// The base version returns an empty list, so FirmyAll is empty unless this is overridden.
        /// </summary>
        protected virtual List<string> GetFirmyAll()
        {
            return new List<string>();
        }

        /// <summary>
        /// Starts SendWzorce on a thread-pool task and returns at once. The task is not awaited, so
        /// exceptions thrown inside it do not reach the caller.
        /// </summary>
        public void WzorceFvat()
        {
            var task = Task.Factory.StartNew(SendWzorce);
        }

        /// <summary>
        /// Looks up a public instance property on the runtime type, so properties added by derived
        /// classes are found too. A blank name or an unknown property throws ArgumentException. A
        /// value that is not a TResult throws InvalidCastException. A null value always fails the
        /// type test, so GetPropertyValue&lt;string&gt;("LOGIN") throws while LOGIN is null.
        /// </summary>
        public TResult GetPropertyValue<TResult>(string propertyName)
        {
            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentException("Nazwa właściwości nie może być pusta.", nameof(propertyName));

            var property = GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance)
                ?? throw new ArgumentException($"Właściwość '{propertyName}' nie istnieje w typie");

            var propertyValue = property.GetValue(this);

            if (propertyValue is TResult result)
                return result;

            throw new InvalidCastException($"Nie można przekonwertować wartości '{propertyValue}' na typ {typeof(TResult).Name}.");
        }


        protected virtual void SendWzorce()
        {
        }

        protected void OnLogin()
        {
            WzorceFvat();
        }

        /// <summary>
        /// Sales registers get codes typed VAT or Wszystkie, and purchase registers get FK1 or
        /// Wszystkie. Any other register type gives an empty list. Each call returns a new list.
        /// </summary>
        public List<KodJPKVatItem> GetKodyJpkByType(TypRejestru typ)
        {
            switch (typ)
            {
                case TypRejestru.Sprzedaży:
                    return KodyJpkVat.Where(a => a.Typ == JpkKodTyp.VAT || a.Typ == JpkKodTyp.Wszystkie).ToList();
                case TypRejestru.Zakupu:
                    return KodyJpkVat.Where(a => a.Typ == JpkKodTyp.FK1 || a.Typ == JpkKodTyp.Wszystkie).ToList();
                default: return new List<KodJPKVatItem>();
            }
        }

        public virtual KodJPKVatItem GetKodJpkPanelOnline(string kod)
        {
            // Compares the code case-insensitively using the invariant culture, and returns null
            // when nothing matches.
            return KodyJpkVat.FirstOrDefault(a => a.Kod.Equals(kod, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Builds a SQL Server connection string with certificate trust and multiple active result
        /// sets enabled. With winAuth, no user or password is set and IntegratedSecurity is true.
        /// Otherwise the given credentials are used and IntegratedSecurity is false.
        /// </summary>
        protected string GetConnectionString(string server, string catalog, string userID, string pass, bool winAuth)
        {
            var builder = new SqlConnectionStringBuilder()
            {
                DataSource = server,
                InitialCatalog = catalog,
                TrustServerCertificate = true
            };

            if (!winAuth)
            {
                builder.UserID = userID;
                builder.Password = pass;
            }

            builder.MultipleActiveResultSets = true;
            builder.IntegratedSecurity = winAuth;

            return builder.ConnectionString;
        }

        /// <summary>
        /// Delegates to WydrukiManager, which exists only after Init.
        /// </summary>
        public List<WydrukDaneClass> GetCustomWydruki(string type)
        {
            return WydrukiManager.GetWydrukiList(type);
        }

        public WydrukDaneClass GetCustomWydruk(int id)
        {
            return WydrukiManager.GetWydrukiById(id);
        }

        public virtual List<DaneIdKodClass> GetDefinicjeDok(TypDefinicjiDok t)
        {
            return new List<DaneIdKodClass>();
        }

        public virtual IKontrahentItem NewKontrahent()
        {
            return new KontrahentItem();
        }

        public virtual void Zaloguj2(string user, string pass, string firma)
        {
        }

        /// <summary>
        /// Sets ParamsLoaded to false synchronously, then runs LoadParameters on the thread pool.
        /// The task is discarded, so ParamsLoaded is the only progress signal offered here.
        /// </summary>
        public void LoadParametersTask()
        {
            ParamsLoaded = false;
            Task.Run(() =>
            {
                LoadParameters();
            });
        }

        /// <summary>
        /// Throws once ClearObjects has set KontrahenciList to null.
        /// </summary>
        public void AddToKontrahentList(IKontrahentItem knt)
        {
            KontrahenciList.Add(knt);
        }

        public virtual void LoadParameters()
        {
        }

        public virtual void ClearObjects()
        {
            // After this, AddToKontrahentList and GetKontrahentItemByAkronim dereference null
            // until KontrahenciList is assigned again.
            KontrahenciList = null;
        }

        public virtual List<RaportKBDaneClass> GetRaportyKB()
        {
            return new List<RaportKBDaneClass>();
        }

        public virtual List<RaportKBDaneClass> GetRaportyKB(string nrRachunku)
        {
            return new List<RaportKBDaneClass>();
        }

        public virtual GetKontrahentNipByBankResult GetKontrahentNipByBank(string kontoBankowe)
        {
            return new GetKontrahentNipByBankResult();
        }

        public virtual int AddBank(BankItem newBank)
        {
            return 0;
        }

        public virtual StawkaVat GetStawkaVatByKod(string kod)
        {
            return null;
        }

        public virtual ZdarzenieBnkItem GetZdarzenieFromRvat(int rvatId)
        {
            return null;
        }

        public virtual List<ZapisKBItem> GetZapisyKBNierozlByKnt(string idKnt, TypRejestru typRejestru)
        {
            return new List<ZapisKBItem>();
        }

        public virtual List<RejestrVatItem> GetRejestryVatByOkresVat(DateTime okresVatOd, DateTime? okresVatDo)
        {
            return new List<RejestrVatItem>();
        }

        public virtual List<PreliminarzItem> GetPreliminarzPrzeterminowaneByPodmiot(string firma, DateTime okres, string podmiotId)
        {
            return new List<PreliminarzItem>();
        }

        public virtual List<PreliminarzItem> GetPreliminarzByPodmiot(DateTime okresOd, DateTime okresDo, string podmiotId)
        {
            return new List<PreliminarzItem>();
        }

        protected virtual List<DaneIdKodClass> GetTowaryUslugi()
        {
            return new List<DaneIdKodClass>();
        }

        public virtual void GetKonta()
        {
        }

        public virtual void GetWydrukParams(WydrukDaneClass wydruk)
        {
        }

        public virtual List<ValueItem> GetMagazyny()
        {
            return new List<ValueItem>();
        }

        public virtual IKontrahentItem GetKontrahentItemByAkronim(string akronim)
        {
            // Case-insensitive match under the current culture. Returns null when no contractor
            // has that acronym.
            return KontrahenciList.FirstOrDefault(a => a.Akronim.Equals(akronim, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Searches purchase categories first, then sales categories, comparing lower-cased codes
        /// in the current culture. A code present in both lists therefore returns the purchase
        /// entry.
        /// </summary>
        public KategoriaKodOpisClass GetKategoriaByKod(string kod)
        {
            var kat = KategorieListZakup.FirstOrDefault(a => a.Kod.ToLower() == kod.ToLower());

            if (kat == null)
                kat = KategorieListSprzedaz.FirstOrDefault(a => a.Kod.ToLower() == kod.ToLower());

            return kat;
        }

        public virtual IAddedObject FakturyOnlineToRvatItem(FakturyOnline f, IKontrahentItem k, ImportParams importParam)
        {
            return null;
        }

        public virtual bool KontoBankoweExistByPodmiot(string kontoBankowe, object podmiotId)
        {
            return false;
        }

        public virtual bool FakturaSprzExist(DateTime dataDok, string nip, decimal nettoRazem)
        {
            return false;
        }

        public virtual bool AddKategoriaToKnt(IKontrahentItem knt, KategoriaKodOpisClass kat, TypRejestru typ)
        {
            return false;
        }
    }
}
