/*
 * Connects the program to an accounting SQL Server database, exposes its dictionaries,
 * contractors, accounts and VAT registers, and writes new VAT register entries. Init loads the
 * server settings and tests them. GetPracownicy fills the operator list for a company. Zaloguj
 * then clears the previous state with Wyloguj, checks the operator password against that list,
 * builds an Entity Framework connection string and a plain one, and calls LoadParams to cache
 * rates, registers, categories, ledger registers, contractors and JPK codes in properties. Several
 * later methods only read those caches. Reads use raw SQL through SelectData or the entity context
 * from InitEntities. CreateEwidObject assembles a vat__EwidVAT with per-rate vat_DaneVAT rows and
 * JPK markings and saves them in one SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using Common.Core;
using Common.Enums;
using Common.FK.Items;
using Common.FK.Items.Interfaces;
using Common.Functions;
using Common.Settings;
using Common.UI;
using DevExpress.XtraEditors.Controls;
using Fk.Insert.Classes;
using Fk.Insert.DB;
using Fk.Insert.DB.V180;
using Telrivan.API.Items;
using Meltalix.Business;
using Meltalix.Business.Sources;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB;
using Meltalix.Lang;
using StawkaVat = Meltalix.Data.Items.StawkaVat;




namespace Fk.Insert
{
    /// <summary>
    /// Program Insert
    /// </summary>
    public class InsertClass : ProgramFkBase, IDisposable, IProgramFKClass
    {
        /// <summary>
        /// Server, SQL login, encrypted password and Windows-auth flag loaded by Init. Every
        /// connection string in this class is built from it, so Init must run before Zaloguj,
        /// GetFirmyAll or GetPracownicy.
        /// </summary>
        private InsertSetting setttings;

        /// <summary>
        /// Filled by GetSchematyDekretow on the first GetShematDekret call. Neither Wyloguj nor a
        /// company change resets it.
        /// </summary>
        private List<im_SchematImportu> listSchemats;

        /// <summary>
        /// Schema lines keyed by si_Id, filled together with listSchemats; a schema whose key is
        /// missing here yields no template.
        /// </summary>
        private Dictionary<int, List<im_SchematImportuPozDekretu>> pozycjeSchematowDekretow;

        /// <summary>
        /// Nazwy stawek vat
        /// </summary>
        public List<StawkaVat> NazwyStawekVat { get; private set; }

        /// <summary>
        /// Lista rejestrów zakupu
        /// </summary>
        public List<string> RejestryZakup { get; private set; } = new List<string>() { "Zakup" };

        /// <summary>
        /// Lista rejestrów sprzedaży
        /// </summary>
        public List<string> RejestrySprzedazy { get; private set; } = new List<string>() { "Sprzedaż" };



        /// <summary>
        /// Lista opisow
        /// </summary>
        public List<string> OpisyList { get; private set; }

        /// <summary>
        /// Lista kategorii
        /// </summary>
        public List<KategoriaKodOpisClass> KategorieList { get; private set; }

        /// <summary>
        /// Lista ewidencji zakupow
        /// </summary>
        public List<EwidencjaItem> EwidencjeZakup { get; private set; }

        /// <summary>
        /// Lista ewidencji sprzedaz
        /// </summary>
        public List<EwidencjaItem> EwidencjeSprzedaz { get; private set; }

        /// <summary>
        /// Rodzaj
        /// </summary>
        public List<DaneClass> Rodzaj { get; private set; }

        /// <summary>
        /// RodzajPozycjeZakup
        /// </summary>
        public List<DaneClass> RodzajPozycjeZakup { get; private set; }

        /// <summary>
        /// RodzajPozycjeSprzedaz
        /// </summary>
        public List<DaneClass> RodzajPozycjeSprzedaz { get; private set; }

        /// <summary>
        /// PrzypadkiSzczegiolne
        /// </summary>
        public List<DaneClass> PrzypadkiSzczegiolne { get; private set; }

        /// <summary>
        /// PrzypadkiSzczegolnePit
        /// </summary>
        public List<DaneClass> PrzypadkiSzczegolnePit { get; private set; }


        /// <summary>
        /// Lista kont analitycznych Do i MA w procach dla pola ID kontrahenta
        /// </summary>
        public Dictionary<int, Tuple<string, string>> KontaAnalityczne { get; set; }

        /// <summary>
        /// Informacja o firmie
        /// </summary>
        public FirmaDane Firma { get; set; }

        /// <summary>
        /// Zwraca typ programu finansowo ksiegowego dla ktorego stowrzony jest tool
        /// </summary>
        public ProgramFKTyp TypProgramu { get { return ProgramFKTyp.Insert; } }

        /// <summary>
        /// Informacja czy aktualnie zalogowany
        /// </summary>
        public bool IsConnected { get; private set; }

        /// <summary>
        /// Rodzaj ksoegowosci w firmie
        /// </summary>
        public TypKsiegowosci TypKsiegowosci { get; private set; }

        /// <summary>
        /// Dane panstw
        /// </summary>
        public List<CountryItem> Countries { get; private set; }

        /// <summary>
        /// Lista rachunkow bankowych dla operacji gotowkowych
        /// </summary>
        public List<RachunekBnkItem> RachunkiBankowe { get; private set; }

        /// <summary>
        /// Indektyfikator uzytkownika
        /// </summary>
        public pd_Uzytkownik UserIdentyfikator { get; set; }

        /// <summary>
        /// Lista kont Ksiegowych
        /// </summary>
        public List<KontoKsiegowe> KontaKsiegowe { get; set; } = new List<KontoKsiegowe>();

        /// <summary>
        /// Dictionary of kont ksiegowych
        /// </summary>
        private Dictionary<int, List<KontoKsiegowe>> DictKontaKsiegowe { get; set; } = new Dictionary<int, List<KontoKsiegowe>>();

        /// <summary>
        /// Lista typow dekretow
        /// </summary>
        public List<TypDekretu> TypyDekretow { get; set; } = new List<TypDekretu>();

        /// <summary>
        /// Wersja programu Insert
        /// </summary>
        public string VersionFK { get; set; }

        /// <summary>
        /// Schematy Dekretow Konta
        /// </summary>
        private Dictionary<int, List<KontoItem>> SchematyDekretowKonta { get; set; } = new Dictionary<int, List<KontoItem>>();

        /// <summary>
        /// Pracownicy by Db
        /// </summary>
        private readonly Dictionary<string, List<pd_Uzytkownik>> dictPracownicy = new Dictionary<string, List<pd_Uzytkownik>>();

        /// <summary>
        /// Lista pracownikow
        /// </summary>
        private Dictionary<string, pd_Uzytkownik> _operators = new Dictionary<string, pd_Uzytkownik>();

        /// <summary>
        /// Connection string
        /// </summary>
        public string ConnectionString { get; private set; } = string.Empty;

        /// <summary>
        /// Connection string for Insertt
        /// </summary>
        public string ConnectionStringShort { get; private set; } = string.Empty;

        /// <summary>
        /// Lista operatorow
        /// </summary>
        public List<string> Operatorzy { get; private set; } = new List<string>();


        /// <summary>
        /// Wersja aktualnej dll
        /// </summary>
        public string VersionDll = Assembly.GetExecutingAssembly().GetName().Version.ToString();

        /// <summary>
        /// Inicjacja programu
        /// </summary>
        public InsertClass()
        {
        }

        /// <summary>
        /// Init
        /// </summary>
        /// <param name="contextApp"></param>
        public override void Init(IContextApp contextApp)
        {
            // When the remember-login option is on, the settings come from the JSON text stored in
            // configuration; otherwise they are read from the XML file.
            if (ConfiguractionWrapper.GetConfigValue<bool>(KonfiguracjaField.zapamietaj_dane_logowania_insert, contextApp.DbSession, false))
            {
                string standValueLogin = ConfiguractionWrapper.GetConfigValue<string>(KonfiguracjaField.wynik_dane_logowania_insert, contextApp.DbSession, string.Empty);
                setttings = InsertSetting.FronJson(standValueLogin);
            }
            else
            {
                setttings = InsertSetting.LoadXml();
            }

            // With no server configured no test is made and IsConnected stays false; a failed test
            // shows the tester's error and also leaves it false.
            if (!string.IsNullOrEmpty(setttings.Server))
            {
                SqlConnectionTester tester = new SqlConnectionTester();
                if (!tester.TestConnection(setttings.Server, setttings.UserID, Converters.Decrypt(setttings.Password), setttings.WinAuth, true))
                {
                    CommonDialogs.MessageBoxError(tester.Error);
                }
                else
                {
                    IsConnected = true;
                }
            }

            base.Init(contextApp);

            // These two lists are fixed and need no database, so they are filled once here;
            // Wyloguj leaves them in place and only Dispose clears them.
            PrzypadkiSzczegiolne = GetPrzypadkiSzczegolne();
            PrzypadkiSzczegolnePit = GetPrzypadkiSzczegolnePit();
        }

        #region Methods

        /// <summary>
        /// Loguje do programu finansowo ksiegowego
        /// </summary>
        /// <param name="server"></param>
        /// <param name="catalog"></param>
        /// <param name="user"></param>
        /// <param name="pass"></param>
        /// <param name="winAuth"></param>
        /// <param name="dodatkowe"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public bool Zaloguj(string server, string catalog, string user, string pass, bool winAuth, object dodatkowe, out string err)
        {
            try
            {
                // The connection uses the server, login, password and auth mode from setttings
                // together with the catalog argument. The server argument only ends up in SERVER.
                string connectionStringShort = DbExt.GetConnectionString(setttings.Server, catalog, setttings.UserID, Converters.Decrypt(setttings.Password), setttings.WinAuth);

                // Wraps the plain connection string with the provider and model metadata from
                // MainInsertDB; the result becomes ConnectionString for entity access.
                EntityConnectionStringBuilder entityBuilder = new EntityConnectionStringBuilder();
                entityBuilder.Provider = MainInsertDB.GetProviderName();
                entityBuilder.ProviderConnectionString = connectionStringShort;
                entityBuilder.Metadata = MainInsertDB.GetModelName();

                // Wyloguj runs before the password check, so a rejected password leaves the object
                // logged out with no connection strings and no caches.
                Wyloguj();
                // An empty user name always passes. Any other name must be a key in _operators,
                // which GetPracownicy fills for the chosen company.
                if (!CheckPassword(user, pass))
                {
                    err = MainLang.password_incorrect;
                    return false;
                }

                ConnectionString = entityBuilder.ConnectionString;
                ConnectionStringShort = connectionStringShort;
                // VersionFK is set before LoadParams, so the catch below can name the database
                // version when loading fails.
                VersionFK = GetVersionInsert(catalog);

                // The single-argument Zaloguj and ZmienFirme(ZmienFirmeParam) read these stored
                // login values back on later calls.
                LOGIN = catalog;
                SERVER = server;
                USER = user;
                PASS = pass;
                Meltalix.Business.ContextApp.LastLoginCompany = catalog;
                Meltalix.Business.ContextApp.LastLoginUser = user;
                Meltalix.Business.ContextApp.LastLoginPassword = pass;
                WIN_AUTH = winAuth;

                // LoadParams fills every cache; if it throws, the login fields above are already
                // set when the catch runs.
                LoadParams();

                OnLogin();

                err = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                // An inner exception whose message contains "Invalid column" becomes a version
                // message with VersionFK and the DLL version, and the method returns false. Any
                // other exception sets err and is rethrown.
                if (ex.InnerException != null)
                {
                    if (ex.InnerException.Message.IndexOf("Invalid column") >= 0)
                    {
                        err = string.Format(MainLang.IncorrectVersionInsert, VersionFK, VersionDll);
                    }
                    else
                    {
                        err = ex.Message;
                        throw ex;
                    }
                }
                else
                {
                    err = ex.Message;
                    throw ex;
                }

                return false;
            }
        }

        /// <summary>
        /// Fills every cache that the lookups of this class read. GetFirmaDane also sets
        /// TypKsiegowosci, which CreateEwidObject checks. GetStawkiVat, GetEwidencje and
        /// GetKontrahenci throw when ConnectionString is empty.
        /// </summary>
        private void LoadParams()
        {
            //Rodzaj pole dostępne w rejestrze zakupu 

            Rodzaj = GetRodzaje();
            RodzajPozycjeZakup = GetRodzajePozycjeZakup();
            RodzajPozycjeSprzedaz = GetRodzajePozycjeSprzedaz();
            NazwyStawekVat = GetStawkiVat();

            Countries = GetCounties();

            Firma = GetFirmaDane(false);

            EwidencjeZakup = GetEwidencje(true);
            EwidencjeSprzedaz = GetEwidencje(false);
            KategorieList = GetKategorie();
            OpisyList = GetOpisyList();
            // These four calls assign their properties themselves instead of returning a list.
            GetTypyDekretow();
            GetKontrahenci();
            GetKodyJpkVat();

            GetRachunkiBankowe();
        }

        /// <summary>
        /// Encrypts the given password with the Dodatki helper and compares it with the stored
        /// uz_Haslo of the matching operator. A missing operator or a differing hash gives false.
        /// </summary>
        private bool CheckPassword(string user, string pass)
        {
            if (string.IsNullOrEmpty(user))
            {
                return true;
            }

            InsERT.Dodatki dodatki = new InsERT.Dodatki();
            // An empty password is compared as an empty string and is not encrypted.
            string passEnc = (string.IsNullOrEmpty(pass)) ? "" : dodatki.Szyfruj(pass);
            // Each key is trimmed before the exact comparison, but user is compared as passed.
            pd_Uzytkownik user_w = _operators.FirstOrDefault(x => x.Key.Trim() == user).Value;
            if (user_w == null)
            {
                return false;
            }

            if (dodatki.SzyfrySaRowne(passEnc, user_w.uz_Haslo))
            {
                // Only a successful match sets UserIdentyfikator. The empty-user path above
                // returns true and leaves it unchanged.
                UserIdentyfikator = user_w;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Loguje operatora do firmy ostatniego logowania (LOGIN)
        /// </summary>
        public bool Zaloguj(string user, string pass, IModuleClass modules)
        {
            // Logs in again to the company of the last login, with SERVER, LOGIN and WIN_AUTH. The
            // error text is discarded, so only the returned bool reports failure.
            return Zaloguj(SERVER, LOGIN, user, pass, WIN_AUTH, modules, out _);
        }

        /// <summary>
        /// Listy płac nie są prowadzone w Insert GT
        /// </summary>
        public List<IListaPlacItem> GetListyPlac(int rok, int miesiac, string firma)
        {
            // Payroll lists are not read for this program; the result is always an empty list.
            return new List<IListaPlacItem>();
        }

        /// <summary>
        /// Zmienia aktualna firme
        /// </summary>
        /// <param name="baza"></param>
        /// <param name="user"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public bool ZmienFirme(string baza, string user, string password)
        {
            try
            {
                string err = string.Empty;
                // LOGIN is set before the login call, so it already holds the new name even when
                // that call fails.
                LOGIN = baza;
                var ret = Zaloguj(SERVER, baza, user, password, WIN_AUTH, null, out err);
                // A false return with an error text is turned into an exception. That exception,
                // or one rethrown by Zaloguj, is stored in Error below and the method returns
                // false.
                if (!string.IsNullOrEmpty(err))
                {
                    throw new Exception(err);
                }

                // Company data is read again. TypKsiegowosci stays NULL when pd__Podmiot has no
                // row or stores 0, and the switch then fails.
                Firma = GetFirmaDane(false);
                if (TypKsiegowosci == TypKsiegowosci.NULL)
                {
                    throw new Exception(MainLang.ErrorTypeAccounting);
                }

                return ret;
            }
            catch (Exception e)
            {
                Error = e;
                return false;
            }
        }

        /// <summary>
        /// Zmienia aktualna firme
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public bool ZmienFirme(ZmienFirmeParam p)
        {
            try
            {
                string err = string.Empty;
                LOGIN = p.Firma;
                // USER and PASS are evaluated as arguments before Wyloguj inside Zaloguj clears
                // them, and Zaloguj stores them back after a successful check.
                var ret = Zaloguj(SERVER, p.Firma, USER, PASS, WIN_AUTH, null, out err);
                if (!string.IsNullOrEmpty(err))
                {
                    throw new Exception(err);
                }

                Firma = GetFirmaDane(false);
                if (TypKsiegowosci == TypKsiegowosci.NULL)
                {
                    throw new Exception(MainLang.ErrorTypeAccounting);
                }

                return ret;
            }
            catch (Exception e)
            {
                Error = e;
                // Unlike the overload above, this one rethrows after storing Error instead of
                // returning false.
                throw e;
            }
        }

        /// <summary>
        /// Wyloguj
        /// </summary>
        public void Wyloguj()
        {
            // Drops the connection strings, user data and the cached dictionaries and lists. The
            // settings, the operator lists, OpisyList, RachunkiBankowe, KodyJpkVat, the account
            // and schema caches and the special-case lists are kept.
            try
            {
                ConnectionString = null;
                ConnectionStringShort = null;
                Firma = null;
                USER = null;
                PASS = null;
                Rodzaj = null;
                TypKsiegowosci = TypKsiegowosci.NULL;
                Rodzaj = null;
                RodzajPozycjeZakup = null;
                RodzajPozycjeSprzedaz = null;
                NazwyStawekVat = null;
                Countries = null;
                Firma = null;
                EwidencjeZakup = null;
                EwidencjeSprzedaz = null;
                KategorieList = null;
                TypyDekretow = null;
                KontrahenciList = null;
                KontaAnalityczne = null;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Wersja programu Insert
        /// </summary>
        /// <param name="db"></param>
        /// <returns></returns>
        public string GetVersionInsert(string db)
        {
            try
            {
                // The database name is put in brackets with each ] doubled, e.g. a]b becomes
                // [a]]b]. The version is the value of the extended property named wer.
                string query = "SELECT value FROM [" + db?.Replace("]", "]]") + "].sys.extended_properties WHERE name LIKE 'wer'";

                DataTable table = SelectData(query);
                // The first row's first column is the version; no such property gives null.
                if (table.Rows.Count > 0)
                {
                    return table.Rows[0][0].ToString();
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Zwraca dane metoda pochodzaca bezpośrednio z bazy danych
        /// </summary>
        /// <param name="q"></param>
        /// <returns></returns>
        public DataTable SelectData(string q)
        {
            // Creates an entity context only to use its underlying connection. Fill opens and
            // closes that connection itself, and the table is complete before the context is
            // disposed.
            using (RewizorGtDemoEntities context = this.InitEntities())
            {
                DbConnection connection = context.Database.Connection;
                DbDataAdapter adp = DbExt.CreateDataAdapter(DbExt.CreateCommand(connection, q));
                DataTable ret = new DataTable();
                adp.Fill(ret);
                return ret;
            }
        }

        /// <summary>
        /// Zwraca dane z bazy danych dla zapytania z parametrami
        /// </summary>
        /// <param name="q"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private DataTable SelectData(string q, params SqlParameter[] parameters)
        {
            // Same as the overload above, but the values are sent as command parameters and are
            // not written into the SQL text.
            using (RewizorGtDemoEntities context = this.InitEntities())
            {
                DbConnection connection = context.Database.Connection;
                DbCommand command = DbExt.CreateCommand(connection, q);
                command.Parameters.AddRange(parameters);
                DbDataAdapter adp = DbExt.CreateDataAdapter(command);
                DataTable ret = new DataTable();
                adp.Fill(ret);
                return ret;
            }
        }

        /// <summary>
        /// Firmy bazy
        /// </summary>
        /// <returns></returns>
        protected override List<string> GetFirmyAll()
        {
            try
            {
                List<string> databases = new List<string>();
                // An empty catalog connects to the login's default database; the loop below
                // switches databases on this one open connection.
                using (SqlConnection connection = new SqlConnection(DbExt.GetConnectionString(setttings.Server, "", setttings.UserID, Converters.Decrypt(setttings.Password), setttings.WinAuth)))
                {
                    connection.Open();
                    // Only databases whose status is ONLINE are checked.
                    string q = "SELECT name FROM master.dbo.sysdatabases WHERE databasepropertyex(name, 'status' ) = 'ONLINE'";
                    SqlDataAdapter adp = new SqlDataAdapter(new SqlCommand(q, connection));
                    DataTable table = new DataTable();
                    adp.Fill(table);

                    foreach (DataRow row in table.Rows)
                    {
                        try
                        {
                            // The database name is bracketed with ] doubled before the use
                            // statement.
                            SqlCommand command = new SqlCommand(string.Format("use [{0}];", row[0].ToString().Replace("]", "]]")), connection);
                            command.ExecuteNonQuery();
                            // Returns 1 when the current database has an extended property named
                            // inspdm whose value is the text true; only those databases go into
                            // the result.
                            SqlCommand command1 = new SqlCommand(string.Format(
    @"SELECT CONVERT( BIT, CASE WHEN EXISTS(SELECT name, value FROM ::fn_listextendedproperty( NULL, NULL, NULL, NULL, NULL, NULL, NULL ) WHERE name = 'inspdm' and convert(sysname, value) = 'true' ) "
    + "THEN 1 ELSE 0 END )"), connection);
                            // The reader is closed before the next "use" on the same connection.
                            using (var dataReader = command1.ExecuteReader())
                            {
                                dataReader.Read();
                                if ((bool)dataReader.GetValue(0))
                                {
                                    databases.Add(row[0].ToString());
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // A database that cannot be switched to or queried is logged and
                            // skipped, and the loop goes on with the next one.
                            ErrorsLog.AddErrorLog(e);
                        }
                    }
                    connection.Close();
                }

                // Names are sorted alphabetically. A failure outside the loop, such as a refused
                // connection, is logged and gives an empty list.
                return databases.OrderBy(v => v).ToList();
            }
            catch (Exception ex)
            {
                ErrorsLog.AddErrorLog(ex);
                return new List<string>();
            }
        }

        /// <summary>
        /// Dane frirmy dzialajacej na danej baza danych
        /// </summary>
        /// <param name="dodatkowe">czy pobrac tez dane wspolnikow</param>
        /// <returns></returns>
        public FirmaDane GetFirmaDane(bool dodatkowe)
        {
            FirmaDane firmaDane = new FirmaDane();

            //Pobieramy Pole podmiku
            string q = "SELECT pd_Id,pd_TypKsiegowosci,pd_Email,pd_Regon,pd_OsobaFizyczna FROM pd__Podmiot";

            // Only the first pd__Podmiot row is used. With no row, TypKsiegowosci keeps its
            // previous value and only the fixed fields further down are set.
            DataTable dtPodmiot = SelectData(q);
            if (dtPodmiot.Rows.Count > 0)
            {
                DataRow row = dtPodmiot.Rows[0];
                // The stored number is cast straight to TypKsiegowosci, e.g. 1 gives KPiR and 3
                // gives RyczaltOdPrzychodowEwidencjonowanych.
                TypKsiegowosci = (TypKsiegowosci)(Convert.ToInt32(row["pd_TypKsiegowosci"].ToString()));
                firmaDane.Email = row["pd_Email"].ToString();
                firmaDane.REGON = row["pd_Regon"].ToString();
                firmaDane.OsobaFizyczna = (row["pd_OsobaFizyczna"].ToString() == "0");

                // The company address is the adr__Ewid row of type 8 that belongs to pd_Id.
                // Without it the name, NIP and address fields stay unset.
                q = "SELECT adr_NazwaPelna,adr_NIP, adr_Kod, adr_Miejscowosc,adr_NrDomu,adr_NrLokalu,adr_Poczta,adr_Ulica,adr_Powiat,adr_Gmina,adr_Telefon FROM adr__Ewid WHERE adr_TypAdresu=8 AND adr_IdObiektu=@id";

                DataTable dtAdres = SelectData(q, new SqlParameter("@id", row["pd_Id"]));
                if (dtAdres.Rows.Count > 0)
                {
                    DataRow row1 = dtAdres.Rows[0];
                    firmaDane.Nazwa1 = row1["adr_NazwaPelna"].ToString();
                    firmaDane.NazwaProgramFK = LOGIN;
                    firmaDane.Active = true;
                    firmaDane.RodzajKsiegowosci = RodzajKsiegowosci.Podatkowa;
                    firmaDane.BiezacyOkresObrach = DateTime.Now.Year;
                    // Dashes are removed and the text trimmed, e.g. 123-456-78-90 becomes
                    // 1234567890.
                    firmaDane.NIP = row1["adr_NIP"].ToString().Replace("-", "").Trim();
                    firmaDane.KodPocztowy = row1["adr_Kod"].ToString();
                    firmaDane.Miejscowosc = row1["adr_Miejscowosc"].ToString();
                    firmaDane.NrDomu = row1["adr_NrDomu"].ToString();
                    firmaDane.NrLokalu = row1["adr_NrLokalu"].ToString();
                    firmaDane.Poczta = row1["adr_Poczta"].ToString();
                    firmaDane.Ulica = row1["adr_Ulica"].ToString();
                    firmaDane.Kraj = "POLSKA";
                    firmaDane.Powiat = row1["adr_Powiat"].ToString();
                    firmaDane.Gmina = row1["adr_Gmina"].ToString();
                    firmaDane.Telefon = row1["adr_Telefon"].ToString();
                    firmaDane.VAT7 = true;
                }
            }

            //VAT-9M
            firmaDane.Vat9M = false;

            //AKCWW
            firmaDane.UrzadCelnyAKCWW = string.Empty;
            // The declaration flags and office fields here are fixed values and do not depend on
            // the database.
            firmaDane.AKCWW = false;

            //PIT-4
            firmaDane.PIT4 = false;

            //PIT-8AR
            firmaDane.UrzadSkarbowyPIT8A = string.Empty;
            firmaDane.CIT2 = false;
            firmaDane.PIT8A = false;

            //VAT-UE
            firmaDane.VATUE = false;

            //PIT5
            firmaDane.PIT5 = false;
            firmaDane.PIT5L = false;

            //DRA
            firmaDane.DRA = false;

            firmaDane.TypDokumentuDlaDeklaracji = "";
            firmaDane.FormaPlatnosciDlaDeklaracji = "";
            firmaDane.IzbaCelnaAKCWW = "";

            // Załadowanie wspolnikow
            firmaDane.Wlasciciele = new List<Wspolnik>();
            // Owners are read only on request. Otherwise Wlasciciele is an empty list and
            // WlascicieleLoaded is not set here.
            if (dodatkowe)
            {
                firmaDane.Wlasciciele = GetWlasciciele();
                firmaDane.WlascicieleLoaded = true;
            }
            return firmaDane;
        }

        /// <summary>
        /// Zwraca listę wlascicieli z programu Insert
        /// </summary>
        /// <returns></returns>
        public List<Wspolnik> GetWlasciciele()
        {
            List<Wspolnik> list = new List<Wspolnik>();

            using (RewizorGtDemoEntities context = this.InitEntities())
            {
                // With no active owner the method returns an empty list before loading any owner.
                if (context.pd_Wspolnik.Count(q => q.pw_Aktywny) == 0)
                {
                    return new List<Wspolnik>();
                }

                List<pd_Wspolnik> wlasciciele = context.pd_Wspolnik.Where(w => w.pw_Aktywny).ToList();
                for (int i = 0; i < wlasciciele.Count; i++)
                {
                    try
                    {
                        // Fields the database does not supply are filled with empty strings, and
                        // RodzajDokumentu gets a fixed text.
                        Wspolnik w = new Wspolnik
                        {
                            Type = 10,
                            Nazwisko = wlasciciele[i].pw_Nazwisko,
                            Imie = wlasciciele[i].pw_Imie,
                            Imie2 = wlasciciele[i].pw_Imie2,
                            ImieMatki = string.Empty,
                            ImieOjca = string.Empty,
                            NazwiskoRodoweMatki = string.Empty,
                            IdDokumentu = string.Empty,
                            KontoBankowe = string.Empty,
                            MiejsceUrodzenia = wlasciciele[i].pw_MiejsceUrodzenia,
                            Narodowosc = string.Empty,
                            Nip = wlasciciele[i].pw_NIP,
                            PESEL = wlasciciele[i].pw_Pesel,
                            PlatnikID = string.Empty,
                            RodzajDokumentu = "Dowód osobisty"
                        };


                        // The last tax record of the loaded collection decides TypPitu: Wartosc 0
                        // and Platnosc 0 give 10, 1 and 0 give 20, 0 and 1 give 30, 1 and 1 give
                        // 40. Any other pair, or no record, leaves it unset.
                        pd_WspolnikPodatek aMode = wlasciciele[i].pd_WspolnikPodatek.LastOrDefault();
                        if (aMode != null)
                        {
                            if (aMode.pwr_Wartosc == 0 && aMode.pwr_Platnosc == 0)
                            {
                                w.TypPitu = 10;
                            }
                            else if (aMode.pwr_Wartosc == 1 && aMode.pwr_Platnosc == 0)
                            {
                                w.TypPitu = 20;
                            }
                            else if (aMode.pwr_Wartosc == 0 && aMode.pwr_Platnosc == 1)
                            {
                                w.TypPitu = 30;
                            }
                            else if (aMode.pwr_Wartosc == 1 && aMode.pwr_Platnosc == 1)
                            {
                                w.TypPitu = 40;
                            }
                        }

                        // The tax office code needs the office ID and both linked objects; if any
                        // link is missing, KodUS stays unset.
                        if (wlasciciele[i].pw_IdUS.HasValue && wlasciciele[i].is__Instytucja != null && wlasciciele[i].is__Instytucja.sl_UrzadSkarbowy != null)
                        {
                            w.KodUS = wlasciciele[i].is__Instytucja.sl_UrzadSkarbowy.sus_Kod;
                        }


                        // Social insurance data is not read; it is reset to zero, empty text and
                        // DateTime.MinValue.
                        w.TypZus = 0;
                        w.ZusID = 0;
                        w.KontoZus = string.Empty;
                        w.ZusPreferenceEnd = DateTime.MinValue;


                        // The owner's pw_Id is matched to adr_IdObiektu with address type 6.
                        // Aktywny becomes true only when that address exists.
                        int id_adr = wlasciciele[i].pw_Id;
                        adr__Ewid aMode1 = context.adr__Ewid.FirstOrDefault(e => e.adr_IdObiektu == id_adr && e.adr_TypAdresu == 6);
                        if (aMode1 != null)
                        {
                            w.Ulica = aMode1.adr_Ulica;
                            w.NrDomu = aMode1.adr_NrDomu;
                            w.NrLokalu = aMode1.adr_NrLokalu;
                            w.Miasto = aMode1.adr_Miejscowosc;
                            w.KodPocztowy = aMode1.adr_Kod;
                            w.Gmina = aMode1.adr_Gmina;
                            w.Powiat = aMode1.adr_Powiat;
                            w.Poczta = aMode1.adr_Poczta;

                            if (aMode1.sl_Wojewodztwo != null)
                            {
                                w.Wojewodztwo = aMode1.sl_Wojewodztwo.woj_Nazwa;
                            }

                            w.Aktywny = true;
                        }

                        w.Notatki = string.Empty;

                        list.Add(w);
                    }
                    catch (Exception ex)
                    {
                        // A failure for one owner shows a message box and leaves that owner out;
                        // the loop goes on with the rest.
                        CommonDialogs.MessageBoxError(ex, MainLang.ErrorWspolnik);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Zwraca liste schematow
        /// </summary>
        /// <param name="typDokZr"></param>
        /// <param name="idKategorii"></param>
        /// <param name="ewid"></param>
        /// <returns></returns>
        public SzablonDekretu GetShematDekret(int typDokZr, int? idKategorii, EwidencjaItem ewid)
        {
            List<KontoItem> kontoItems = new List<KontoItem>();

            // Schemas load once, on first use, and are then kept for the life of this object.
            if (listSchemats == null)
            {
                GetSchematyDekretow();
            }

            // A schema matches when its source type equals typDokZr and each optional filter
            // (category, VAT register, VAT transaction) is empty or equal. E.g. a schema with
            // category 5 and no other filter matches any register for category 5, but not category
            // 6 or null. ewid is read only for schemas that have a register or transaction filter.
            var lsITem = listSchemats.Where(x => x.si_TypDokZrodlowego == typDokZr)
                        .Where(x => !x.si_IdKatDokZrodlowego.HasValue || x.si_IdKatDokZrodlowego == idKategorii)
                        .Where(x => !x.si_IdEwidVATDokZrodlowego.HasValue || x.si_IdEwidVATDokZrodlowego == ewid.ID)
                        .Where(x => !x.si_TransakcjaVATDokZrodlowego.HasValue || x.si_TransakcjaVATDokZrodlowego == ewid.TransakcjaVat);

            // No matching schema gives null.
            if (lsITem == null || lsITem.Count() == 0)
            {
                return null;
            }

            // When several schemas match, the first in load order wins, so an unfiltered schema
            // loaded earlier takes precedence over a more specific one.
            im_SchematImportu schemat = lsITem.First();

            List<im_SchematImportuPozDekretu> lsPozDekretu = null;
            // A schema without lines also gives null.
            pozycjeSchematowDekretow.TryGetValue(schemat.si_Id, out lsPozDekretu);

            if ((lsPozDekretu == null) || (lsPozDekretu.Count == 0))
            {
                return null;
            }

            kontoItems = new List<KontoItem>();

            foreach (im_SchematImportuPozDekretu item in lsPozDekretu)
            {
                // Side 1 becomes Ma and anything else, including null, becomes Wn. A missing
                // account number becomes empty text, the amount is 0 and the schema's percentage
                // is kept.
                KontoItem kntItm = new KontoItem(string.IsNullOrEmpty(item.sid_NrKonta) ? "" : item.sid_NrKonta, 0, item.sid_Strona == 1 ? StronaKonta.Ma : StronaKonta.Wn, item.sid_ProcentKwoty);

                // Amount codes map as 1 Netto, 2 Brutto and 3 Vat. Code 14 gives VatStawka with
                // its rate ID, or Vat when no rate is set. Any other code leaves Typ at its
                // default.
                if (item.sid_IdKwoty != null)
                {
                    switch (item.sid_IdKwoty)
                    {
                        case 1:

                            kntItm.Typ = KontoItemType.Netto;
                            break;

                        case 2:

                            kntItm.Typ = KontoItemType.Brutto;
                            break;

                        case 3:

                            kntItm.Typ = KontoItemType.Vat;
                            break;

                        case 14:

                            if (item.sid_IdStawkiVAT != null)
                            {
                                kntItm.Typ = KontoItemType.VatStawka;
                                kntItm.IdStawkaVat = item.sid_IdStawkiVAT;
                            }
                            else
                            {
                                kntItm.Typ = KontoItemType.Vat;
                            }
                            break;
                    }
                }

                kontoItems.Add(kntItm);
            }

            // The register symbol is looked up in TypyDekretow by si_IdRejestruKs. First throws
            // when that register is not in the list, e.g. because it has no VAT register type or
            // LoadParams has not run.
            return new SzablonDekretu(TypyDekretow.First(x => (x.Id == schemat.si_IdRejestruKs)).Symbol, kontoItems, schemat.si_KontrolaBilansowania);
        }

        private void GetSchematyDekretow()
        {
            // Both collections are replaced before the query, so a failed load leaves them empty
            // rather than null, and GetShematDekret then finds no schema.
            listSchemats = new List<im_SchematImportu>();
            pozycjeSchematowDekretow = new Dictionary<int, List<im_SchematImportuPozDekretu>>();

            // Any exception ends loading without a message; the schemas read until then stay in
            // the lists.
            try
            {
                using (RewizorGtDemoEntities context = this.InitEntities())
                {
                    // Only schemas for source document types 52 and 53 are loaded.
                    var ls = context.im_SchematImportu.Where(x => (x.si_TypDokZrodlowego == 52) || (x.si_TypDokZrodlowego == 53));

                    foreach (im_SchematImportu schem in ls)
                    {
                        if (schem != null)
                        {
                            listSchemats.Add(schem);

                            // Each schema's lines come from a separate query and are stored under
                            // its si_Id.
                            var poz = context.im_SchematImportuPozDekretu.Where(x => x.sid_IdSchematImportu == schem.si_Id).ToList();
                            pozycjeSchematowDekretow.Add(schem.si_Id, poz);
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Zwraca kontrahenta pod warunkiem, ze NIP dokladnie jest wpisany
        /// </summary>
        /// <param name="nip"></param>
        /// <returns></returns>
        public adr__Ewid GetKontrahent(string nip)
        {
            try
            {
                using (RewizorGtDemoEntities context = this.InitEntities())
                {
                    // Takes the first address whose NIP, with dashes and spaces removed, contains
                    // nip anywhere, e.g. 4567 matches 1234567890. The address type is not checked,
                    // and any error gives null.
                    var adres = context.adr__Ewid.FirstOrDefault(k => k.adr_NIP.Replace("-", "").Replace(" ", "").IndexOf(nip) > -1);
                    return adres;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Zwraca kontrahenta
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public T GetKontrahentById<T>(object id) where T : class
        {
            try
            {
                KontrahentItem knt = new KontrahentItem();
                using (RewizorGtDemoEntities context = this.InitEntities())
                {
                    // id must be a boxed int. The address is found by adr_Id, and the contractor
                    // through that address's adr_IdObiektu.
                    var adr = context.adr__Ewid.FirstOrDefault(q => q.adr_Id == (int)id);

                    // A missing address throws here and the catch returns null.
                    knt.UstawNazwe(adr.adr_Nazwa);
                    knt.Telefon = adr.adr_Telefon;
                    knt.ID = (int)id;

                    var kh = context.kh__Kontrahent.FirstOrDefault(q => q.kh_Id == adr.adr_IdObiektu);
                    if (kh != null)
                    {
                        knt.Email = kh.kh_EMail;
                        knt.Akronim = kh.kh_Symbol;
                    }

                    // A KontrahentItem is always built; for any other T the as cast gives null.
                    return knt as T;
                }
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Pobiera dane kontrahenta
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public KontrahentDaneInsert GetKontrhentDane(int id)
        {
            KontrahentDaneInsert res = new KontrahentDaneInsert();
            string q = string.Format("SELECT kh_IdEwVATZak,kh_IdEwVATSp,kh_IdEwVATZakKateg,kh_IdEwVATSpKateg,kh_EwVATZakSposobOdliczenia,kh_EwVATZakRodzaj,kh_MalyPojazd,kh_OpisOperacji FROM kh__Kontrahent WHERE kh_Id={0}", id);

            DataTable dtbl = SelectData(q);

            // With no contractor row every field of the result stays null.
            if (dtbl.Rows.Count > 0)
            {
                DataRow row = dtbl.Rows[0];

                // Each column is read as text and parsed, so a NULL column gives empty text and
                // leaves its property null, e.g. NULL kh_IdEwVATZak keeps EwidencjaZakupID null.
                if (int.TryParse(row["kh_IdEwVATZak"].ToString(), out int ewidZakID))
                {
                    res.EwidencjaZakupID = ewidZakID;
                }

                if (int.TryParse(row["kh_IdEwVATSp"].ToString(), out int ewidSpID))
                {
                    res.EwidencjaSprzedazID = ewidSpID;
                }

                if (int.TryParse(row["kh_IdEwVATZakKateg"].ToString(), out int kategZakID))
                {
                    res.KategoriaZakupID = kategZakID;
                }

                if (int.TryParse(row["kh_IdEwVATSpKateg"].ToString(), out int kategSpID))
                {
                    res.KategoriaSprzedazID = kategSpID;
                }

                if (int.TryParse(row["kh_EwVATZakSposobOdliczenia"].ToString(), out int odliczenie))
                {
                    res.Odliczenie = odliczenie;
                }

                if (int.TryParse(row["kh_EwVATZakRodzaj"].ToString(), out int rodzaj))
                {
                    res.Rodzaj = rodzaj;
                }

                // kh_MalyPojazd holds the special VAT case, the same column family that
                // CreateEwidObject fills as ev_MalyPojazd.
                if (int.TryParse(row["kh_MalyPojazd"].ToString(), out int przypadek))
                {
                    res.PrzypadekSzczegVAT = przypadek;
                }

                res.Opis = row["kh_OpisOperacji"].ToString();
            }

            return res;
        }

        /// <summary>
        /// pobiera liste Pracowników programu finansowo ksiegowego
        /// </summary>
        /// <param name="firma"></param>
        public void GetPracownicy(string firma)
        {
            //ustawiam kontekst do innej bazy

            Operatorzy = new List<string>();
            // Both operator lists are reset first; an empty company name leaves them empty.
            _operators = new Dictionary<string, pd_Uzytkownik>();
            if (string.IsNullOrEmpty(firma))
            {
                return;
            }

            List<pd_Uzytkownik> ops;
            // A company read before is served from dictPracownicy without a query. Here keys are
            // trimmed at both ends, while the first load below trims only the start.
            if (dictPracownicy.TryGetValue(firma, out ops))
            {
                _operators = ops.ToDictionary(r => (r.uz_Imie + " " + r.uz_Nazwisko).Trim(), r => r);
                Operatorzy = _operators.Keys.ToList();
                return;
            }

            // Checks on the server from setttings that the database exists; if not, the exception
            // at the end is thrown.
            if (DbExt.CheckIfDbExist(DbExt.GetConnectionString(setttings.Server, "", setttings.UserID, Converters.Decrypt(setttings.Password), setttings.WinAuth), firma))
            {
                // ConnectionString is replaced by a plain connection string to this database
                // before the query.
                ConnectionString = DbExt.GetConnectionString(setttings.Server, firma, setttings.UserID, Converters.Decrypt(setttings.Password), setttings.WinAuth);
                // Only operators with uz_Status 1 are read.
                string q = "SELECT uz_Id , uz_Imie,uz_Nazwisko, uz_Haslo, uz_Identyfikator FROM pd_Uzytkownik WHERE uz_Status = 1";
                DataTable dtbl = SelectData(q);

                foreach (DataRow row in dtbl.Rows)
                {
                    pd_Uzytkownik operatorData = new pd_Uzytkownik
                    {
                        uz_Id = Convert.ToInt32(row["uz_Id"]),
                        uz_Imie = row["uz_Imie"].ToString(),
                        uz_Nazwisko = row["uz_Nazwisko"].ToString(),
                        uz_Haslo = row["uz_Haslo"].ToString(),
                        uz_Identyfikator = row["uz_Identyfikator"].ToString()
                    };
                    // The key is the first name, a space and the surname, trimmed at the start,
                    // e.g. an empty first name and surname X give X. Two operators with the same
                    // full name make Add throw, and nothing is cached for the company.
                    _operators.Add((operatorData.uz_Imie + " " + operatorData.uz_Nazwisko).TrimStart(), operatorData);
                }
                // The operators are cached per company name, so a later call for it needs no
                // query.
                dictPracownicy.Add(firma, _operators.Values.ToList());
                Operatorzy = _operators.Keys.ToList();
                return;
            }

            throw new Exception(MainLang.error_get_employees + "\n" + MainLang.check_db_config);
        }




        /// <summary>
        /// GetOpisyList
        /// </summary>
        /// <returns></returns>
        private List<string> GetOpisyList()
        {
            using (RewizorGtDemoEntities context = this.InitEntities())
            {
                // Descriptions are loaded first and sorted in memory.
                return context.sl_Opis.Select(r => r.sop_Opis).ToList().OrderBy(y => y).ToList();
            }
        }

        /// <summary>
        /// Stawki vat
        /// </summary>
        private List<StawkaVat> GetStawkiVat()
        {
            List<StawkaVat> vats = new List<StawkaVat>();

            // With no connection string this throws ArgumentNullException, whose parameter name
            // carries the text.
            if (string.IsNullOrEmpty(ConnectionString))
            {
                throw new ArgumentNullException("ConnectionString is null");
            }

            string q = "SELECT vat_Id,vat_Symbol,vat_Stawka FROM sl_StawkaVAT";
            DataTable dtbl = SelectData(q);
            foreach (DataRow row in dtbl.Rows)
            {
                // Dots in vat_Stawka are turned into commas before Convert.ToDecimal, so parsing
                // follows the current culture, e.g. 23.00 becomes 23,00, which reads as 23 where
                // the comma is the decimal separator.
                StawkaVat dic = new StawkaVat
                {
                    ID = Convert.ToInt32(row["vat_Id"]),
                    Nazwa = row["vat_Symbol"].ToString(),
                    Wartosc = Convert.ToDecimal(row["vat_Stawka"].ToString().Replace(".", ",")),
                };

                vats.Add(dic);
            }
            return vats;
        }

        /// <summary>
        /// Zwraca id kartoteki
        /// </summary>
        /// <param name="nazwa"></param>
        /// <returns></returns>
        public int GetIdKartoteki(string nazwa)
        {

            if (string.IsNullOrEmpty(ConnectionString))
            {
                throw new ArgumentNullException("ConnectionString is null");
            }

            // nazwa is a LIKE pattern, so % and _ act as wildcards; null searches for empty text.
            string q = "SELECT kw_id FROM pk_Kartoteka WHERE kw_Nazwa like @nazwa";
            DataTable dtbl = SelectData(q, new SqlParameter("@nazwa", nazwa ?? string.Empty));
            // The first matching row's kw_id is returned; with no match row 0 does not exist and
            // the call throws.
            return Convert.ToInt32(dtbl.Rows[0]["kw_id"]);
        }

        /// <summary>
        /// Lista kontrahentow
        /// </summary>
        public void GetKontrahenci()
        {
            // Both caches are replaced before the connection check, so after a failure they are
            // empty rather than left from before.
            KontrahenciList = new List<IKontrahentItem>();
            KontaAnalityczne = new Dictionary<int, Tuple<string, string>>();

            if (string.IsNullOrEmpty(ConnectionString))
            {
                throw new ArgumentNullException("ConnectionString is null");
            }

            // Reads every address of type 1 with its contractor joined by kh_Id = adr_IdObiektu.
            string q = "SELECT adr_NazwaPelna,adr_NIP, adr_Symbol , adr_IdObiektu,kh_Id, kh_PESEL, kh_NrAnalitykaO, kh_NrAnalitykaD FROM adr__Ewid LEFT JOIN kh__Kontrahent ON(kh_Id = adr_IdObiektu) WHERE adr_TypAdresu = 1";

            var table = SelectData(q);
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // kh_Id comes from a LEFT JOIN; an address with no contractor has NULL there,
                // Convert.ToInt32 throws and the load stops.
                KontrahentItem k = new KontrahentItem
                {
                    NIP = table.Rows[i]["adr_NIP"].ToString().Replace(" ", ""),
                    Akronim = table.Rows[i]["adr_Symbol"].ToString(),
                    ID = Convert.ToInt32(table.Rows[i]["kh_Id"]),
                    PESEL = table.Rows[i]["kh_PESEL"].ToString()
                };
                k.UstawNazwe(table.Rows[i]["adr_NazwaPelna"].ToString());
                string kontoA = table.Rows[i]["kh_NrAnalitykaO"].ToString();
                string kontoB = table.Rows[i]["kh_NrAnalitykaD"].ToString();


                KontrahenciList.Add(k);
                // Maps the contractor ID to the pair (kh_NrAnalitykaO, kh_NrAnalitykaD). A second
                // address row for the same contractor makes Add throw.
                KontaAnalityczne.Add(k.ID, new Tuple<string, string>(kontoA, kontoB));
            }
        }

        /// <summary>
        /// Zwraca numer dokumentu
        /// </summary>
        /// <param name="rejestr"></param>
        /// <param name="dkr_IdRoku"></param>
        /// <returns></returns>
        public int GetNrRejestr(string rejestr, int dkr_IdRoku)
        {
            int nr = 0;

            if (string.IsNullOrEmpty(ConnectionString))
            {
                throw new ArgumentNullException("ConnectionString is null");
            }


            using (RewizorGtDemoEntities context = this.InitEntities())
            {
                // The next number is the highest dkr_Numer of that register and year plus one, or
                // 1 when none exist, e.g. numbers 1, 2 and 7 give 8.
                IQueryable<dkr__Dokument> dok = context.dkr__Dokument.Where(x => x.dkr_Rejestr.Equals(rejestr) && x.dkr_IdRoku == dkr_IdRoku);
                if (dok != null && dok.Count() > 0)
                {
                    nr = dok.Max(x => x.dkr_Numer);
                }
            }

            return ++nr;
        }

        /// <summary>
        /// Lista kategorii
        /// </summary>
        /// <returns></returns>
        private List<KategoriaKodOpisClass> GetKategorie()
        {
            List<KategoriaKodOpisClass> kategoria = new List<KategoriaKodOpisClass>();
            using (RewizorGtDemoEntities context = this.InitEntities())
            {
                foreach (var k in context.sl_Kategoria)
                {
                    KategoriaKodOpisClass kategoriaClass = new KategoriaKodOpisClass
                    {
                        ID = k.kat_Id,
                        Kod = k.kat_Nazwa,
                        Opis = k.kat_Podtytul
                    };
                    kategoria.Add(kategoriaClass);
                }
            }

            // Categories are sorted by code, which is kat_Nazwa.
            kategoria = kategoria.OrderBy(t => t.Kod).ToList();
            return kategoria;
        }

        /// <summary>
        /// Czy rejestrt istnieje
        /// </summary>
        /// <param name="nr"></param>
        /// <returns></returns>
        public bool RejestrExist(string nr)
        {
            using (RewizorGtDemoEntities context = this.InitEntities())
            {
                // Matches the document number in any VAT entry whatever the contractor;
                // DocumentExist also checks the contractor.
                return context.vat__EwidVAT.Count(t => t.ev_NrDokumentu == nr) > 0;
            }
        }

        /// <summary>
        /// Dodaje rejestr do bazy danych
        /// </summary>
        /// <param name="ewidencja"></param>
        /// <param name="knt"></param>
        /// <param name="nr_dok"></param>
        /// <param name="opis"></param>
        /// <param name="data_wystawienia"></param>
        /// <param name="kat"></param>
        /// <param name="odliczaj_po_zapl"></param>
        /// <param name="data_otrzym"></param>
        /// <param name="rok_rozl"></param>
        /// <param name="mies_rozl"></param>
        /// <param name="data_zaplaty"></param>
        /// <param name="data_zak_dost"></param>
        /// <param name="termin"></param>
        /// <param name="termin_check"></param>
        /// <param name="nie_podlega_ksieg"></param>
        /// <param name="rodzaj"></param>
        /// <param name="odliczenia"></param>
        /// <param name="przypadek_szcz"></param>
        /// <param name="pozycje"></param>
        /// <param name="msg"></param>
        /// <param name="id_wpis_out"></param>
        /// <returns></returns>
        public bool AddRejestrVAT(int ewidencja, adr__Ewid knt, string nr_dok, string opis, DateTime data_wystawienia, KategoriaKodOpisClass kat,
            bool odliczaj_po_zapl, DateTime data_otrzym, object rok_rozl, object mies_rozl, DateTime data_zaplaty, DateTime data_zak_dost,
            DateTime termin, bool termin_check, bool nie_podlega_ksieg, DaneClass rodzaj, SposobOdliczenia odliczenia, PrzypadekSzczegolny przypadek_szcz, List<Classes.PozycjaVat> pozycje, out string msg, out int id_wpis_out)
        {
            try
            {
                // A missing rodzaj fails before anything is built, and the last catch puts its
                // text into msg.
                if (rodzaj == null)
                {
                    throw new Exception(MainLang.select_type_transaction);
                }

                // Always builds a purchase entry in PLN; knt and kat are read here and must not be
                // null. Convert.ToInt32 turns a null year or month into 0, which CreateEwidObject
                // rejects unless odliczaj_po_zapl is true.
                RejestrVatInsertItem rvat = new RejestrVatInsertItem
                {
                    Podmiot = new KontrahentItem { ID = knt.adr_IdObiektu, NIP = knt.adr_NIP, Ulica = knt.adr_Ulica, NrDomu = knt.adr_NrDomu, NrLokalu = knt.adr_NrLokalu, Miejscowosc = knt.adr_Miejscowosc, KodPocztowy = knt.adr_Kod },
                    NumerDokumentu = nr_dok,
                    TypRejestru = TypRejestru.Zakup,
                    Opis = opis,
                    Uwagi = string.Empty,
                    DataOtrzymania = data_otrzym,
                    DataWystawienia = data_wystawienia,
                    PrzypadekSzczegolny = przypadek_szcz,
                    TerminCheck = termin_check,
                    Kategoria = new KategoriaKodOpisClass { ID = kat.ID },
                    RokVat = Convert.ToInt32(rok_rozl),
                    MiesiacVat = Convert.ToInt32(mies_rozl),
                    Termin = termin,
                    DataZaplaty = data_zaplaty,
                    OdliczajVatPoZaplaceniu = odliczaj_po_zapl,
                    DataZakDostawy = data_zak_dost,
                    EwidencjaID = ewidencja,
                    NiePodlegaKsiegowaniu = nie_podlega_ksieg,
                    Rodzaj = rodzaj,
                    SposobOdliczenia = odliczenia,
                    Waluta = "PLN",
                    Pozycje = pozycje
                };
                rvat.Podmiot.UstawNazwe(knt.adr_NazwaPelna);

                // Without cash-method deduction the payment date is dropped, so no
                // ev_KorektaVATDataPlatnosci is written.
                if (!odliczaj_po_zapl)
                {
                    rvat.DataZaplaty = null;
                }

                // CreateEwidObject returns null only for an Edit item; its message is then
                // replaced by the NoEdit text.
                vat__EwidVAT ewid = CreateEwidObject(rvat, out msg);
                if (ewid == null)
                {
                    id_wpis_out = -1;
                    msg = MainLang.NoEdit;
                    return false;
                }
                else
                {
                    msg = "OK";
                    // On success the out value is the ev_Id given to the new entry.
                    id_wpis_out = ewid.ev_Id;
                    return true;
                }
            }
            catch (DbEntityValidationException tt)
            {
                string er = string.Empty;
                // Each failing property adds one formatted line to msg.
                foreach (var eve in tt.EntityValidationErrors)
                {
                    foreach (var ve in eve.ValidationErrors)
                    {
                        er += string.Format(MainLang.ErrorAttribute, ve.PropertyName, ve.ErrorMessage);
                    }
                }

                msg = er;
                id_wpis_out = -1;
                return false;
            }
            catch (System.Data.Entity.Core.EntityException ex)
            {
                // Entity errors add the inner exception's message and source to msg; this case and
                // any other exception are logged and give -1.
                msg = ex.Message;
                if (ex.InnerException != null)
                {
                    msg += "\n #1: " + ex.InnerException.Message;
                    msg += "\n" + ex.InnerException.Source;
                }

                id_wpis_out = -1;
                ErrorsLog.AddErrorLog(ex);
                return false;
            }
            catch (Exception ex)
            {
                ErrorsLog.AddErrorLog(ex);
                msg = ex.Message;
                if (ex.InnerException != null)
                {
                    msg += "\n #2: " + ex.InnerException.Message;
                    msg += "\n" + ex.InnerException.Source;
                }

                id_wpis_out = -1;
                return false;
            }
        }

        /// <summary>
        /// Sortuje numer dokumentu po dodaniu 0 w celach sortowania numeru dok
        /// </summary>
        /// <param name="nr_dok"></param>
        /// <returns></returns>
        private string GetNrDokSort(string nr_dok)
        {
            // Pads the number with zeros on the left up to 30 characters, e.g. FV/12 gets 25
            // zeros. A number of 30 or more characters is kept as is, and null throws.
            string newVar = string.Empty;
            for (int i = 0; i < 30 - nr_dok.Length; i++)
            {
                newVar += "0";
            }

            newVar += nr_dok;
            return newVar;
        }

        /// <summary>
        /// Tworzy obiekt ewidencji
        /// </summary>
        /// <param name="rvat"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public vat__EwidVAT CreateEwidObject(RejestrVatInsertItem rvat, out string error)
        {
            error = string.Empty;
            using (RewizorGtDemoEntities context = this.InitEntities())
            {
                sl_Kategoria kat = null;
                // The category row is loaded in the same context, so it can be linked to the new
                // entry.
                if (rvat.Kategoria != null)
                {
                    kat = context.sl_Kategoria.FirstOrDefault(y => y.kat_Id == rvat.Kategoria.ID);
                }

                vat__EwidVAT ewid = null;
                // Only new entries are supported; an Edit item returns null with an error text and
                // nothing is saved.
                if (!rvat.Edit)
                {
                    ewid = new vat__EwidVAT();

                    // GetPrimaryKey supplies ev_Id; a negative result leaves it at 0. ev_Id must
                    // be set before DodajPozycje and DodajJpk, which copy it into the child rows.
                    int pk = this.GetPrimaryKey("vat__EwidVAT");
                    if (pk > -1)
                    {
                        ewid.ev_Id = pk;
                    }
                }
                else
                {
                    error = "Brak możliwości edycji";
                    return null;
                }

                ewid.ev_IdKh = rvat.Podmiot.ID;
                ewid.ev_NrDokumentu = rvat.NumerDokumentu;


                // For a correction, the corrected entry is found by the same contractor and
                // DokumentKorygowany. Each new position whose rate matches a rate of that entry
                // has the old net subtracted, e.g. new net 800 against corrected net 1000 gives
                // -200; VAT and gross are left as given.
                if (rvat.Korekta)
                {
                    var korygowany = context.vat__EwidVAT.FirstOrDefault(x => x.ev_IdKh == rvat.Podmiot.ID && x.ev_NrDokumentu == rvat.DokumentKorygowany);

                    if (korygowany != null && korygowany.ev_Id > 0)
                    {
                        foreach (var poz in korygowany.vat_DaneVAT)
                        {
                            // A rate of the corrected document that the new entry has no line
                            // for is skipped.
                            var pz = rvat.Pozycje.FirstOrDefault(x => (int)x.IDStawkaVat == poz.dv_IdStawkiVAT);

                            if (pz != null)
                            {
                                pz.Netto -= poz.dv_Netto;
                            }
                        }

                        // The corrected entry is tracked by this context, so its flag is saved by
                        // the SaveChanges below together with the new entry.
                        ewid.ev_KorektaVATIdDokKorygowany = korygowany.ev_Id;
                        korygowany.ev_WlaczKorygowanieVAT = true;
                    }

                    // The number and correction type 1 are written even when no corrected entry is
                    // found; only the link ID then stays unset.
                    ewid.ev_KorektaVATNrDokKorygowany = rvat.DokumentKorygowany;
                    ewid.ev_KorektaVATTyp = 1;
                }

                // ev_Rodzaj is 1 for a purchase and 0 for a sale; any other register type leaves
                // it at its default.
                if (rvat.TypRejestru == TypRejestru.Zakup)
                {
                    ewid.ev_Rodzaj = 1;
                }
                else if (rvat.TypRejestru == TypRejestru.Sprzedaz)
                {
                    ewid.ev_Rodzaj = 0;
                }

                // Booked by default; only KPiR and flat-rate firms apply NiePodlegaKsiegowaniu
                // further down.
                ewid.ev_Ksiegowany = true;
                ewid.ev_NazwaKh = rvat.Podmiot.Nazwa1;
                ewid.ev_SymbolKh = rvat.Podmiot.Akronim;
                ewid.ev_NazwaPelnaKh = rvat.Podmiot.Nazwa;
                // The street line uses Adres when it is set, and otherwise the combined street,
                // house and flat.
                ewid.ev_UlicaKh = string.IsNullOrEmpty(rvat.Podmiot.Adres) ? rvat.Podmiot.UlicaNrDomuLokalu : rvat.Podmiot.Adres;
                ewid.ev_KodPocztowyKh = rvat.Podmiot.KodPocztowy;
                ewid.ev_MiastoKh = rvat.Podmiot.Miejscowosc;
                ewid.ev_Opis = rvat.Opis;
                ewid.ev_Uwagi = rvat.Uwagi;
                ewid.ev_NIPKh = rvat.Podmiot.NIP;
                ewid.ev_NrDokumentuSort = GetNrDokSort(rvat.NumerDokumentu);
                ewid.ev_DataWpisu = rvat.DataOtrzymania;
                ewid.ev_DataSZ = (DateTime)rvat.DataWystawienia;
                ewid.ev_MalyPojazd = (int)rvat.PrzypadekSzczegolny;
                ewid.ev_PlatnoscKredyt = rvat.TerminCheck;
                ewid.ev_RozliczanaUsluga = rvat.VatRozliczanyPrzezUslugobiorce;
                ewid.ev_PrzypadekSzczegolnyPIT = (int)rvat.PrzypadekSzczegolnyPit;

                if (rvat.Kategoria != null)
                {
                    ewid.ev_IdKategorii = rvat.Kategoria.ID;

                    if (kat != null)
                    {
                        ewid.sl_Kategoria = kat;
                    }
                }

                // A year below 2000 or a month below 1 leaves the deduction month empty when VAT
                // is deducted after payment, and otherwise throws. A valid period stores its last
                // day, e.g. month 2 of a leap year stores day 29; a month above 12 makes the
                // DateTime constructor throw.
                if (rvat.RokVat < 2000 || rvat.MiesiacVat < 1)
                {
                    if (rvat.OdliczajVatPoZaplaceniu == false)
                    {
                        throw new Exception(MainLang.IncorrectVatPeriod);
                    }
                }
                else
                {
                    DateTime period = new DateTime(Convert.ToInt32(rvat.RokVat), Convert.ToInt32(rvat.MiesiacVat), 1);
                    ewid.ev_MiesiacOdliczVAT = period.AddMonths(1).AddDays(-1);
                }

                ewid.ev_TerminPlatnosci = rvat.Termin;
                // The payment date is written only when it is set and is neither MinValue nor
                // MaxValue.
                if (rvat.DataZaplaty != null && rvat.DataZaplaty != DateTime.MinValue && rvat.DataZaplaty != DateTime.MaxValue)
                {
                    ewid.ev_KorektaVATDataPlatnosci = (DateTime)rvat.DataZaplaty;
                }

                ewid.ev_VatMetodaKasowa = rvat.OdliczajVatPoZaplaceniu;
                // Always today's date, with no time part.
                ewid.ev_DataPlatnosciRR = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

                ewid.ev_DataZakDostawy = rvat.DataZakDostawy;
                if (rvat.TerminKorekty != null)
                {
                    ewid.ev_KorektaVATTerminKorekty = (DateTime)rvat.TerminKorekty;
                }

                ewid.ev_IdTypuEwidVAT = rvat.EwidencjaID;
                ewid.ev_WlaczKorygowanieVAT = rvat.KorygowanieVAT;

                ewid.ev_TransakcjaVAT = rvat.TransakcjaVat;

                // TypKsiegowosci is the value read by the last GetFirmaDane; for other types the
                // entry stays booked whatever NiePodlegaKsiegowaniu says.
                if (TypKsiegowosci == Insert.TypKsiegowosci.KPiR || TypKsiegowosci == TypKsiegowosci.RyczaltOdPrzychodowEwidencjonowanych)
                {
                    ewid.ev_Ksiegowany = !rvat.NiePodlegaKsiegowaniu;
                }


                // Purchase kind and deduction method are written only for purchases, and
                // rvat.Rodzaj must not be null here.
                if (rvat.TypRejestru == TypRejestru.Zakup)
                {
                    ewid.ev_RodzajZakupu = rvat.Rodzaj.Wartosc;
                    ewid.ev_SposobOdliczania = (int)rvat.SposobOdliczenia;
                }

                ewid.ev_AutoPrzeliczaj = true;

                // Positions are added before the JPK markings and before the totals, because the
                // totals are summed from the rows DodajPozycje adds.
                DodajPozycje(ewid, rvat.Pozycje, rvat.Rodzaj, rvat.Waluta);
                DodajJpk(ewid, rvat.KodyJpkVat, rvat.OznaczenieDokumentu, rvat.TypRejestru);

                if (rvat.TypRejestru == TypRejestru.Zakup)
                {
                    // Opodatkowane and NieMogacyPrawaDoOdliczenia sum net, VAT and gross.
                    // BezOdliczenia puts the gross sum into net and gross with zero VAT, e.g. rows
                    // 100 net and 23 VAT give net 123, VAT 0, gross 123. Any other method leaves
                    // the totals unset.
                    switch (rvat.SposobOdliczenia)
                    {
                        case SposobOdliczenia.Opodatkowane:
                        case SposobOdliczenia.NieMogacyPrawaDoOdliczenia:
                            ewid.ev_Netto = ewid.vat_DaneVAT.Sum(a => a.dv_Netto);
                            ewid.ev_KwotaVAT = ewid.vat_DaneVAT.Sum(a => a.dv_KwotaVAT);
                            ewid.ev_Brutto = ewid.vat_DaneVAT.Sum(a => a.dv_Brutto);
                            break;
                        case SposobOdliczenia.BezOdliczenia:
                            ewid.ev_Netto = ewid.vat_DaneVAT.Sum(a => a.dv_Brutto);
                            ewid.ev_KwotaVAT = 0;
                            ewid.ev_Brutto = ewid.ev_Netto;
                            break;
                    }
                }
                else
                {
                    // Sales always take their net, VAT and gross totals from the rows.
                    ewid.ev_Netto = ewid.vat_DaneVAT.Sum(a => a.dv_Netto);
                    ewid.ev_KwotaVAT = ewid.vat_DaneVAT.Sum(a => a.dv_KwotaVAT);
                    ewid.ev_Brutto = ewid.vat_DaneVAT.Sum(a => a.dv_Brutto);
                }

                // The header, its VAT rows, its JPK markings and the corrected entry's flag are
                // saved in one SaveChanges; validation errors reach the caller.
                context.vat__EwidVAT.Add(ewid);
                context.SaveChanges();
                return ewid;
            }
        }

        /// <summary>
        /// Adds at most one JPK marking row to the entry, and only for a sale or a purchase.
        /// </summary>
        private void DodajJpk(vat__EwidVAT ewidVat, List<KodJPKVatItem> kodyJpk, string oznaczenieDokumentu, TypRejestru typ)
        {
            if (kodyJpk == null)
            {
                return;
            }

            // An empty code list without a document marking adds nothing; a null list stops at the
            // check above even when a marking is given.
            if ((kodyJpk?.Count ?? 0) == 0 && string.IsNullOrEmpty(oznaczenieDokumentu))
            {
                return;
            }

            // Codes are compared by exact, case-sensitive text.
            IEnumerable<string> ls = kodyJpk.Select(x => x.Kod);

            if (typ == TypRejestru.Sprzedaz)
            {
                JpkOznaczenieDowoduSprzedazy poz;
                // A marking that does not parse leaves the enum's zero value, which is then
                // stored.
                Enum.TryParse<JpkOznaczenieDowoduSprzedazy>(oznaczenieDokumentu, out poz);

                var spr = new vat_OznaczeniaJPKSprzedaz();

                spr.vjs_IdEwidVAT = ewidVat.ev_Id;
                // The row gets its own key and the entry's ev_Id, which must already be set.
                spr.vjs_Id = this.GetPrimaryKey("vat_OznaczeniaJPKSprzedaz");

                // Each flag is true when its code is in the list; codes not named here are ignored
                // for sales.
                spr.vjs_SW = ls.Contains("SW");
                spr.vjs_EE = ls.Contains("EE");
                spr.vjs_TP = ls.Contains("TP");
                spr.vjs_TT_WNT = ls.Contains("TT_WNT");
                spr.vjs_TT_D = ls.Contains("TT_D");
                spr.vjs_MR_T = ls.Contains("MR_T");
                spr.vjs_MR_UZ = ls.Contains("MR_UZ");
                spr.vjs_I_42 = ls.Contains("I_42");
                spr.vjs_I_63 = ls.Contains("I_63");
                spr.vjs_B_SPV = ls.Contains("B_SPV");
                spr.vjs_B_SPV_DOSTAWA = ls.Contains("B_SPV_DOSTAWA");
                spr.vjs_B_MPV_PROWIZJA = ls.Contains("B_MPV_PROWIZJA");
                spr.vjs_MPP = ls.Contains("MPP");
                spr.vjs_GTU_01 = ls.Contains("GTU_01");
                spr.vjs_GTU_02 = ls.Contains("GTU_02");
                spr.vjs_GTU_03 = ls.Contains("GTU_03");
                spr.vjs_GTU_04 = ls.Contains("GTU_04");
                spr.vjs_GTU_05 = ls.Contains("GTU_05");
                spr.vjs_GTU_06 = ls.Contains("GTU_06");
                spr.vjs_GTU_07 = ls.Contains("GTU_07");
                spr.vjs_GTU_08 = ls.Contains("GTU_08");
                spr.vjs_GTU_09 = ls.Contains("GTU_09");
                spr.vjs_GTU_10 = ls.Contains("GTU_10");
                spr.vjs_GTU_11 = ls.Contains("GTU_11");
                spr.vjs_GTU_12 = ls.Contains("GTU_12");
                spr.vjs_GTU_13 = ls.Contains("GTU_13");

                spr.vjs_OznaczenieDowodu = (int)poz;
                ewidVat.vat_OznaczeniaJPKSprzedaz.Add(spr);
                return;
            }

            if (typ == TypRejestru.Zakup)
            {
                JpkOznaczenieDowoduZakupu poz;
                Enum.TryParse<JpkOznaczenieDowoduZakupu>(oznaczenieDokumentu, out poz);

                var zak = new vat_OznaczeniaJPKZakup();

                zak.vjz_IdEwidVAT = ewidVat.ev_Id;
                zak.vjz_Id = this.GetPrimaryKey("vat_OznaczeniaJPKZakup");

                // Purchases record only the IMP and MPP codes.
                zak.vjz_IMP = ls.Contains("IMP");
                zak.vjz_MPP = ls.Contains("MPP");

                zak.vjz_OznaczenieDowodu = (int)poz;

                ewidVat.vat_OznaczeniaJPKZakup.Add(zak);
            }
        }

        /// <summary>
        /// Dodaje pozycje
        /// </summary>
        /// <param name="rVat"></param>
        /// <param name="pozycje"></param>
        /// <param name="rodzaj"></param>
        /// <param name="waluta"></param>
        private void DodajPozycje(vat__EwidVAT rVat, List<Classes.PozycjaVat> pozycje, DaneClass rodzaj, string waluta)
        {
            // Groups positions by VAT rate ID and writes one vat_DaneVAT row per rate, e.g. two
            // lines at the same rate with net 100 and 50 give one row with net 150. pozycje must
            // not be null.
            foreach (var pozByStawka in pozycje.GroupBy(a => (object)a.IDStawkaVat))
            {
                // Each row takes a fresh key from GetPrimaryKey, and the rate ID comes back from
                // the grouping key through Convert.ToInt32.
                vat_DaneVAT daneVat = new vat_DaneVAT
                {
                    dv_Id = this.GetPrimaryKey("vat_DaneVAT"),
                    dv_IdStawkiVAT = Convert.ToInt32(pozByStawka.Key)
                };

                // PLN sums the positions' own amounts; any other currency sums their PozycjeWaluta
                // amounts and throws when a rate group has none.
                if (waluta == "PLN")
                {
                    daneVat.dv_KwotaVAT = pozByStawka.Sum(a => a.VAT);
                    daneVat.dv_Brutto = pozByStawka.Sum(a => a.Brutto);
                    daneVat.dv_Netto = pozByStawka.Sum(a => a.Netto);
                }
                else
                {
                    var pozWaluta = pozByStawka.SelectMany(a => a.PozycjeWaluta).ToList();
                    if (pozWaluta.Count > 0)
                    {
                        daneVat.dv_KwotaVAT = pozWaluta.Sum(a => a.Vat);
                        daneVat.dv_Brutto = pozWaluta.Sum(a => a.Brutto);
                        daneVat.dv_Netto = pozWaluta.Sum(a => a.Netto);
                    }
                    else
                    {
                        throw new Exception(MainLang.NoPositionCurrency);
                    }
                }

                daneVat.dv_IdEwidVAT = rVat.ev_Id;
                Classes.PozycjaVat a1 = pozByStawka.FirstOrDefault();
                // The row type comes from the first position of the group. A RodzajID below 1 is
                // replaced by rodzaj when it is given, e.g. RodzajID 0 with rodzaj 3 gives 3.
                daneVat.dv_Typ = (a1.RodzajID < 1) && rodzaj != null ? rodzaj.Wartosc : a1.RodzajID;
                rVat.vat_DaneVAT.Add(daneVat);
            }
        }

        /// <summary>
        /// Lista ewidencji Prowadzonych w Module VAT
        /// </summary>
        /// <param name="zakup"></param>
        /// <returns></returns>
        private List<EwidencjaItem> GetEwidencje(bool zakup)
        {
            List<EwidencjaItem> ewidencja = new List<EwidencjaItem>();
            // Purchase registers are those with te_Rodzaj 1 and sales registers those with 0, the
            // same codes CreateEwidObject writes into ev_Rodzaj.
            int rodzaj = 0;
            if (zakup)
            {
                rodzaj = 1;
            }

            if (string.IsNullOrEmpty(ConnectionString))
            {
                throw new ArgumentNullException("ConnectionString is null");
            }

            string q = string.Format("SELECT te_Id,te_Nazwa,te_TransakcjaVAT FROM sl_TypEwidVAT where te_Rodzaj={0}", rodzaj);
            DataTable dtbl = SelectData(q);
            foreach (DataRow row in dtbl.Rows)
            {
                EwidencjaItem dic = new EwidencjaItem
                {
                    ID = Convert.ToInt32(row["te_Id"]),
                    Nazwa = row["te_Nazwa"].ToString(),
                    TransakcjaVat = Convert.ToInt32(row["te_TransakcjaVAT"])
                };

                ewidencja.Add(dic);
            }

            return ewidencja;
        }

        /// <summary>
        /// Zwraca następny numer konta analitycznego
        /// </summary>
        /// <returns></returns>
        internal int GetKontoAnalityczne()
        {
            if (string.IsNullOrEmpty(ConnectionString))
            {
                throw new ArgumentNullException("ConnectionString is null");
            }

            string q = "SELECT MAX([kh_NrAnalitykaD]) as maxD, Max([kh_NrAnalitykaO]) as maxO FROM [kh__Kontrahent]";
            DataTable dtbl = SelectData(q);
            // Each maximum is parsed from text; NULL or non-numeric text counts as 0.
            int.TryParse(dtbl.Rows[0]["maxD"].ToString(), out int maxD);
            int.TryParse(dtbl.Rows[0]["maxO"].ToString(), out int maxO);

            // Returns one more than the larger value, e.g. D 41 and O 57 give 58; a table with no
            // numbers gives 1.
            if (maxD > maxO)
            {
                return maxD + 1;
            }

            return maxO + 1;
        }

        /// <summary>
        /// Rodzaje
        /// </summary>
        /// <returns></returns>
        private List<DaneClass> GetRodzaje()
        {
            // Fixed list; a chosen Wartosc is stored by CreateEwidObject as ev_RodzajZakupu and
            // used by DodajPozycje for positions without a kind.
            return new List<DaneClass>
            {
                new DaneClass{Wartosc=0,Nazwa="Wszystkie"},
                new DaneClass{Wartosc=1,Nazwa="Inwestycyjne"},
                new DaneClass{Wartosc=2,Nazwa="Zaopatrzeniowe"},
                new DaneClass{Wartosc=3,Nazwa="Kosztowe"},
            };
        }

        /// <summary>
        /// Rodzaje z pozycji zakupu
        /// </summary>
        /// <returns></returns>
        private List<DaneClass> GetRodzajePozycjeZakup()
        {
            // Same kinds as GetRodzaje but without the 0 entry.
            return new List<DaneClass>
            {
                new DaneClass{Wartosc=1,Nazwa="Inwestycyjne"},
                new DaneClass{Wartosc=2,Nazwa="Zaopatrzeniowe"},
                new DaneClass{Wartosc=3,Nazwa="Kosztowe"}

            };
        }

        /// <summary>
        /// Rodzaje z pozycji sprzedaży
        /// </summary>
        /// <returns></returns>
        private List<DaneClass> GetRodzajePozycjeSprzedaz()
        {
            return new List<DaneClass>
            {
                new DaneClass{Wartosc=0,Nazwa="Sprzedaż"}
            };
        }

        /// <summary>
        /// Przypadki szczególne
        /// </summary>
        /// <returns></returns>
        private List<DaneClass> GetPrzypadkiSzczegolne()
        {
            // The Wartosc values are not in display order: 4 comes before 2 and 3.
            return new List<DaneClass>
            {
                new DaneClass{Wartosc=0,Nazwa="Nie dotyczy"},
                new DaneClass{Wartosc=1,Nazwa="Zakup pojazdu z 50% odliczeniem"},
                new DaneClass{Wartosc=4,Nazwa="Eksploatacja pojazdu z 50% odliczeniem"},
                new DaneClass{Wartosc=2,Nazwa="Zakup paliwa nie podlegający odliczeniu"},
                new DaneClass{Wartosc=3,Nazwa="Zakup pojazdu z 60% odliczeniem"},

            };
        }

        /// <summary>
        /// Przypadki szczególne dla PIT
        /// </summary>
        /// <returns></returns>
        private List<DaneClass> GetPrzypadkiSzczegolnePit()
        {
            return new List<DaneClass>
            {
                new DaneClass{Wartosc=0,Nazwa="Nie dotyczy"},
                new DaneClass{Wartosc=1,Nazwa="odliczenie 20% (pojazd wspólnika)"},
                new DaneClass{Wartosc=2,Nazwa="odliczenie 75% (środek trwały)"},
            };
        }

        /// <summary>
        /// Grupy dokumentow
        /// </summary>
        /// <returns></returns>
        public List<DaneClass> GetGrupyKh()
        {
            List<DaneClass> grupy = new List<DaneClass>();

            using (RewizorGtDemoEntities context = this.InitEntities())
            {
                foreach (var gr in context.sl_GrupaKh)
                {
                    DaneClass dane = new DaneClass
                    {
                        Wartosc = gr.grk_Id,
                        Nazwa = gr.grk_Nazwa
                    };

                    grupy.Add(dane);
                }
            }

            return grupy;
        }

        /// <summary>
        /// Pobiera liste kont ksiegowych 
        /// </summary>
        /// <param name="okres"></param>
        /// <param name="refresh"></param>
        /// <returns></returns>
        public List<KontoKsiegowe> GetKontaKsiegowe(DateTime okres, bool refresh = false)
        {
            // The fiscal year containing okres decides which chart of accounts is read; no year,
            // or the -1 year for an empty table, gives an empty list.
            var rokRob = GetRokObrotowy(okres);

            if ((rokRob == null) || (rokRob.robr_Id < 0))
            {
                return new List<KontoKsiegowe>();
            }

            // refresh drops the cached chart of that year, so it is read again.
            if (refresh)
            {
                DictKontaKsiegowe.Remove(rokRob.robr_Id);
            }

            List<KontoKsiegowe> lista;
            // A cached chart is returned as a new sorted copy, and KontaKsiegowe is left
            // unchanged.
            if (DictKontaKsiegowe.TryGetValue(rokRob.robr_Id, out lista))
            {
                return lista.OrderBy(x => x.Konto).ToList();
            }

            lista = new List<KontoKsiegowe>();

            using (RewizorGtDemoEntities context = this.InitEntities())
            {
                foreach (var k in context.pk_PlanKont.Where(x => x.ko_IdRokuObrotowego == rokRob.robr_Id))
                {
                    KontoKsiegowe kont = new KontoKsiegowe
                    {
                        Id = k.ko_Id,
                        Nazwa = k.ko_Nazwa,
                        Konto = k.ko_Nr,
                        Syntetyka = k.ko_Syntetyka,
                        Listek = k.ko_JestLisciem,
                        IdSTawkiVat = k.ko_IdStawkiVAT,
                        IdKartoteki = k.ko_IdKartoteki,
                        Kartotekowe = k.ko_Kartotekowe,
                        Rozrachunkowe = k.ko_Rozrachunkowe
                    };

                    lista.Add(kont);
                }
            }

            // KontaKsiegowe gets a sorted copy while the cache keeps the list in load order.
            KontaKsiegowe = lista.OrderBy(x => x.Konto).ToList();

            DictKontaKsiegowe.Add(rokRob.robr_Id, lista);
            return KontaKsiegowe;
        }

        /// <summary>
        /// Zwraca dane rokuu obrotowego dla przekazanej daty
        /// </summary>
        /// <param name="okres"></param>
        /// <returns></returns>
        public pd_RokObrotowy GetRokObrotowy(DateTime okres)
        {
            // okres is moved to the end of the last day of its month, so any day of a month finds
            // the year containing that month's end.
            DateTime dt = CustomDateTime.EndDay(CustomDateTime.LastMonthDay(okres));

            using (RewizorGtDemoEntities context = this.InitEntities())
            {
                // An empty table gives a new object with robr_Id -1, while a table without a
                // matching year gives null; callers must handle both.
                if (context.pd_RokObrotowy.Count() == 0)
                {
                    return new pd_RokObrotowy { robr_Id = -1 };
                }

                var robr = context.pd_RokObrotowy.Where(x => x.robr_DataOd <= dt && x.robr_DataDo >= dt).FirstOrDefault();

                if (robr != null)
                {
                    return robr;
                }
            }

            return null;
        }

        /// <summary>
        /// Zwraca konto ksiegowe po podanym parametrze
        /// </summary>
        /// <param name="konto"></param>
        /// <returns></returns>
        public pk_PlanKont Get_PlanKont(string konto)
        {
            using (RewizorGtDemoEntities context = this.InitEntities())
            {
                // Matches the account number across all fiscal years and returns the first row
                // found, or null.
                return context.pk_PlanKont.FirstOrDefault(x => x.ko_Nr.Equals(konto));
            }
        }

        /// <summary>
        /// Grupuje dokumenty dekretowe
        /// </summary>
        private void GetTypyDekretow()
        {
            using (RewizorGtDemoEntities context = this.InitEntities())
            {
                // Only ledger registers linked to a VAT register type are kept; GetShematDekret
                // looks symbols up in this list.
                List<sl_RejestrKsiegowy> ls = context.sl_RejestrKsiegowy.Where(a => a.rks_IdTypuEwidVAT != null).ToList();

                TypyDekretow = ls.Select(a =>
                new TypDekretu(a.rks_Id, a.rks_Symbol, a.rks_PowiazanieVAT, a.rks_RodzajDowodu, a.rks_IdTypuEwidVAT)).ToList();
            }
        }

        /// <summary>
        /// sprawdza czy dokument o przekazanym numerze i kontrahencie wystepuje w insercie
        /// </summary>
        /// <param name="nr"></param>
        /// <param name="kntId"></param>
        /// <returns></returns>
        public bool DocumentExist(string nr, object kntId)
        {
            int? knt_id;
            using (RewizorGtDemoEntities context = this.InitEntities())
            {
                // kntId must be null or a boxed int, and the document number must match within
                // that contractor.
                knt_id = (int?)kntId;
                return context.vat__EwidVAT.Count(q => q.ev_IdKh == knt_id && q.ev_NrDokumentu == nr) > 0;
            }
        }

        /// <summary>
        /// Pobiera liste panstw z programu insert
        /// </summary>
        /// <returns></returns>
        private List<CountryItem> GetCounties()
        {
            using (RewizorGtDemoEntities context = this.InitEntities())
            {
                // Rows are loaded before mapping, so the CountryItem constructor runs in memory.
                return context.sl_Panstwo.ToList().Select(p => new CountryItem(p.pa_Id, p.pa_KodPanstwaISO, p.pa_Nazwa)).ToList();
            }
        }

        /// <summary>
        /// Zwalnia referencje
        /// </summary>
        public void Dispose()
        {
            // Clears the fixed lists, the rates and the settings; the contractor, account and
            // schema caches stay referenced.
            NazwyStawekVat = null;
            Rodzaj = null;
            RodzajPozycjeZakup = null;
            RodzajPozycjeSprzedaz = null;
            setttings = null;
            PrzypadkiSzczegiolne = null;
            PrzypadkiSzczegolnePit = null;
        }

        /// <summary>
        /// Pobiera dokument o podanym numerze Id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        public object GetDocumentById(string id, params string[] p)
        {
            int dokId;
            // A non-numeric id gives null without a query.
            if (!int.TryParse(id, out dokId))
            {
                return null;
            }

            return GetDocumentById(dokId);
        }

        /// <summary>
        /// Pobiera rejestr vat po int identyfikator
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public object GetDocumentById(int id)
        {
            try
            {
                using (RewizorGtDemoEntities context = this.InitEntities())
                {
                    // The entity is returned after its context is disposed, so related data that
                    // was not loaded cannot be loaded from it later.
                    return context.vat__EwidVAT.FirstOrDefault(y => y.ev_Id == id);
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Wysyła wzorce na serwery do danej bazy danych
        /// </summary>
        protected override void SendWzorce()
        {
            // Any failure ends the sending without a message.
            try
            {
                // The target month is two months before today, in yyyyMM form.
                string rok_mies = DateTime.Today.AddMonths(-2).ToString("yyyyMM");
                using (RewizorGtDemoEntities context = this.InitEntities())
                {
                    // All entries with a deduction month are loaded and then filtered in memory by
                    // that formatted month; each match is sent by NIP and document number.
                    List<vat__EwidVAT> ls = context.vat__EwidVAT.Where(y => y.ev_MiesiacOdliczVAT.HasValue).ToList();
                    ls = ls.Where(w => w.ev_MiesiacOdliczVAT.Value.ToString("yyyyMM") == rok_mies).ToList();
                    for (int i = 0; i < ls.Count; i++)
                    {
                        ContextApp.SendWzorceSoap(ls[i].ev_NIPKh, ls[i].ev_NrDokumentu);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Pobiera preliminarz Item
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public PreliminarzItem GetPrzeliminarzItemById(string id)
        {
            string query1 = "SELECT nzf_Id,nzf_IdAdresu,nzf_Data,nzf_WartoscPierwotna,naleznosc,nzf_NumerPelny,nzf_TerminPlatnosci,DniSpoznienia FROM vwFinanseRozDokumentyWszystkie where nzf_Id = @id";
            // A missing row gives an empty PreliminarzItem rather than null.
            DataTable dt = SelectData(query1, new SqlParameter("@id", id ?? string.Empty));
            if (dt.Rows.Count == 0)
            {
                return new PreliminarzItem();
            }

            // nzf_IdAdresu is passed as an address ID, which GetKontrahentById matches to adr_Id.
            KontrahentItem knt = this.GetKontrahentById<KontrahentItem>(Convert.ToInt32(dt.Rows[0]["nzf_IdAdresu"].ToString()));
            // Event and document IDs both take nzf_Id; dates and amounts are parsed from text with
            // Converters, and PoTerminie takes DniSpoznienia.
            return new PreliminarzItem
            {
                ZdarzenieId = Convert.ToInt32(dt.Rows[0]["nzf_Id"].ToString()),
                DokumentId = Convert.ToInt32(dt.Rows[0]["nzf_Id"].ToString()),
                DataWystawienia = Converters.StringToDate(dt.Rows[0]["nzf_Data"].ToString()),
                KwotaFakury = Converters.StringToDecimal(dt.Rows[0]["nzf_WartoscPierwotna"].ToString()),
                KwotaPozostalo = Converters.StringToDecimal(dt.Rows[0]["naleznosc"].ToString()),
                NumerFaktury = dt.Rows[0]["nzf_NumerPelny"].ToString(),
                PodmiotEmail = knt.Email,
                PodmiotKod = knt.Akronim,
                PodmiotID = knt.ID,
                PodmiotNazwa = knt.Nazwa,
                PodmiotTelefon = knt.Telefon,
                TerminPlatnosci = Converters.StringToDate(dt.Rows[0]["nzf_TerminPlatnosci"].ToString()),
                PoTerminie = Convert.ToInt32(dt.Rows[0]["DniSpoznienia"].ToString())
            };
        }

        /// <summary>
        /// get Definicje Dok
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public override List<DaneIdKodClass> GetDefinicjeDok(TypDefinicjiDok t)
        {
            List<DaneIdKodClass> ret = new List<DaneIdKodClass>();

            // Only sales have a definition: a single FS entry with ID 0.
            if (t == TypDefinicjiDok.Sprzedaz)
            {
                ret.Add(new DaneIdKodClass(0, "FS", "FS", "FS"));
            }
            else
            {
                return new List<DaneIdKodClass>();
            }

            return ret;
        }

        /// <summary>
        /// Wydruki
        /// </summary>
        /// <param name="type"></param>
        /// <param name="wydrukTyp"></param>
        /// <returns></returns>
        public List<WydrukDaneClass> GetWydruki(string type, WydrukTyp wydrukTyp)
        {
            return new List<WydrukDaneClass>();
        }

        /// <summary>
        /// Pobiera przelimnarz
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public List<PreliminarzItem> LoadPrzeliminarzData(LoadPreliminarzParams p)
        {
            List<PreliminarzItem> list = new List<PreliminarzItem>();

            //Preliminarz od wszystkich faktur
            string q = "SELECT nzf_Id FROM vwFinanseRozDokumentyWszystkie where nzf_Typ = 39";
            // Each document of type 39 is then loaded in full by GetPrzeliminarzItemById, with its
            // own query and contractor lookup.
            DataTable dt = SelectData(q);
            foreach (DataRow row in dt.Rows)
            {
                list.Add(GetPrzeliminarzItemById(row[0].ToString()));
            }

            return list;
        }

        /// <summary>
        /// Sprawdza czy istnieje podmiot w pamięci programu danej firmy
        /// </summary>
        /// <param name="nip"></param>
        /// <returns></returns>
        public ExistResult KontrahentExistByNip(string nip)
        {
            // Both sides lose dashes and spaces and are trimmed, e.g. 123-456 78 90 matches
            // 1234567890; KontrahenciList must be loaded and nip must not be null.
            var nipModify = nip.Replace("-", "").Replace(" ", "").Trim();
            IKontrahentItem knt = KontrahenciList.Where(x => x.NIP.Replace("-", "").Replace(" ", "").Trim().Equals(nipModify)).FirstOrDefault();
            if (knt == null)
            {
                return new ExistResult(false);
            }
            else
            {
                // ItemId carries the contractor's ID from the cached list.
                return new ExistResult(true) { ItemId = knt.ID };
            }
        }

        /// <summary>
        /// Pobiera rejestr vat w formie interface
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public IRejestrVat GetRVatByID(string id)
        {
            int dokId;
            // A non-numeric id gives null without a query.
            if (!int.TryParse(id, out dokId))
            {
                return null;
            }

            try
            {
                using (RewizorGtDemoEntities context = this.InitEntities())
                {
                    var nagl = context.vat__EwidVAT.FirstOrDefault(y => y.ev_Id == dokId);
                    if (nagl == null)
                    {
                        return null;
                    }
                    var nag = new RejestrVatItem();

                    nag.NumerDokumentu = nagl.ev_NrDokumentu;
                    // DataOperacji and DataWystawienia both take ev_DataWpisu, while DataDokumentu
                    // takes ev_DataSZ.
                    nag.DataOperacji = nagl.ev_DataWpisu;
                    nag.DataWystawienia = nagl.ev_DataWpisu;
                    nag.DataDokumentu = nagl.ev_DataSZ;
                    nag.ID = nagl.ev_Id;
                    // The contractor comes from the cached list through the entry's linked
                    // kh__Kontrahent; a missing link throws and the catch returns null.
                    nag.Kontrahent = KontrahenciList.FirstOrDefault(a => a.ID == nagl.kh__Kontrahent.kh_Id);
                    nag.Pozycje = new List<PozycjaRejestruItem>();
                    {
                        var poz = context.vat_DaneVAT.Where(x => x.dv_IdEwidVAT == nagl.ev_Id);

                        foreach (var itm in poz)
                        {
                            // Each VAT row becomes one position, passed with its rate ID,
                            // Stawka_23 and the cached NazwyStawekVat to AddPozycja.
                            nag.AddPozycja(itm.dv_Netto, itm.dv_KwotaVAT, itm.dv_Brutto, itm.dv_IdStawkiVAT, StawkiVAT.Stawka_23, NazwyStawekVat);
                        }
                    }
                    return nag;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Pobiera dane z TelrivanAPI
        /// </summary>
        /// <param name="klient_id"></param>
        /// <returns></returns>
        public ClientDataModel LoadSynchroData(string klient_id)
        {
            // Returns an empty model without any request.
            return new ClientDataModel();
        }

        /// <summary>
        /// Pobiera dane faktyr z TelrivanAPI
        /// </summary>
        /// <param name="klient_id"></param>
        /// <returns></returns>
        public FaktyraMainApiModel LoadSynchroInvoices(string klient_id)
        {
            return new FaktyraMainApiModel();
        }

        /// <summary>
        /// Lista banków
        /// </summary>
        /// <returns></returns>
        public List<BankItem> GetBankiList()
        {
            List<BankItem> banki = new List<BankItem>();

            string q = "SELECT [rb_Id],[rb_Bank],[rb_Nazwa],[rb_Numer] FROM [rb__RachBankowy]";
            DataTable dtbl = SelectData(q);
            foreach (DataRow row in dtbl.Rows)
            {
                // The bank name goes to Nazwa, the account's own name to Akronim and the number to
                // NrRozliczeniowy, all trimmed.
                int id = Convert.ToInt32(row["rb_Id"]);
                string bank = row["rb_Bank"].ToString().Trim();
                string nazwa = row["rb_Nazwa"].ToString().Trim();
                string nrRoz = row["rb_Numer"].ToString().Trim();

                BankItem b = new BankItem()
                {
                    ID = id,
                    Nazwa = bank,
                    Akronim = nazwa,
                    NrRozliczeniowy = nrRoz
                };

                banki.Add(b);
            }

            return banki;
        }

        /// <summary>
        /// Zwraca stawke vat po symbolu
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static StawkaVatSymbol GetStawka(string v)
        {
            // Upper-cases the text and turns commas into dots, e.g. 23,00 % gives S23. Text that
            // matches no case, such as 8 %, gives zw, and null throws.
            v = v.ToUpper().Replace(",", ".");

            switch (v)
            {
                case "23.00 %":
                    return StawkaVatSymbol.S23;

                case "8.00 %":
                    return StawkaVatSymbol.S8;

                case "5.00 %":
                    return StawkaVatSymbol.S5;

                case "0.00 %":
                    return StawkaVatSymbol.S0;

                case "ZW":
                    return StawkaVatSymbol.zw;

                default:
                    return StawkaVatSymbol.zw;
            }
        }

        /// <summary>
        /// Zwraca wartość kodów jpk
        /// </summary>
        /// <param name="rodzaj"></param>
        /// <param name="typ"></param>
        /// <returns></returns>
        public List<KodJPKVatItem> GetKodyJpkByType(JpkKodRodzaj rodzaj, TypRejestru typ)
        {
            switch (typ)
            {
                case TypRejestru.Zakup:
                    // Codes of the given kind marked for purchases or for both; KodyJpkVat must
                    // have been loaded by LoadParams.
                    return KodyJpkVat.Where(a => a.Rodzaj == rodzaj && (a.Typ == JpkKodTyp.Zakupu || a.Typ == JpkKodTyp.Oba)).ToList();

                case TypRejestru.Sprzedaz:
                    return KodyJpkVat.Where(a => a.Rodzaj == rodzaj && (a.Typ == JpkKodTyp.Sprzedazy || a.Typ == JpkKodTyp.Oba)).ToList();

                default:
                    return new List<KodJPKVatItem>();
            }
        }

        /// <summary>
        /// Zwraca kody Jpk dla programu insert
        /// </summary>
        public void GetKodyJpkVat()
        {
            KodyJpkVat = FkSources.KodyJpkList();
        }

        /// <summary>
        /// Zwraca rachunki bankowe
        /// </summary>
        private void GetRachunkiBankowe()
        {
            RachunkiBankowe = new List<RachunekBnkItem>();

            // Only accounts with rb_TypObiektu 0 are read.
            string q = "SELECT * FROM [rb__RachBankowy] where [rb_TypObiektu]=0";

            DataTable dtbl = SelectData(q);
            foreach (DataRow row in dtbl.Rows)
            {
                int id = Convert.ToInt32(row["rb_Id"]);
                string bank = row["rb_Bank"].ToString().Trim();

                string numer = row["rb_Numer"].ToString().Trim();

                RachunekBnkItem b = new RachunekBnkItem()
                {
                    Id = id,
                    NazwaBanku = bank,
                    NrRachunku = numer
                };

                RachunkiBankowe.Add(b);
            }
        }

        private void GetTransakcjeVatZakup()
        {
        }

        /// <summary>
        /// Zwraca nazwę bazy Insert po nazwie firmy
        /// </summary>
        /// <param name="firma"></param>
        /// <returns></returns>
        public string GetSqlNameByFirmName(string firma)
        {
            // The company name is used as the database name.
            return firma;
        }

        /// <summary>
        /// Zwraca obiekt z vatem po jego symbolu, W przypadku braku takiej
        /// wartości rzuca wyjątek
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public StawkaVat StawkaVatBySymbol(StawkaVatSymbol v)
        {
            switch (v)
            {
                case StawkaVatSymbol.S23:
                    // Numeric rates match on Wartosc and the others on exact symbol text, with zo
                    // looked up as oo. No match gives null; only a symbol not listed throws.
                    return NazwyStawekVat.FirstOrDefault(q => q.Wartosc == 23);

                case StawkaVatSymbol.S8:
                    return NazwyStawekVat.FirstOrDefault(q => q.Wartosc == 8);

                case StawkaVatSymbol.S5:
                    return NazwyStawekVat.FirstOrDefault(q => q.Wartosc == 5);

                case StawkaVatSymbol.S0:
                    return NazwyStawekVat.FirstOrDefault(q => q.Wartosc == 0);

                case StawkaVatSymbol.zo:
                    return NazwyStawekVat.FirstOrDefault(q => q.Nazwa.Equals("oo"));

                case StawkaVatSymbol.npo:
                    return NazwyStawekVat.FirstOrDefault(q => q.Nazwa.Equals("npo"));

                case StawkaVatSymbol.zw:
                    return NazwyStawekVat.FirstOrDefault(q => q.Nazwa.Equals("zw"));

                default:
                    throw new Exception(string.Format(MainLang.no_rate_vat, v.ToString()));
            }
        }

        #endregion Methods

        public List<kpr__Ksiega> GetZapisKPR(DateTime start, DateTime stop)
        {
            List<kpr__Ksiega> ls = new List<kpr__Ksiega>();

            try
            {
                using (RewizorGtDemoEntities context = this.InitEntities())
                {
                    // Only entries with a contractor and an event date from start to stop, both
                    // inclusive; any error gives an empty list.
                    ls = context.kpr__Ksiega.Where(y => y.kpr_IdKh != null && y.kpr_DataZdarzenia >= start && y.kpr_DataZdarzenia <= stop).ToList();
                }
            }
            catch (Exception t)
            {
            }

            return ls;
        }

        public List<vat__EwidVAT> GetEwid(DateTime start, DateTime stop, int?rodzaj)
        {
            List<vat__EwidVAT> ls = new List<vat__EwidVAT>();

            try
            {
                using (RewizorGtDemoEntities context = this.InitEntities())
                {
                    // With no rodzaj every entry in the date range is returned; otherwise only
                    // those with that ev_Rodzaj, which CreateEwidObject writes as 1 for purchases
                    // and 0 for sales. Errors give an empty list.
                    if (!rodzaj.HasValue)
                    {
                        ls = context.vat__EwidVAT.Where(y => y.ev_DataWpisu >= start && y.ev_DataWpisu <= stop).ToList();
                    }
                    else
                    {
                        ls = context.vat__EwidVAT.Where(y => y.ev_DataWpisu >= start && y.ev_DataWpisu <= stop && y.ev_Rodzaj == rodzaj).ToList();
                    }
                }
            }
            catch
            {
            }

            return ls;
        }

        /// <summary>
        /// Zwraca kontrahenta po nazwie symbolu(kodu)
        /// </summary>
        /// <param name="symbol"></param>
        /// <returns></returns>
        public adr__Ewid GetKontrahentBySymbol(string symbol)
        {
            try
            {
                using (RewizorGtDemoEntities context = this.InitEntities())
                {
                    // Exact symbol match on any address row, whatever its type; errors give null.
                    var adres = context.adr__Ewid.FirstOrDefault(k => k.adr_Symbol.Equals(symbol));
                    return adres;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Sprawdza czy kod (symbol) kontrahenta instnieje - symbol unikatowy
        /// </summary>
        /// <param name="kod"></param>
        /// <returns>true - jeśli istnieje</returns>
        public bool KontrahentKodExist(string kod)
        {
            try
            {
                using (RewizorGtDemoEntities context = this.InitEntities())
                {
                    // Errors count as a missing code.
                    var adres = context.adr__Ewid.FirstOrDefault(k => k.adr_Symbol.Equals(kod));
                    return adres != null;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sprawdza czy PESEL kontrahenta instnieje
        /// </summary>
        /// <param name="pesel"></param>
        /// <returns>true - jeśli istnieje</returns>
        public bool KontrahentExistByPESEL(string pesel)
        {
            try
            {
                using (RewizorGtDemoEntities context = this.InitEntities())
                {
                    // Errors count as a missing PESEL.
                    var kontrahent = context.kh__Kontrahent.FirstOrDefault(k => k.kh_PESEL.Equals(pesel));
                    return kontrahent != null;
                }
            }
            catch
            {
                return false;
            }
        }

        protected override List<DaneIdKodClass> GetTowaryUslugi()
        {
            List<DaneIdKodClass> towary = new List<DaneIdKodClass>();

            using (RewizorGtDemoEntities context = this.InitEntities())
            {
                foreach (var t in context.tw__Towar.ToList())
                {
                    towary.Add(new DaneIdKodClass(t.tw_Id, t.tw_Symbol, t.tw_Nazwa, t.tw_Id));
                    //przypisuje do id tego samego co do kodu jest przypisany z tego wzgledu
                    //ze wyszukiwanie towarow w insercie odbywa sie po metodzie tw_Id.Equal(dane.Wartosc)
                }
            }

            return towary;
        }

        /// <summary>
        /// Zapisy nierozliczone Kasa Bank
        /// </summary>
        /// <param name="rachunek"></param>
        /// <param name="typRejestru"></param>
        /// <returns></returns>
        public List<ZapisKBItem> GetZapisyKBNierozl(string rachunek, TypRejestru typRejestru)
        {
            return new List<ZapisKBItem>();
        }

        public string GetDatabaseName(string firma)
        {
            return firma;
        }

        public bool PreliminarzItemExist(string id)
        {
            // Always reports that the item exists.
            return true;
        }

        /// <summary>
        /// WYsząkuje fakturę w insercie
        /// </summary>
        /// <param name="dataOd"></param>
        /// <param name="dataDo"></param>
        /// <param name="firma"></param>
        /// <param name="nip"></param>
        /// <param name="nazwaKnt"></param>
        /// <returns></returns>
        public List<RejestrVatItem> SearchInvoiceInFk(DateTime dataOd, DateTime dataDo, string firma, string nip, string nazwaKnt)
        {
            // No search is made; the result is always empty.
            return new List<RejestrVatItem>();
        }

        public NotaOdsetkItem GetNotaOdsetkowa(object id)
        {
            return new NotaOdsetkItem();
        }

        /// <summary>
        /// Zwraca ilość dokumentów danego typu w danym okresie
        /// </summary>
        /// <param name="typRejestru"></param>
        /// <param name="okres"></param>
        /// <param name="firma"></param>
        /// <returns></returns>
        public int GetIloscDokByOkres(TypRejestru typRejestru, DateTime okres, string firma)
        {
            // Counts entries whose ev_DataSZ lies in the month of okres; sales use ev_Rodzaj 0 and
            // every other register type 1.
            var firstmonthday = CustomDateTime.FirstMonthDay(okres).Date;
            DateTime enddayRob = CustomDateTime.EndDay(CustomDateTime.LastMonthDay(firstmonthday));
            int rodzaj = typRejestru == TypRejestru.Sprzedaz ? 0 : 1;

            string db = GetDatabaseName(firma);
            // The database name is bracketed with ] doubled; the query runs on
            // ConnectionStringShort, which Zaloguj sets.
            string q = $"select count(*) from [{db?.Replace("]", "]]")}].[dbo].[vat__EwidVAT] where ev_DataSZ>='{firstmonthday:yyyy-MM-dd}' and ev_DataSZ<='{enddayRob:yyyy-MM-dd}' and ev_Rodzaj={rodzaj}";

            var dtbl = DbExt.ExecuteScriptResult(ConnectionStringShort, q);

            if (dtbl.Rows.Count > 0)
            {
                // The first cell holds the count; no row gives 0.
                return Convert.ToInt32(dtbl.Rows[0][0]);
            }

            return 0;
        }

        /// <summary>
        /// Sprawdza czy faktura sprzedaży istnieje
        /// </summary>
        /// <param name="dataDok"></param>
        /// <param name="nip"></param>
        /// <param name="nettoRazem"></param>
        /// <returns></returns>
        public override bool FakturaSprzExist(DateTime dataDok, string nip, decimal nettoRazem)
        {
            using (RewizorGtDemoEntities context = this.InitEntities())
            {
                // The contractor is found in the cached list by exact NIP text, with dashes kept;
                // an unknown NIP gives false.
                IKontrahentItem knt = KontrahenciList.FirstOrDefault(x => x.NIP == nip);

                if (knt == null)
                {
                    return false;
                }

                // A sale counts as existing when a document for that contractor has the same net
                // total and issue date.
                return context.dok__Dokument.Any(a => a.dok_WartNetto == nettoRazem && a.dok_DataWyst == dataDok && a.dok_OdbiorcaId == knt.ID);
            }
        }

        /// <summary>
        /// Zwraca stawkę vat po jej kodzie (np. NP - npo)
        /// </summary>
        /// <param name="kod"></param>
        /// <returns></returns>
        public override StawkaVat GetStawkaVatByKod(string kod)
        {
            string k = string.Empty;
            // NP maps to npo and ZW to zw, and other codes are matched as given; no match gives
            // null.
            switch (kod)
            {
                case "NP":
                    k = "npo";
                    break;
                case "ZW":
                    k = "zw";
                    break;
                default:
                    k = kod;
                    break;
            }

            return NazwyStawekVat.FirstOrDefault(a => a.Nazwa == k);
        }

        /// <summary>
        /// Konwertuje fakturę online (bo interfejs) na obiekt IRVAT
        /// </summary>
        /// <param name="f"></param>
        /// <param name="k"></param>
        /// <param name="importParam"></param>
        /// <returns></returns>
        public override IAddedObject FakturyOnlineToRvatItem(Meltalix.DB.Model.FakturyOnline f, IKontrahentItem k, ImportParams importParam)
        {
            // The conversion is done by InsertExt.CreateRVatInsert, which receives this instance.
            return InsertExt.CreateRVatInsert(f, this, k, importParam);
        }
    }
}
