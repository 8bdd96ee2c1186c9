/*
 * Wraps the accounting SDK behind the IProgramFKClass contract. It logs a user in through the
 * PritenoApp COM application, opens an ADO session for the chosen company and loads reference data
 * into list properties that the rest of the program reads: registers, VAT rates, payment forms,
 * categories, currencies, JPK codes and contractors. The login methods build an 18-slot module
 * flag array, lock the application, log in and create Sesja. Most later lookups either create SDK
 * objects through Sesja with a quoted filter or run raw SQL through PritenoExt and walk the
 * returned Recordset. State is shared through Login, Sesja, Firma and the static IsLogged flag, so
 * calls must run in the order login, CreateSession, then GetFirmaDane and LoadParameters, and
 * Wyloguj or ClearObjects drops it all.
 */
using ADODB;
using CDNBase;
using CDNDeklaracje;
using CDNHeal;
using CDNHlmn;
using CDNKONFIGLib;
using CDNPrac;
using CDNRVAT;
using Common.Enums;
using Common.FK.Items;
using Common.Functions;
using Common.Functions.Types;
using Common.PritenoConst;
using Common.UI;
using Fk.Priteno.Classes;
using Fk.Priteno.Extensions;
using Telrivan.API.Items;
using DalreFen.DaneFaktury;
using Meltalix.Business;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB.Model;
using OP_KALBLib;
using OP_KASBOLib;
using Priteno.Common;
using Priteno.Common.Helpers;
using Priteno.Common.Logic;
using Priteno.Common.Logic.DynamicParametersLanguage;
using Priteno.Common.Logic.Wydruki;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Fk.Priteno
{
    public partial class PritenoClass : ProgramFkBase, IDisposable, IProgramFKClass
    {
        /// <summary>
        /// Session opened for the logged-in company by CreateSession. Nearly every SDK lookup below
        /// calls CreateObject on it, so it must be set before LoadParameters or any Get method.
        /// ClearObjects sets it back to null.
        /// </summary>
        public AdoSession Sesja { get; private set; }

        /// <summary>
        /// Module flags that Mods turns into the positional login arguments. The Zaloguj overloads
        /// replace it with the caller's object cast to ModuleClass, and ZmienFirme passes it back
        /// in unchanged.
        /// </summary>
        public ModuleClass Moduly { get; private set; }

        public FirmaDane Firma { get; set; }

        /// <summary>
        /// Static, so one login state is shared by every instance in the process. Zaloguj checks it
        /// to log the previous session out first, and Wyloguj and ClearObjects reset it.
        /// </summary>
        public static bool IsLogged { get; set; } = false;

        /// <summary>
        /// SDK application object created in the constructor. Company and operator lists, the
        /// indexer used for database names, login, lock and unlock, and licence queries all go
        /// through it.
        /// </summary>
        public IApplication PritenoApp { get; private set; }

        /// <summary>
        /// Holds the result of LockApp and then of Login or LoginOpe. CreateAdoSession needs it to
        /// be non-null, GetDatabaseName returns empty text while it is null, and Wyloguj sets it to
        /// null.
        /// </summary>
        public ILogin Login { get; private set; }

        /// <summary>
        /// Register names filled by GetNazwyRejestrow from CfgGrupy entries. LoadSynchroData
        /// exports both register lists, using each name as both code and name.
        /// </summary>
        public List<string> RejestryZakup { get; private set; }

        public List<string> RejestrySprzedazy { get; private set; }

        /// <summary>
        /// This and the following dictionary lists are copied by reference from a Dictionaries
        /// instance in LoadParameters and are nulled by ClearObjects.
        /// </summary>
        public List<DaneClass> KolumnyKPRZakup { get; private set; }

        public List<DaneClass> KolumnyKPRSprzedaz { get; private set; }

        public List<DaneClass> OdliczeniaVAT { get; private set; }

        public List<DaneClass> RodzajZakup { get; private set; }

        public List<DaneClass> RodzajSprzedaz { get; private set; }

        /// <summary>
        /// Holds only rates with country code PL and is filled by GetStawkiVat. StawkaVatBySymbol
        /// and GetRVatByID search this list, so it must be loaded before either of them runs.
        /// </summary>
        public List<StawkaVat> NazwyStawekVat { get; private set; }

        public List<RachunekBnkItem> RachunkiBankowe { get; private set; }

        public List<AttributePritenoClass> AtrybutyDoc { get; private set; }

        public List<AttributePritenoClass> AtrybutyJpkVAT { get; private set; }

        public List<AttributePritenoClass> AtrybutyJpkFA { get; private set; }

        /// <summary>
        /// Builds a new combined list on every read, with purchase categories first. AddRange
        /// throws on a null list, so both category lists must already have been loaded by
        /// GetKategorie.
        /// </summary>
        public List<KategoriaKodOpisClass> KategorieAll
        {
            get
            {
                List<KategoriaKodOpisClass> all = new List<KategoriaKodOpisClass>();
                all.AddRange(KategorieListZakup);
                all.AddRange(KategorieListSprzedaz);

                return all;
            }
        }

        /// <summary>
        /// Set by GetWaluty to the active currency flagged as the system currency. It stays null
        /// after ClearObjects if no such currency is found.
        /// </summary>
        public ValueItem WalutaDomyslna { get; private set; }

        /// <summary>
        /// Company name used at login. GetFirmaDane passes it to GetDatabaseName, so it must be
        /// assigned before GetFirmaDane runs.
        /// </summary>
        public string NazwaFirmy { get; private set; } = string.Empty;

        public List<DaneClass> StatusyKontrahenta { get; private set; }

        public List<DaneClass> StatusyDostawcy { get; private set; }

        public List<DaneClass> StatusyOdbiorcy { get; private set; }

        public List<DaneClass> StrukturyVAT { get; private set; }

        /// <summary>
        /// Queries the configuration on every read instead of caching the result, so each access
        /// repeats the lookup. An error gives an empty list.
        /// </summary>
        public List<string> Operatorzy
        {
            get
            {
                return this.GetOperatorzy();
            }
        }

        public ProgramFKTyp TypProgramu
        {
            get
            {
                return ProgramFKTyp.Priteno;
            }
        }

        /// <summary>
        /// Tworzy nowa sesje dla zalogowanej firmy
        /// </summary>
        public void CreateSession()
        {
            // Replaces Sesja with a fresh session from Login. The login methods call it only after
            // Login is set, because Login.CreateSession needs a live login.
            Sesja = this.CreateAdoSession();
        }

        /// <summary>
        /// Tworzy nowa sesje dla zalogowanej firmy
        /// </summary>
        public AdoSession CreateAdoSession()
        {
            // Each call opens a new session. GetStawkiVat uses one of these instead of Sesja.
            return Login.CreateSession();
        }

        /// <summary>
        /// Inicjalizuje dll Priteno
        /// </summary>
        public PritenoClass() : base()
        {
            //inicjalizacja SDK
            this.PritenoApp = new ApplicationClass();
        }

        /// <summary>
        /// Zwalnia wszystkie zasoby
        /// </summary>
        public void Dispose()
        {
            // Only the two references are cleared here. Releasing the lock and resetting the
            // cached data happen in Wyloguj, not in this method.
            Login = null;
            PritenoApp = null;
        }

        /// <summary>
        /// Pobiera dostepne firmy z instalacji Priteno
        /// </summary>
        protected override List<string> GetFirmyAll()
        {
            // The company list comes from the SDK configuration. Any failure is logged and gives
            // an empty list instead of an exception.
            try
            {
                //pobranie listy firm
                return ConfigDbHelper.GetFirmy(PritenoApp.Configuration);
            }
            catch (Exception exc)
            {
                ContextApp.AddLogEx("Błąd pobierania firm", exc);
                return new List<string>();
            }
        }

        /// <summary>
        /// Works like GetFirmyAll: operator names come from the configuration, and a failure is
        /// logged and returns an empty list.
        /// </summary>
        private List<string> GetOperatorzy()
        {
            try
            {
                return ConfigDbHelper.GetOperators(PritenoApp.Configuration);
            }
            catch (Exception exc)
            {
                ContextApp.AddLogEx("Błąd pobierania operatorów", exc);
                return new List<string>();
            }
        }

        /// <summary>
        /// Returns the SQL database name registered for a company through the PritenoApp indexer.
        /// Before login (Login is null) or on any lookup error the result is an empty string, which
        /// several callers below splice into SQL as the database prefix.
        /// </summary>
        public string GetDatabaseName(string firma)
        {
            if (Login == null)
            {
                return string.Empty;
            }
            try
            {
                return PritenoApp[firma].Database;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Jak użytkownik aktywuje tylko jeden moduł, to nie chce się zalogować, trzeba moduły opakować w taki sposób, żeby jeden z KB był zawsze aktywny. Robię to poniższym kodem
        /// </summary>
        public void GetDefaultKbModule()
        {
            // Creates Moduly on first use so the licence checks below have an object to set.
            if (Moduly == null)
            {
                Moduly = new ModuleClass(this);
            }
            // If the caller already enabled a KB module, nothing changes. Otherwise licence state
            // 44 is tried first, and 42 only when 44 is not reported as available.
            if (Moduly.IsAnyKBModule())
            {
                return;
            }
            // A licence state of 0 or 1 counts as available, and any other value falls through to
            // the next check. If neither check passes, Moduly is left without a KB flag.
            int retVal = PritenoApp.HASPGetLicenceStateInfo(44);
            if (retVal == 1 || retVal == 0)
            {
                //istnieje podstawowy KB
                Moduly.ModulKB = true;
                return;
            }

            retVal = PritenoApp.HASPGetLicenceStateInfo(42);
            if (retVal == 1 || retVal == 0)
            {
                //istnieje plus KB
                Moduly.ModulKBP = true;
            }
        }

        /// <summary>
        /// Przy pierwszym logowaniu użytkownika wymaga podania firmy
        /// </summary>
        public bool Zaloguj(string server, string firma, string user, string pass, bool winAuth, object dodatkowe, out string err)
        {
            // The cast runs before the try block, so a dodatkowe that is not a ModuleClass escapes
            // as an InvalidCastException instead of being reported through Error and err.
            this.Moduly = (ModuleClass)dodatkowe;
            GetDefaultKbModule();

            try
            {
                //wyczyszczenie 
                this.Error = null;
                // IsLogged is static, so a login made through any instance leads to this
                // instance's Wyloguj. Wyloguj also clears the cached lists before the new login.
                if (IsLogged)
                {
                    this.Wyloguj();
                }
                //sprawdzenie czy istnieje firma o podalnej nazwie
                if (this.FirmyAll.Count(x => x.ToUpper() == firma.ToUpper()) == 0)
                {
                    // Company names are compared case-insensitively through ToUpper. A name
                    // missing from FirmyAll stops the login with the localized company_no_db
                    // message, which the generic catch returns through err.
                    throw new Exception(string.Format(Meltalix.Lang.MainLang.company_no_db, firma));
                }
                //zwolnienei blokady

                var mods = Mods();

                // The lock is released and then taken again by LockApp. The COMException branch
                // below unlocks once more if the login fails.
                PritenoApp.UnlockApp();

                //blokada
                Login = PritenoApp.LockApp(1, 5000, null, null, null, null);
                //logowanie
                IsLogged = true;
                // The 18 module values from Mods are passed by position, so their order in Mods
                // decides which module each flag reaches. The returned login replaces the object
                // returned by LockApp.
                Login = PritenoApp.Login(user, pass, firma, mods[0], mods[1], mods[2], mods[3], mods[4], mods[5], mods[6], mods[7], mods[8], mods[9], mods[10], mods[11], mods[12], mods[13], mods[14], mods[15], mods[16], mods[17]);

                //tworzenie sesji								
                //zapamiętanie danych sesji
                this.NazwaFirmy = firma;
                // The order matters here. NazwaFirmy is set first because GetFirmaDane reads it,
                // CreateSession needs the new Login, and GetFirmaDane and LoadParameters both
                // query through Sesja.
                this.CreateSession();
                Firma = GetFirmaDane(false);
                this.LoadParameters();
                err = string.Empty;

                // The credentials are kept so that ZmienFirme can log in again to another company
                // without asking for them.
                this.USER = user;
                this.PASS = pass;
                this.LOGIN_FIRM = firma;

                Meltalix.Business.ContextApp.LastLoginUser = user;
                Meltalix.Business.ContextApp.LastLoginPassword = pass;

                // Runs after the parameters are loaded. If it throws, the method returns false
                // even though the login itself has already completed.
                this.WzorceFvat();

                return true;
            }
            catch (COMException exc)
            {
                // The SDK message comes from the inner exception when there is one.
                // ToPritenoMessageId then adds a readable name for the COM error code on a second
                // line.
                if (exc.InnerException != null)
                {
                    this.Error = new Exception(Meltalix.Lang.MainLang.error + ": " + exc.InnerException.Message + "\n" + ToPritenoMessageId(exc.ErrorCode).ToString());
                }
                else
                {
                    this.Error = new Exception(Meltalix.Lang.MainLang.error + ": " + exc.Message + "\n" + ToPritenoMessageId(exc.ErrorCode).ToString());
                }
                // Releases the lock taken above. err receives the outer COM message, not the
                // composed text stored in Error.
                PritenoApp?.UnlockApp();
                err = exc.Message;
                return false;
            }
            catch (Exception exc)
            {
                // Other failures, including the missing-company check, keep the original exception
                // and do not call UnlockApp.
                this.Error = exc;
                err = exc.Message;
                return false;
            }
        }

        /// <summary>
        /// A simpler login with no try/catch, so exceptions from LockApp or Login reach the caller.
        /// IsLogged is set only after the session and company data are ready, and LoadParameters is
        /// not called here.
        /// </summary>
        public override void Zaloguj2(string user, string pass, string firma)
        {
            // A new ModuleClass with only the base KB flag forced on replaces any previous module
            // selection.
            this.Moduly = new ModuleClass(this);
            this.Moduly.ModulKB = true;
            if (IsLogged)
            {
                this.Wyloguj();
            }
            // Uses the same 18-slot layout as Mods, except that the FA and HAP slots are always 0
            // here.
            object[] dodatki = new object[]
            {
                    //KPiR,
                    Moduly.ModulKPInt,
                    //KH,
                    Moduly.ModulKHInt,
                    //KH+,
                    Moduly.ModulKHPInt,
                    //HA,
                    0,
                    //FA,
                    0,
                    //HR,
                    0,
                    //KADRY,
                    Moduly.ModulKadryInt,
                    //KADRY+,
                    Moduly.ModulKadryPlusInt,
                    //EXE,
                    0,
                    //CRM,
                    0,
                    //FK,
                    0,
                    //FKplus,
                    0,
                    //WYD,
                    0,
                    0,
                    //KB
                    Moduly.ModulKBInt,
                    //KB+
                    Moduly.ModulKBPInt,
                    //HAP,
                    0,
                    //DEK
                    0
            };

            Login = PritenoApp.LockApp(1, 5000,null,null,null,null);
            Login = PritenoApp.Login(user, pass, firma, dodatki[0], dodatki[1], dodatki[2], dodatki[3], dodatki[4], dodatki[5], dodatki[6], dodatki[7], dodatki[8], dodatki[9], dodatki[10], dodatki[11], dodatki[12], dodatki[13], dodatki[14], dodatki[15], dodatki[16], dodatki[17]);
            this.NazwaFirmy = firma;
            this.CreateSession();
            Firma = GetFirmaDane(false);
            IsLogged = true;

            this.USER = user;
            this.PASS = pass;
            this.LOGIN_FIRM = firma;
        }

        /// <summary>
        /// Loads every cached dictionary for the current session, and each Get method replaces its
        /// own list. ParamsLoaded becomes true only when all steps succeed, because an exception
        /// from any step skips the last line.
        /// </summary>
        public override void LoadParameters()
        {
            // The static dictionaries come from Dictionaries.InitParams and are copied into this
            // instance by reference.
            Dictionaries dics = new Dictionaries();
            dics.InitParams();

            this.KolumnyKPRZakup = dics.KolumnyKPRZakup;
            this.KolumnyKPRSprzedaz = dics.KolumnyKPRSprzedaz;
            this.OdliczeniaVAT = dics.OdliczeniaVAT;
            this.RodzajSprzedaz = dics.RodzajSprzedaz;
            this.RodzajZakup = dics.RodzajZakup;
            this.StatusyDostawcy = dics.StatusyDostawcy;
            this.StatusyKontrahenta = dics.StatusyKontrahenta;
            this.StatusyOdbiorcy = dics.StatusyOdbiorcy;
            this.StrukturyVAT = dics.StrukturyVAT;
            this.GetNazwyRejestrow();
            this.GetStawkiVat();
            this.GetFormyPlatnosci();
            // Categories load before contractors because contractor rows resolve category IDs
            // against these lists. GetKontrahenci would also reload them if they were missing.
            this.GetKategorie(true);
            this.GetWaluty();
            this.GetAtrybutyDoc();
            this.GetKodyJpkVat();
            this.GetRejestryBankowe();
            this.GetKontrahenci();

            this.ParamsLoaded = true;
        }

        /// <summary>
        /// Operator login without choosing a company: LoginOpe receives no company name.
        /// NazwaFirmy, Firma and the cached lists are therefore left as they were, or cleared if a
        /// previous login was closed.
        /// </summary>
        public bool Zaloguj(string user, string pass, IModuleClass modules)
        {
            try
            {
                // Unlike the other Zaloguj overload, the cast is inside the try block, so a wrong
                // type is caught, stored in Error and reported as false.
                this.Moduly = (ModuleClass)modules;
                GetDefaultKbModule();

                //wyczyszczenie 
                this.Error = null;
                if (IsLogged)
                {
                    this.Wyloguj();
                }

                var dodatki = Mods();

                //blokada
                Login = PritenoApp.LockApp(1, 5000, null, null, null, null);
                Login = PritenoApp.LoginOpe(user, pass, dodatki[0], dodatki[1], dodatki[2], dodatki[3], dodatki[4], dodatki[5], dodatki[6], dodatki[7], dodatki[8], dodatki[9], dodatki[10], dodatki[11], dodatki[12], dodatki[13], dodatki[14], dodatki[15], dodatki[16], dodatki[17]);
                
                CreateSession();
                
                this.USER = user;
                this.PASS = pass;

                //zapewnienie poprawnosci
                Meltalix.Business.ContextApp.LastLoginUser = user;
                Meltalix.Business.ContextApp.LastLoginPassword = pass;

                IsLogged = true;

                return true;
            }
            catch (COMException exc)
            {
                // Both catch branches release the lock before reporting, and they compose the
                // message the same way as the company login.
                PritenoApp.UnlockApp();
                if (exc.InnerException != null)
                {
                    this.Error = new Exception(Meltalix.Lang.MainLang.error + ": " + exc.InnerException.Message + "\n" + ToPritenoMessageId(exc.ErrorCode).ToString());
                }
                else
                {
                    this.Error = new Exception(Meltalix.Lang.MainLang.error + ": " + exc.Message + "\n" + ToPritenoMessageId(exc.ErrorCode).ToString());
                }
                return false;
            }
            catch (Exception exc)
            {
                PritenoApp.UnlockApp();
                this.Error = exc;
                return false;
            }
        }

        /// <summary>
        /// Builds the positional module arguments for Login and LoginOpe. Each of the slots 0 to 17
        /// holds an int from Moduly or a literal 0, and the unlabelled slot 13 is always 0.
        /// </summary>
        private object[] Mods()
        {
            if (Moduly == null)
            {
                Moduly = new ModuleClass(this);
            }
            object[] dodatki = new object[]
                {
                    //KPiR,
                    Moduly.ModulKPInt,
                    //KH,
                    Moduly.ModulKHInt,
                    //KH+,
                    Moduly.ModulKHPInt,
                    //HA,
                    0,
                    //FA,
                    Moduly.ModulFAInt,
                    //HR,
                    0,
                    //KADRY,
                    Moduly.ModulKadryInt,
                    //KADRY+,
                    Moduly.ModulKadryPlusInt,
                    //EXE,
                    0,
                    //CRM,
                    0,
                    //FK,
                    0,
                    //FKplus,
                    0,
                    //WYD,
                    0,
                    0,
                    //KB
                    Moduly.ModulKBInt,
                    //KB+
                    Moduly.ModulKBPInt,
                    //HAP,
                    Moduly.ModulHAPInt,
                    //DEK
                    0
                };

            return dodatki;
        }

        /// <summary>
        /// Switches company by logging out and calling the company Zaloguj again with the stored
        /// USER, PASS and Moduly. The company name is checked first, so an unknown name fails
        /// before the current session is closed.
        /// </summary>
        public bool ZmienFirme(ZmienFirmeParam p)
        {
            try
            {
                //wyczyszczenie 
                this.Error = null;

                //sprawdzenie czy istnieje firma o podalnej nazwie
                if (this.FirmyAll.Count(x => x.ToUpper() == p.Firma.ToUpper()) == 0)
                {
                    throw new Exception(string.Format(Meltalix.Lang.MainLang.company_no_db, p.Firma));
                }
                //zwolnienie blokady
                this.Wyloguj();
                //przelądowanie
                string er;
                // Zaloguj sets er to empty text on success and to the exception message on
                // failure. A non-empty er is rethrown and reaches the catch below, where Error is
                // replaced by a new exception that carries that text.
                this.Zaloguj(string.Empty, p.Firma, this.USER, this.PASS, false, this.Moduly, out er);
                if (!string.IsNullOrEmpty(er))
                {
                    throw new Exception(er);
                }
                return true;
            }
            catch (Exception exc)
            {
                this.Error = exc;
                return false;
            }
        }

        /// <summary>
        /// Reads company details from the CDNKonfig configuration object one named value at a time.
        /// A missing or failing value comes back as an empty string, so numeric fields fall back to
        /// 0 and flag fields to false. When dodatkowe is true, the owner list is also loaded from
        /// the employee tables.
        /// </summary>
        public FirmaDane GetFirmaDane(bool dodatkowe)
        {
            IKonfiguracja config = (IKonfiguracja)Sesja.Login.CreateObject("CDNKonfig.Konfiguracja");
            // An unreadable RodzajKsiegowosci gives 0 cast to the enum. For NIP, every dash and
            // every PL is removed and the text is trimmed; for example, "PL 12-34" becomes "1234".
            FirmaDane firma = new FirmaDane()
            {
                Nazwa1 = this.GetPritenoConfigValue(config, "F_PieczatkaNazwa_1"),
                Nazwa2 = this.GetPritenoConfigValue(config, "F_PieczatkaNazwa_2"),
                Nazwa3 = this.GetPritenoConfigValue(config, "F_PieczatkaNazwa_3"),
                NazwaProgramFK = this.NazwaFirmy,
                Active = true,
                SqlDatabaseName = this.GetDatabaseName(NazwaFirmy),
                RodzajKsiegowosci = (Common.Enums.RodzajKsiegowosci)this.ValueToInt(this.GetPritenoConfigValue(config, "RodzajKsiegowosci")),
                BiezacyOkresObrach = this.ValueToInt(this.GetPritenoConfigValue(config, "BiezOkresObr")),
                NIP = this.GetPritenoConfigValue(config, "FirmaNIP").Replace("-", string.Empty).Replace("PL", string.Empty).Trim(),
                Krs = this.GetPritenoConfigValue(config, "F_PieczatkaNrKRS").Trim(),
                SadKrs = this.GetPritenoConfigValue(config, "F_PieczatkaSad").Trim(),
                KodPocztowy = this.GetPritenoConfigValue(config, "F_PieczatkaKodP"),
                Miejscowosc = this.GetPritenoConfigValue(config, "F_PieczatkaMiejscowosc"),
                NrDomu = this.GetPritenoConfigValue(config, "F_PieczatkaNrDomu"),
                NrLokalu = this.GetPritenoConfigValue(config, "F_PieczatkaNrLokalu"),
                Poczta = this.GetPritenoConfigValue(config, "F_PieczatkaPoczta"),
                REGON = this.GetPritenoConfigValue(config, "FirmaRegon"),
                Ulica = this.GetPritenoConfigValue(config, "F_PieczatkaUlica"),
                Kraj = this.GetPritenoConfigValue(config, "F_PieczatkaKraj"),
                Powiat = this.GetPritenoConfigValue(config, "F_PieczatkaPowiat"),
                Gmina = this.GetPritenoConfigValue(config, "F_PieczatkaGmina"),
                Wojewodztwo = this.GetPritenoConfigValue(config, "F_PieczatkaWojewodztwo"),
                Telefon = this.GetPritenoConfigValue(config, "F_PieczatkaTelefon"),
                Email = this.GetPritenoConfigValue(config, "F_PieczatkaEmail"),
                Vat9M = this.ValueToBool(this.GetPritenoConfigValue(config, "PodatnikSkladaVAT9M")),
            };
            // The tax office fields hold office IDs in the configuration. Each ID is resolved
            // through GetUrzad and its Kod is copied, or an empty string is stored when the lookup
            // returns null.
            Urzad urzad = this.GetUrzad(this.GetPritenoConfigValue(config, "FirmaUrzadCelnyAKCWW"));
            if (urzad != null)
            {
                firma.UrzadCelnyAKCWW = urzad.Kod;
            }
            else
            {
                firma.UrzadCelnyAKCWW = string.Empty;
            }
            firma.AKCWW = this.ValueToBool(this.GetPritenoConfigValue(config, "PodatnikSkladaAKCWW"));
            Urzad urzad1 = this.GetUrzad(this.GetPritenoConfigValue(config, "FirmaUrzadSkarbowyVAT7"));
            if (urzad1 != null)
            {
                firma.UrzadSkarbowyVAT7 = urzad1.Kod;
            }
            else
            {
                firma.UrzadSkarbowyVAT7 = string.Empty;
            }
            firma.PIT4 = this.ValueToBool(this.GetPritenoConfigValue(config, "PodatnikSkladaPIT4"));
            Urzad urzad3 = this.GetUrzad(this.GetPritenoConfigValue(config, "FirmaUrzadSkarbowyPIT8A"));
            if (urzad3 != null)
            {
                firma.UrzadSkarbowyPIT8A = urzad3.Kod;
            }
            else
            {
                firma.UrzadSkarbowyPIT8A = string.Empty;
            }
            firma.CIT2 = this.ValueToBool(this.GetPritenoConfigValue(config, "PodatnikSkladaCIT2"));
            Urzad urzad2 = this.GetUrzad(this.GetPritenoConfigValue(config, "FirmaUrzadSkarbowy"));
            if (urzad2 != null)
            {
                firma.UrzadSkarbowy = urzad2.Kod;
            }
            else
            {
                firma.UrzadSkarbowy = string.Empty;
            }
            firma.PIT8A = this.ValueToBool(this.GetPritenoConfigValue(config, "PodatnikSkladaPIT8A"));
            firma.VAT7 = this.ValueToBool(this.GetPritenoConfigValue(config, "PodatnikSkladaVAT7"));
            firma.VATUE = this.ValueToBool(this.GetPritenoConfigValue(config, "PodatnikSkladaVATUE"));
            firma.PIT5 = this.ValueToBool(this.GetPritenoConfigValue(config, "PodatnikSkladaPIT5"));
            firma.PIT5L = this.ValueToBool(this.GetPritenoConfigValue(config, "PodatnikSkladaPIT5L"));
            firma.DRA = this.ValueToBool(this.GetPritenoConfigValue(config, "PodatnikSkladaDRA"));
            firma.TypDokumentuDlaDeklaracji = this.GetPritenoConfigValue(config, "TypDokumentuDlaDeklaracji");
            //zapamietanie formy platnosci
            OP_KASBOLib.FormaPlatnosci faplp = this.GetFormaPlatnosciByID(this.GetPritenoConfigValue(config, "FormaPlatnosciDlaDeklaracji"));
            // Unlike the office fields, FormaPlatnosciDlaDeklaracji is left unassigned when the
            // stored payment form ID is not found.
            if (faplp != null)
            {
                firma.FormaPlatnosciDlaDeklaracji = faplp.Nazwa;
            }
            firma.IzbaCelnaAKCWW = this.GetPritenoConfigValue(config, "FirmaIzbaCelnaAKCWW");
            string os = this.GetPritenoConfigValue(config, "FirmaOsobaFizyczna");
            firma.OsobaFizyczna = this.ValueToBool(os);

            //wspólnicy
            firma.Wlasciciele = new List<Meltalix.Data.Items.Wspolnik>();
            // Wlasciciele always starts as an empty list. WlascicieleLoaded is set only when the
            // owners are actually read.
            if (dodatkowe)
            {
                firma.Wlasciciele = GetWlasciciele();
                firma.WlascicieleLoaded = true;
            }

            return firma;
        }

        /// <summary>
        /// Any exception from get_Value becomes an empty string, so one failing key does not stop
        /// GetFirmaDane.
        /// </summary>
        private string GetPritenoConfigValue(IKonfiguracja knf, string name)
        {
            try
            {
                return knf.get_Value(name);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Accepts only integer text. "0" gives false, any other integer such as "1" or "2" gives
        /// true, and empty or non-numeric text gives false.
        /// </summary>
        private bool ValueToBool(string val)
        {
            int i;
            if (!int.TryParse(val, out i))
            {
                return false;
            }
            return Convert.ToBoolean(i);
        }

        /// <summary>
        /// TryParse leaves 0 when parsing fails, so both "" and "abc" give 0.
        /// </summary>
        private int ValueToInt(string val)
        {
            int i;
            int.TryParse(val, out i);
            return i;
        }

        /// <summary>
        /// Doubles each apostrophe so the value can be placed between single quotes in a filter or
        /// SQL string; for example, a'b becomes a''b. Null stays null, which concatenation and
        /// string.Format then render as empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Accepts any value whose invariant-culture text parses as a signed integer. For example,
        /// 42 or " 42 " gives 42 and true, while "4a" or null gives false with id 0. Callers format
        /// the resulting long into SQL instead of the raw value.
        /// </summary>
        private static bool TryGetSqlId(object value, out long id)
        {
            id = 0;
            return value != null && long.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out id);
        }

        /// <summary>
        /// Owners are the Pracidx rows with PRI_Typ 2. For each code, the employee object is
        /// opened, and its history valid today supplies the personal and address data.
        /// </summary>
        public List<Meltalix.Data.Items.Wspolnik> GetWlasciciele()
        {
            string sql = "SELECT PRI_Kod FROM cdn.Pracidx WHERE PRI_Typ = 2";
            // A null recordset from PritenoExt gives an empty list, the same result as having no
            // owners.
            Recordset rs = PritenoExt.GetPritenoValue(this, sql);
            if (rs == null)
            {
                return new List<Meltalix.Data.Items.Wspolnik>();
            }

            List<Meltalix.Data.Items.Wspolnik> list = new List<Meltalix.Data.Items.Wspolnik>();
            // A birth date equal to this base value is treated as unset and exported as null.
            DateTime baza = new DateTime(1899, 12, 30);
            for (int i = 0; i < rs.RecordCount; i++)
            {
                try
                {
                    // The code goes through SqlText because it is concatenated into the PRA_Kod
                    // filter.
                    Pracownik pr = (Pracownik)Sesja.CreateObject("CDN.Pracownicy", "PRA_Kod='" + SqlText(rs.Fields[0].Value.ToString()) + "'");
                    Historia history = pr.GetHistoriaAktualna(DateTime.Today);

                    Meltalix.Data.Items.Wspolnik w = new Meltalix.Data.Items.Wspolnik()
                    {
                        Nazwisko = history.Nazwisko,
                        Imie = history.Imie1,
                        Imie2 = history.Imie2,
                        ImieMatki = history.ImieMatki,
                        ImieOjca = history.ImieOjca,
                        NazwiskoRodoweMatki = history.NazwRodoweM,
                        IdDokumentu = history.DowOsobisty,
                        KontoBankowe = history.RachunekNr,
                        MiejsceUrodzenia = history.MiejsceUr,
                        Narodowosc = history.Obywatelstwo,
                        Nip = history.NipE,
                        PESEL = history.Pesel,
                        DataUrodzenia = (history.DataUr == baza ? null : new DateTime?(history.DataUr)),

                        PlatnikID = string.Empty,
                        RodzajDokumentu = "Dowód osobisty",
                        TypPitu = 0,
                        KodUS = string.Empty,
                        TypZus = 0,
                        ZusID = 0,
                        KontoZus = string.Empty,
                        ZusPreferenceEnd = DateTime.MinValue,

                        Ulica = history.Adres.Ulica,
                        NrDomu = history.Adres.NrDomu,
                        NrLokalu = history.Adres.NrLokalu,
                        Miasto = history.Adres.Miasto,
                        KodPocztowy = history.Adres.KodPocztowyZKreska,
                        Gmina = history.Adres.Gmina,
                        Powiat = history.Adres.Powiat,
                        Poczta = history.Adres.Poczta,
                        Wojewodztwo = history.Adres.Wojewodztwo,

                        Notatki = string.Empty,
                    };
                    w.Aktywny = true;

                    list.Add(w);
                }
                catch (Exception exc)
                {
                    // A failing employee is shown in an error dialog and skipped. MoveNext is
                    // outside the try block, so the loop still moves on to the next row.
                    CommonDialogs.MessageBoxError(exc);
                }
                rs.MoveNext();
            }
            return list;
        }

        /// <summary>
        /// Turns a COM error code into readable text. A fixed offset is added in 64-bit arithmetic,
        /// and a sum of zero or less gives an empty string; for example, an errorCode equal to
        /// minus the offset sums to 0 and returns empty text.
        /// </summary>
        public static string ToPritenoMessageId(int errorCode)
        {
            long loc_iErrorCode = errorCode + 2147155968L;

            if (loc_iErrorCode <= 0)
                return string.Empty;

            try
            {
                // The sum is cast to the enum. Two known IDs map to localized texts, and any other
                // value uses the enum's ToString, which gives the member name or, for a value with
                // no member, the number as text.
                PritenoMessageId? loc_idMessageId = (PritenoMessageId)(int)loc_iErrorCode;

                if (loc_idMessageId is null)
                    return string.Format("Błąd Optimy numer: {0}", loc_iErrorCode);

                switch (loc_idMessageId)
                {
                    case PritenoMessageId.InvalidLicense:
                        return Meltalix.Lang.MainLang.license_no;
                    case PritenoMessageId.CompanyOpenInvalidPassword:
                        return "Błędne hasło";
                }

                return loc_idMessageId.ToString();
            }
            catch (InvalidCastException)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Clears the login, releases the SDK lock and drops cached data. It can be called when
        /// already logged out because PritenoApp is null-checked.
        /// </summary>
        public void Wyloguj()
        {
            this.Login = null;
            PritenoApp?.UnlockApp();
            this.ClearObjects();
            IsLogged = false;
        }

        /// <summary>
        /// Calls the base reset first, then nulls every list this class caches, plus Firma and
        /// Sesja. The next LoadParameters or GetFirmaDane therefore has to run on a new session.
        /// </summary>
        public override void ClearObjects()
        {
            base.ClearObjects();
            this.RejestryZakup = null;
            this.RejestrySprzedazy = null;
            this.FormyPlatnosci = null;
            this.NazwyStawekVat = null;
            this.Firma = null;
            this.Sesja = null;
            // IsLogged is static, so clearing one instance marks the whole process as logged out.
            IsLogged = false;
            this.KolumnyKPRZakup = null;
            this.KolumnyKPRSprzedaz = null;
            this.OdliczeniaVAT = null;
            this.RodzajZakup = null;
            this.RodzajSprzedaz = null;
            this.Waluty = null;
            this.WalutaDomyslna = null;
            this.StatusyKontrahenta = null;
            this.KategorieListZakup = null;
            this.KategorieListSprzedaz = null;
            this.StatusyDostawcy = null;
            this.StatusyOdbiorcy = null;
            this.AtrybutyDoc = null;
            this.AtrybutyJpkFA = null;
            this.AtrybutyJpkVAT = null;
            this.KodyJpkVat = null;
            this.RachunkiBankowe = null;
        }

        /// <summary>
        /// Splits the CfgGrupy collection by Typ. Typ 1 with Flaga below 1 becomes a purchase
        /// register, Typ 2 with Flaga exactly 0 becomes a sales register, and any other entry is
        /// ignored. For example, a Typ 1 group with Flaga -1 is kept, but a Typ 2 group with Flaga
        /// -1 is not.
        /// </summary>
        public void GetNazwyRejestrow()
        {
            CDNBase.ICollection Rejestry = Sesja.CreateObject("CDN.CfgGrupy", null) as CDNBase.ICollection;
            this.RejestryZakup = new List<string>();
            this.RejestrySprzedazy = new List<string>();
            foreach (CDNHeal.ICfgGrupa item in Rejestry)
            {
                if (item.Typ == 1)
                {
                    if (item.Flaga < 1)
                    {
                        this.RejestryZakup.Add(item.Nazwa);
                    }
                }
                else if (item.Typ == 2)
                {
                    if (item.Flaga == 0)
                    {
                        this.RejestrySprzedazy.Add(item.Nazwa);
                    }
                }
            }
        }

        /// <summary>
        /// Pobiera nazwy stawek Vat
        /// </summary>
        public void GetStawkiVat()
        {
            // The list is reset first, so a null collection leaves it empty rather than null.
            this.NazwyStawekVat = new List<StawkaVat>();

            CDNBase.ICollection Stawki = CreateAdoSession().CreateObject("CDN.CfgStawki", null) as CDNBase.ICollection;
            if (Stawki == null)
            {
                return;
            }
            decimal d = 0;
            // Each rate text must parse as a decimal. The first rate that fails throws a localized
            // error and leaves the list holding only the rates read before it.
            foreach (CDNHeal2.CfgStawka item in Stawki)
            {
                if (item.KodKraju == "PL")
                {
                    if (!Converters.DecimalTryParse(item.Stawka, out d))
                    {
                        throw new Exception(string.Format(Meltalix.Lang.MainLang.error_convert_to_decimal, item.Stawka));
                    }

                    this.NazwyStawekVat.Add(new StawkaVat()
                    {
                        ID = item.ID,
                        Nazwa = item.Symbol,
                        Wartosc = d
                    });
                }
            }
        }

        /// <summary>
        /// Pobiera nazwy stawek Formy platnosci
        /// </summary>
        public void GetFormyPlatnosci()
        {
            // Collects only the payment form names; GetFormaPlatnosci later reads the object again
            // by name.
            CDNBase.ICollection Formy = Sesja.CreateObject("CDN.FormyPlatnosci", null) as CDNBase.ICollection;
            this.FormyPlatnosci = new List<string>();
            foreach (OP_KASBOLib.FormaPlatnosci item in Formy)
            {
                this.FormyPlatnosci.Add(item.Nazwa);
            }
        }

        /// <summary>
        /// Builds KontrahenciList from the active contractors with one SQL query. The column
        /// indices below follow the SELECT order, so adding or moving a column means updating every
        /// rw[n].
        /// </summary>
        public void GetKontrahenci()
        {
            this.KontrahenciList = new List<IKontrahentItem>();
            // Category IDs in the rows are resolved against the cached category lists, so the
            // lists are loaded here if they are missing.
            if (this.KategorieListZakup == null || this.KategorieListSprzedaz == null)
            {
                this.GetKategorie(true);
            }
            string sql = "select Knt_Nip, Knt_Nazwa1, Knt_Kod, Knt_Pesel, Knt_KntId, Knt_Email,Knt_TelefonSms,Knt_KatID, Knt_KatZakID,Knt_RachunekNr,Knt_Export,Knt_Medialny,Knt_SplitPay,Knt_PodatekVat,Knt_MetodaKasowa,Knt_Finalny from CDN.Kontrahenci where Knt_Nieaktywny=0";
            Recordset rs = PritenoExt.GetPritenoValue(this, sql);
            if (rs == null)
            {
                return;
            }
            System.Data.DataTable dt = new System.Data.DataTable();
            rs.FillTable(dt);

            // All contractor JPK code links are read once, and each contractor then filters its
            // own entries by KntId.
            var listKodyJpk = GetAllKntKodyJpk();

            // For Knt_MetodaKasowa, 2 marks sales, 1 marks purchases and 3 marks both, so 3 sets
            // both MetodaKasowaSpr and MetodaKasowaZak. Knt_Finalny 1 means a company and anything
            // else a natural person. Export, Medialny, SplitPay and PodatekVAT must be integer
            // text, or Convert throws.
            List<KontrahentItem> lis = dt.Rows.Cast<System.Data.DataRow>().Select(rw => new KontrahentItem(rw[1].ToString())
            {
                NIP = rw[0].ToString(),
                Akronim = rw[2].ToString(),
                PESEL = rw[3].ToString(),
                Email = rw[5].ToString(),
                Telefon = rw[6].ToString(),
                ID = Convert.ToInt32(rw[4]),
                KodyJPKVat = GetKntKodyJpk(rw[4].GetInt(), listKodyJpk),
                KategoriaSprzedazy = this.GetKategoria(this.KategorieListSprzedaz, rw[7]),
                KategoriaZakupu = this.GetKategoria(this.KategorieListZakup, rw[8]),
                KontoBankowe = rw[9].ToString(),
                Export = Convert.ToInt32(rw[10].ToString()),
                Medialny = Convert.ToInt32(rw[11].ToString()),
                SplitPay = Convert.ToInt32(rw[12].ToString()),
                PodatekVAT = Convert.ToInt32(rw[13].ToString()),
                MetodaKasowaSpr = (rw[14].ToString() == "2" || rw[14].ToString() == "3"),
                MetodaKasowaZak = (rw[14].ToString() == "1" || rw[14].ToString() == "3"),
                TypPodmiotu = (rw[15].ToString() == "1" ? TypPodmiotu.Firma : TypPodmiotu.OsobaFizyczna)
            }).ToList();

            // Rows whose name column is empty are dropped before the list is exposed as
            // IKontrahentItem.
            lis = lis.Where(a => !string.IsNullOrEmpty(a.Nazwa)).ToList();
            this.KontrahenciList = lis.Select(x => (IKontrahentItem)x).ToList();
        }

        /// <summary>
        /// Resolves a category ID cell. A null cell, or text that is not an integer (a DBNull cell
        /// turns into empty text), gives null, and so does an ID that is not in the list.
        /// </summary>
        private KategoriaKodOpisClass GetKategoria(List<KategoriaKodOpisClass> list, object row)
        {
            if (row == null)
            {
                return null;
            }
            int id;
            if (int.TryParse(row.ToString(), out id))
            {
                return list.FirstOrDefault(a => a.ID == id);
            }
            return null;
        }

        /// <summary>
        /// Reads every account row into KontaList. A null recordset leaves the list empty.
        /// </summary>
        public override void GetKonta()
        {
            this.KontaList = new List<KontoClassM>();
            string sql = "select Acc_AccId ,Acc_Numer, Acc_Nazwa from CDN.Konta";
            Recordset rs = PritenoExt.GetPritenoValue(this, sql);
            if (rs == null)
            {
                return;
            }
            for (int i = 0; i < rs.RecordCount; i++)
            {
                KontoClassM k = new KontoClassM()
                {
                    ID = Convert.ToInt32(rs.Fields[0].Value),
                    Numer = rs.Fields[1].Value.ToString(),
                    Nazwa = rs.Fields[2].Value.ToString()
                };
                this.KontaList.Add(k);

                rs.MoveNext();
            }
        }

        /// <summary>
        /// Loads the whole JPK code dictionary through GetOneKodJpk, one row per loop pass.
        /// </summary>
        public void GetKodyJpkVat()
        {
            this.KodyJpkVat = new List<KodJPKVatItem>();
            string sql = "select KV7_KV7ID,KV7_Kod,KV7_Opis,KV7_Rodzaj,KV7_Typ,KV7_ZjeID from [CDN].[KodyJPKV7]";
            Recordset rs = PritenoExt.GetPritenoValue(this, sql);
            if (rs == null)
            {
                return;
            }

            for (int i = 0; i < rs.RecordCount; i++)
            {
                this.KodyJpkVat.Add(this.GetOneKodJpk(rs));
                rs.MoveNext();
            }
        }

        /// <summary>
        /// Filters a link list that is already loaded, with no database access.
        /// </summary>
        public List<KodJPKVatItem> GetKntKodyJpk(int knt_id, List<KodJPKVatItem> list)
        {
            return list.Where(a => a.KntId == knt_id).ToList();
        }

        /// <summary>
        /// Pobiera wszystkie kody jpk przypisane do kontrahentów
        /// </summary>
        public List<KodJPKVatItem> GetAllKntKodyJpk()
        {
            // Joins the contractor code links with the code dictionary. DKV7_ParentID becomes
            // KntId, which GetKntKodyJpk matches against contractor IDs.
            string sql = "SELECT DKV7_DKV7ID,KV7_KV7ID,KV7_Kod,KV7_Opis,KV7_Rodzaj,KV7_Typ,KV7_ZjeID,DKV7_ParentID FROM [CDN].[DokKodyJPKV7] t1 INNER JOIN " +
                " [CDN].[KodyJPKV7] t2 ON t1.DKV7_KV7ID = t2.KV7_KV7ID";
            Recordset rsKody = PritenoExt.GetPritenoValue(this, sql);
            if (rsKody == null)
            {
                return new List<KodJPKVatItem>();
            }
            System.Data.DataTable dt = new System.Data.DataTable();
            rsKody.FillTable(dt);

            return dt.Rows.Cast<System.Data.DataRow>().Select(rs => new KodJPKVatItem()
            {
                Id = Convert.ToInt32(rs["KV7_KV7ID"].ToString()),
                Kod = rs["KV7_Kod"].ToString(),
                Nazwa = rs["KV7_Opis"].ToString(),
                Rodzaj = (JpkKodRodzaj)Convert.ToInt32(rs["KV7_Rodzaj"].ToString()),
                Typ = (JpkKodTyp)Convert.ToInt32(rs["KV7_Typ"].ToString()),
                ZjeId = rs["KV7_ZjeID"].ToString(),
                KntId = Convert.ToInt32(rs["DKV7_ParentID"])
            }).ToList();
        }

        /// <summary>
        /// Reads the current recordset row by field name. KntId is not set because the query in
        /// GetKodyJpkVat selects no owner column.
        /// </summary>
        private KodJPKVatItem GetOneKodJpk(Recordset rs)
        {
            KodJPKVatItem one = new KodJPKVatItem()
            {
                Id = Convert.ToInt32(rs.Fields["KV7_KV7ID"].Value.ToString()),
                Kod = rs.Fields["KV7_Kod"].Value.ToString(),
                Nazwa = rs.Fields["KV7_Opis"].Value.ToString(),
                Rodzaj = (JpkKodRodzaj)Convert.ToInt32(rs.Fields["KV7_Rodzaj"].Value.ToString()),
                Typ = (JpkKodTyp)Convert.ToInt32(rs.Fields["KV7_Typ"].Value.ToString()),
                ZjeId = rs.Fields["KV7_ZjeID"].Value.ToString()
            };
            return one;
        }

        /// <summary>
        /// A found contractor gives ExistResult(true) carrying its ID. A null result and any SDK
        /// failure both give ExistResult(false).
        /// </summary>
        public ExistResult KontrahentExistByNip(string nip)
        {
            try
            {
                IKontrahent k = (IKontrahent)Sesja.CreateObject("CDN.Kontrahenci", "Knt_Nip='" + SqlText(nip) + "'");
                if (k != null)
                {
                    return new ExistResult(true)
                    {
                        ItemId = k.ID
                    };
                }
                else
                {
                    // Throwing sends a null result to the same catch as a failed lookup.
                    throw new Exception();
                }
            }
            catch
            {
                return new ExistResult(false);
            }
        }

        /// <summary>
        /// Follows the NIP check but returns no ID, and any failure returns false. Unlike
        /// GetKontrahentByPESEL, inactive contractors also count here.
        /// </summary>
        public bool KontrahentExistByPESEL(string pesel)
        {
            try
            {
                IKontrahent k = (IKontrahent)Sesja.CreateObject("CDN.Kontrahenci", "Knt_Pesel='" + SqlText(pesel) + "'");
                if (k != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Codes are cut to their first 20 characters before the lookup, so a 25-character code is
        /// compared by its first 20. Apostrophes are doubled after the cut, so the quoted text can
        /// end up longer than 20.
        /// </summary>
        public bool KontrahentKodExist(string kod)
        {
            try
            {
                if (kod.Length > 20)
                {
                    kod = kod.Substring(0, 20);
                }
                kod = kod.Replace("'", "''");
                IKontrahent k = (IKontrahent)Sesja.CreateObject("CDN.Kontrahenci", "Knt_Kod='" + kod + "'");
                if (k != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Finds an active contractor by NIP, in the given session or, when none is given, in
        /// Sesja. An empty NIP or any SDK failure throws the localized not-found message when
        /// with_error is true, and returns null otherwise.
        /// </summary>
        public IKontrahent GetKontrahent(string nip, bool with_error = true, IAdoSession session1 = null)
        {
            try
            {
                if (string.IsNullOrEmpty(nip))
                {
                    throw new Exception();
                }
                var session = session1;
                if (session1 == null)
                {
                    session = Sesja;
                }
                return (IKontrahent)session.CreateObject("CDN.Kontrahenci", "Knt_Nip='" + SqlText(nip) + "' and Knt_Nieaktywny='0'");
            }
            catch
            {
                if (with_error)
                {
                    throw new Exception(Meltalix.Lang.MainLang.customer_no_database_fk);
                }
                return null;
            }
        }

        /// <summary>
        /// Pobranie kontrahenta po PESEL
        /// </summary>
        public IKontrahent GetKontrahentByPESEL(string pesel, bool with_error = true)
        {
            // Follows the same rules as GetKontrahent, but matches on PESEL and always uses Sesja.
            try
            {
                if (string.IsNullOrEmpty(pesel))
                {
                    throw new Exception();
                }

                return (IKontrahent)Sesja.CreateObject("CDN.Kontrahenci", "Knt_Pesel='" + SqlText(pesel) + "' and Knt_Nieaktywny='0'");
            }
            catch
            {
                if (with_error)
                {
                    throw new Exception(Meltalix.Lang.MainLang.customer_no_database_fk);
                }
                return null;
            }
        }

        /// <summary>
        /// Pobranie kontrahenta po id
        /// </summary>
        public T GetKontrahentById<T>(object id) where T : class
        {
            // The id must convert to an integer of at least 1. A smaller or non-numeric id, or a
            // failed lookup, always throws the localized not-found message, because this method
            // has no with_error switch. The result is cast with as, so a T the contractor object
            // does not implement gives null.
            try
            {
                if (Convert.ToInt32(id) < 1)
                {
                    throw new Exception();
                }

                return (IKontrahent)Sesja.CreateObject("CDN.Kontrahenci", string.Format("Knt_KntId='{0}' and Knt_Nieaktywny='0'", id)) as T;
            }
            catch (Exception)
            {
                throw new Exception(Meltalix.Lang.MainLang.customer_no_database_fk);
            }
        }

        /// <summary>
        /// Looks up the ID by code with raw SQL, then loads the object through GetKontrahentById.
        /// Any exception, including the not-found one thrown there, returns null.
        /// </summary>
        public IKontrahent GetKontrahentByAkronim(string akronim)
        {
            try
            {
                if (akronim.Length > 20)
                {
                    akronim = akronim.Substring(0, 20);
                }
                akronim = akronim.Replace("'", "''");
                string sql = "SELECT Knt_KntId from CDN.Kontrahenci where Knt_Kod='" + akronim + "'";
                Recordset rs = PritenoExt.GetPritenoValue(this, sql);
                if (rs == null)
                {
                    throw new Exception("Brak kontrahenta");
                }
                rs.MoveFirst();
                var id = rs.Fields[0].Value.ToString();
                return GetKontrahentById<IKontrahent>(id);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Applies the same 20-character cut and apostrophe doubling as GetKontrahentByAkronim
        /// before handing over to the base implementation.
        /// </summary>
        public override IKontrahentItem GetKontrahentItemByAkronim(string akronim)
        {
            if (akronim.Length > 20)
            {
                akronim = akronim.Substring(0, 20);
            }
            akronim = akronim.Replace("'", "''");

            return base.GetKontrahentItemByAkronim(akronim);
        }

        /// <summary>
        /// Finds the owner of a bank account through payment schemes, then loads that party. The
        /// account is matched as written in SPL_RachunekNr, or in the two normalized forms from
        /// BankAccountNumber in SPL_RachunekNr0. Any failure sets IsExist to false and stores the
        /// localized not-found message.
        /// </summary>
        public override GetKontrahentNipByBankResult GetKontrahentNipByBank(string kontoBankowe)
        {
            GetKontrahentNipByBankResult result = new GetKontrahentNipByBankResult();
            try
            {
                BankAccountNumber acc = new BankAccountNumber(kontoBankowe);
                string sql = "SELECT SPL_PodmiotTyp, SPL_PodmiotID FROM [CDN].SchematPlatnosci WHERE SPL_RachunekNr ='" + SqlText(kontoBankowe) + "' OR " +
                    "SPL_RachunekNr0 = '" + SqlText(acc.AccountNumber) + "' OR SPL_RachunekNr0 = '" + SqlText(acc.AccountNumeberWithCode) + "'";
                Recordset rs = PritenoExt.GetPritenoValue(this, sql);
                if (rs == null)
                {
                    throw new Exception(string.Format(Meltalix.Lang.MainLang.customer_no_database_fk_by_kont, kontoBankowe));
                }
                rs.MoveFirst();
                // When several schemes match, only the first row is used.
                if (rs.RecordCount == 0)
                {
                    result.IsExist = false;
                }
                else
                {
                    // PodmiotTyp 3 means an employee, and every other type is treated as a
                    // contractor. For an employee, the ID points to a PracEtaty row, and the
                    // result gets PRE_Kod and PRE_PraId with no NIP.
                    result.TypPodmiotu = rs.Fields[0].Value.ToString() == "3" ? ZapisKBTypPodmiotu.Pracownik : ZapisKBTypPodmiotu.Kontrahent;
                    int idPodm = Convert.ToInt32(rs.Fields[1].Value);
                    if (result.TypPodmiotu == ZapisKBTypPodmiotu.Kontrahent)
                    {
                        sql = string.Format("SELECT Knt_Nip, Knt_Kod, Knt_KntId FROM [CDN].Kontrahenci where Knt_KntId={0}", idPodm);
                        Recordset rsKnt = PritenoExt.GetPritenoValue(this, sql);
                        if (rsKnt == null)
                        {
                            throw new Exception(string.Format("Brak kontrahenta z ID {0}", idPodm));
                        }
                        rsKnt.MoveFirst();
                        result.NIP = rsKnt.Fields[0].Value.ToString();
                        result.Akronim = rsKnt.Fields[1].Value.ToString();
                        result.Id = Convert.ToInt32(rsKnt.Fields[2].Value.ToString());
                    }
                    else
                    {
                        sql = string.Format("SELECT PRE_PraId, PRE_Kod FROM [CDN].[PracEtaty] where PRE_PreId = {0}", idPodm);
                        Recordset rsPrac = PritenoExt.GetPritenoValue(this, sql);
                        if (rsPrac == null)
                        {
                            throw new Exception(string.Format("Brak pracownika z ID {0}", idPodm));
                        }
                        rsPrac.MoveFirst();
                        result.Akronim = rsPrac.Fields[1].Value.ToString();
                        result.Id = Convert.ToInt32(rsPrac.Fields[0].Value.ToString());
                    }
                    result.IsExist = true;
                }
            }
            catch
            {
                result.IsExist = false;
                result.Exception = new Exception(string.Format(Meltalix.Lang.MainLang.customer_no_database_fk_by_kont, kontoBankowe));
            }
            return result;
        }

        /// <summary>
        /// Counts the payment schemes belonging to podmiotId that hold this account in any of its
        /// three forms. A non-integer podmiotId returns false without a query, and any failure also
        /// returns false.
        /// </summary>
        public override bool KontoBankoweExistByPodmiot(string kontoBankowe, object podmiotId)
        {
            try
            {
                BankAccountNumber acc = new BankAccountNumber(kontoBankowe);
                long podmiot;
                if (!TryGetSqlId(podmiotId, out podmiot))
                {
                    return false;
                }
                string sql = string.Format("SELECT count(*) FROM [CDN].SchematPlatnosci WHERE (SPL_RachunekNr ='{0}' OR " +
                    "SPL_RachunekNr0 = '{1}' OR SPL_RachunekNr0 = '{2}') AND SPL_PodmiotID={3}",
                    SqlText(kontoBankowe), SqlText(acc.AccountNumber), SqlText(acc.AccountNumeberWithCode), podmiot.ToString(CultureInfo.InvariantCulture));
                Recordset rs = PritenoExt.GetPritenoValue(this, sql);
                if (rs == null)
                {
                    throw new Exception(string.Format(Meltalix.Lang.MainLang.customer_no_database_fk_by_kont, kontoBankowe));
                }
                rs.MoveFirst();

                int count = Convert.ToInt32(rs.Fields[0].Value);
                return count > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The category lookups return null on any SDK failure. The overload that takes a session
        /// lets callers read through a session other than Sesja.
        /// </summary>
        public IKategoria GetKategoria(string kod)
        {
            try
            {
                return (IKategoria)Sesja.CreateObject("CDN.Kategorie", "Kat_KodSzczegol='" + SqlText(kod) + "'");
            }
            catch
            {
                return null;
            }
        }

        public IKategoria GetKategoriaByID(int id)
        {
            try
            {
                return (IKategoria)Sesja.CreateObject("CDN.Kategorie", "Kat_KatID='" + id.ToString() + "'");
            }
            catch
            {
                return null;
            }
        }

        public IKategoria GetKategoriaByID(int id, AdoSession sesja)
        {
            try
            {
                return (IKategoria)sesja.CreateObject("CDN.Kategorie", "Kat_KatID='" + id.ToString() + "'");
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Checks whether a VAT register header with this document number and contractor NIP
        /// exists. Spaces and dashes are stripped from the NIP, and the SQL removes dashes from the
        /// column, so "12-34" and "1234" match. Sales use VaN_Typ 2 and purchases use 1.
        /// </summary>
        public bool DocumetnExist(string numer, string nip, bool sprzedaz = false)
        {
            try
            {
                if (!string.IsNullOrEmpty(nip))
                {
                    nip = nip.Replace(" ", string.Empty).Replace("-", string.Empty);
                }
                int typ = (sprzedaz) ? 2 : 1;
                string sql = string.Format("select count(*) from [CDN].[VatNag] where VaN_Dokument='{0}' and REPLACE(VaN_KntNipE,'-','')='{1}' and VaN_Typ={2}",
                                            SqlText(numer), SqlText(nip), typ);
                // A null recordset makes MoveFirst throw, and the catch turns that into false, as
                // it does with any other error.
                Recordset rs = PritenoExt.GetPritenoValue(this, sql);
                rs.MoveFirst();
                return Convert.ToInt32(rs.Fields[0].Value) > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// These register and KPR lookups wrap CreateObject with an ID filter and return null on
        /// any failure. String IDs go through SqlText, while int IDs are formatted directly.
        /// </summary>
        public IVAT GetRejestrVat(AdoSession session, int id_dok)
        {
            try
            {
                return (IVAT)session.CreateObject("CDN.RejestryVAT", "VaN_VaNID='" + id_dok.ToString() + "'");
            }
            catch
            {
                return null;
            }
        }

        public IVAT GetRejestrVatByKPiR(int id_kpir)
        {
            try
            {
                return (IVAT)Sesja.CreateObject("CDN.RejestryVAT", "VaN_KpRID='" + id_kpir.ToString() + "'");
            }
            catch
            {
                return null;
            }
        }

        public IVAT GetRejestrVatByID(string id, AdoSession session)
        {
            try
            {
                return (IVAT)session.CreateObject("CDN.RejestryVAT", "VaN_VaNID='" + SqlText(id) + "'");
            }
            catch
            {
                return null;
            }
        }

        public CDNKPRR.IZapisKPR GetZapisKPR(string id, AdoSession session)
        {
            try
            {
                return (CDNKPRR.IZapisKPR)session.CreateObject("CDN.ZapisyKPR", "KPR_KPRID='" + SqlText(id) + "'");
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Hands over to the overload, using Sesja as the session.
        /// </summary>
        public OP_KASBOLib.FormaPlatnosci GetFormaPlatnosci(string nazwa)
        {
            return this.GetFormaPlatnosci(nazwa, this.Sesja);
        }

        public OP_KASBOLib.FormaPlatnosci GetFormaPlatnosci(string nazwa, AdoSession sesja)
        {
            try
            {
                return (OP_KASBOLib.FormaPlatnosci)sesja.CreateObject("CDN.FormyPlatnosci", "FPl_Nazwa='" + SqlText(nazwa) + "'");
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Exports the print directly to the given file as a PDF. On failure it returns false and
        /// puts the message in error.
        /// </summary>
        public bool WykonajWydruk(Wydruk w, string file_name, IDictionary<string, DynamicVariable> zmienneDyn, ref string error)
        {
            try
            {
                w.EksportujDoPliku(UrzadzenieWydrukuFormatEksportu.PDF, file_name, zmienneDyn);
                return true;
            }
            catch (Exception exc)
            {
                error = exc.Message;
                return false;
            }
        }

        /// <summary>
        /// Runs the print on a file device set to a special location. The SDK reports the written
        /// path in the CDN_PLIKDOCELOWY dynamic variable, which becomes file; without that variable
        /// the call counts as failed with error_file_tmp.
        /// </summary>
        public bool WykonajWydruk(Wydruk w, string nazwa, IDictionary<string, DynamicVariable> _zmienneDynamiczne, out string file, ref string error)
        {
            try
            {
                var param = new UrzadzenieWydrukuParametry(new UrzadzenieWydrukuParametryPlikuEksp()
                {
                    Format = UrzadzenieWydrukuFormatEksportu.PDF,
                    TypKatalogu = UrzadzenieWydrukuTypKataloguEksp.SpecjalnaLokalizacja,
                    NazwaPliku = nazwa
                });
                UrzadzenieWydruku u = new UrzadzenieWydruku(UrzadzenieWydrukuTyp.Plik, param);
                //zmienne
                w.Wykonaj(u, _zmienneDynamiczne);
                //guard
                if (w.ZmienneDynamiczneWydruku.ContainsKey("CDN_PLIKDOCELOWY"))
                {
                    file = w.ZmienneDynamiczneWydruku["CDN_PLIKDOCELOWY"].Value.ToString();
                }
                else
                {
                    file = string.Empty;
                    error = Meltalix.Lang.MainLang.error_file_tmp;
                    return false;
                }
                return true;
            }
            catch (Exception exc)
            {
                error = exc.Message;
                file = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// Office and payment-form lookups by stored ID, used by GetFirmaDane. A failure gives
        /// null, which GetFirmaDane turns into an empty or unassigned field.
        /// </summary>
        public Urzad GetUrzad(string id_urzad)
        {
            try
            {
                return (Urzad)Sesja.CreateObject("CDN.Urzedy", "Urz_UrzId='" + SqlText(id_urzad) + "'");
            }
            catch
            {
                return null;
            }
        }

        public OP_KASBOLib.FormaPlatnosci GetFormaPlatnosciByID(string id_platn)
        {
            try
            {
                return (OP_KASBOLib.FormaPlatnosci)Sesja.CreateObject("CDN.FormyPlatnosci", "FPl_FPlId='" + SqlText(id_platn) + "'");
            }
            catch
            {
                return null;
            }
        }

        public IDeklaracja2 GetDeklaracja(string id_dek)
        {
            try
            {
                return (IDeklaracja2)Sesja.CreateObject("CDNDeklaracje.Deklaracje", "DkN_DkNID='" + SqlText(id_dek) + "'");
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// For a non-null list this never returns null: a missing value yields a new, empty
        /// DaneClass.
        /// </summary>
        public DaneClass GetItemDaneClass(List<DaneClass> list, int w)
        {
            return (list.FirstOrDefault(q => q.Wartosc == w) ?? new DaneClass());
        }

        /// <summary>
        /// Keeps only currencies with Nieaktualizowana 0. Among those, the one with CzySystemowa 1
        /// becomes WalutaDomyslna, and if several are flagged the last one wins.
        /// </summary>
        private void GetWaluty()
        {
            this.Waluty = new List<ValueItem>();
            Waluty waluty = Sesja.CreateObject("CDN.Waluty", Type.Missing) as Waluty;
            if (waluty == null)
            {
                return;
            }
            foreach (Waluta item in (IAdoCollection)waluty)
            {
                if (item.Nieaktualizowana == 0)
                {
                    ValueItem v = new ValueItem(item.ID, item.Symbol);
                    this.Waluty.Add(v);
                    if (item.CzySystemowa == 1)
                    {
                        this.WalutaDomyslna = v;
                    }
                }
            }
        }

        public Waluta GetWalutaByID(int id)
        {
            try
            {
                return (Waluta)Sesja.CreateObject("CDN.Waluty", "WNa_WNaID='" + id.ToString() + "'");
            }
            catch
            {
                return null;
            }
        }

        public Waluta GetWalutaBySymbol(string symbol)
        {
            try
            {
                return (Waluta)Sesja.CreateObject("CDN.Waluty", "WNa_Symbol='" + SqlText(symbol) + "'");
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// A null Waluta makes the property access throw, which is caught and returned as null, the
        /// same as a failed lookup.
        /// </summary>
        public DaneClass GetWalutaClassByID(int id)
        {
            try
            {
                Waluta wal = (Waluta)Sesja.CreateObject("CDN.Waluty", "WNa_WNaID='" + id.ToString() + "'");
                return new DaneClass(wal.Symbol, wal.ID);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Copies each element's Wartosc text in collection order.
        /// </summary>
        private List<string> GetAttributeWartosci(CDNBase.ICollection wartosci)
        {
            List<string> list = new List<string>();
            foreach (DefAtrElemClass item in wartosci)
            {
                list.Add(item.Wartosc);
            }
            return list;
        }

        /// <summary>
        /// Sprawdza czy wydruk istnieje i tworzy obiekt klasy Wydruk
        /// </summary>
        /// <param name="file">nazwa pliku wydruku z rozszerzeniem</param>
        public Wydruk CreateWydruk(string file)
        {
            // A missing file shows an info dialog with the path and returns null, so callers must
            // check the result.
            if (!File.Exists(file))
            {
                CommonDialogs.MessageBoxInfo(string.Format(Meltalix.Lang.MainLang.print_localization_no, file));
                return null;
            }
            Wydruk w = new Wydruk()
            {
                Rodzaj = RodzajWydruku.Wydruk
            };
            w.ImportujDefinicjeZPliku(file);
            return w;
        }

        /// <summary>
        /// Reads the bank dictionary with every text column trimmed.
        /// </summary>
        public List<BankItem> GetBankiList()
        {
            List<BankItem> list = new List<BankItem>();
            string sql = "select BNa_BNaId, BNa_Nazwa2, BNa_Akronim, BNa_Miasto, BNa_Numer from CDN.BnkNazwy";
            Recordset rs = PritenoExt.GetPritenoValue(this, sql);
            if (rs == null)
            {
                return list;
            }
            for (int i = 0; i < rs.RecordCount; i++)
            {
                int id = Convert.ToInt32(rs.Fields[0].Value);
                string nazwa = rs.Fields[1].Value.ToString().Trim();
                string akronim = rs.Fields[2].Value.ToString().Trim();
                string miasto = rs.Fields[3].Value.ToString().Trim();
                string rozl = rs.Fields[4].Value.ToString().Trim();

                list.Add(new BankItem()
                {
                    ID = id,
                    Nazwa = nazwa,
                    Akronim = akronim,
                    Miasto = miasto,
                    NrRozliczeniowy = rozl
                });
                rs.MoveNext();
            }
            return list;
        }

        public IDokumentHaMag GetFaktura(int id)
        {
            try
            {
                return (IDokumentHaMag)Sesja.CreateObject("CDN.DokumentyHaMag", string.Format("TrN_TrNID='{0}'", id));
            }
            catch
            {
                return null;
            }
        }

        public object GetDocumentById(string id, params string[] p)
        {
            return null;
        }

        /// <summary>
        /// Assigns a category to a contractor in the SDK and copies it onto the cached item. A
        /// purchase register sets the purchase category, and every other TypRejestru sets the sales
        /// category. Sesja.Save stores the change, and any failure returns false. The cached item
        /// is updated before Save, so it can already hold the new category when Save fails.
        /// </summary>
        public override bool AddKategoriaToKnt(IKontrahentItem knt, KategoriaKodOpisClass kat, TypRejestru typ)
        {
            try
            {
                IKontrahent k = Sesja.CreateObject("CDN.Kontrahenci", "Knt_Kod='" + SqlText(knt.Akronim) + "' and Knt_Nieaktywny='0'") as IKontrahent;
                Kategoria kategoria = (Kategoria)this.Sesja.CreateObject("CDN.Kategorie", "Kat_KodSzczegol='" + SqlText(kat.Kod) + "'");
                if (typ == TypRejestru.Zakup)
                {
                    k.KategoriaZak = kategoria;
                    knt.KategoriaZakupu = kat;
                }
                else
                {
                    k.Kategoria = kategoria;
                    knt.KategoriaSprzedazy = kat;
                }
                Sesja.Save();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public List<PreliminarzItem> LoadPrzeliminarzData(LoadPreliminarzParams p)
        {
            // Purchase invoices use document type 1 and sales invoices use 11. Any other
            // DokumentTyp keeps the default of 1.
            int typ_dok = 1;
            switch (p.DokumentTyp)
            {
                case DokumentTyp.FakturaZakupu:
                    typ_dok = 1;
                    break;
                case DokumentTyp.FakturaSprzedazy:
                    typ_dok = 11;
                    break;
                default:
                    break;
            }

            List<PreliminarzItem> l = new List<PreliminarzItem>();
            // Rozliczone true selects settled events (BZd_Rozliczono 2) and adds the DataFrom to
            // DataTo range, so both dates must have values. Rozliczone false selects state 1 with
            // no date filter. Only BZd_Kierunek 1 is read.
            string sql = string.Format("select BZd_BZdID from [CDN].[BnkZdarzenia] where BZd_Rozliczono = {0} and BZd_DokumentTyp = {1} and BZd_Kierunek=1", (p.Rozliczone ? 2 : 1), typ_dok);
            if (p.Rozliczone)
            {
                sql += " and BZd_DataDok>=" + PritenoExt.Date2SQL(p.DataFrom.Value) + " and BZd_DataDok<=" + PritenoExt.Date2SQL(p.DataTo.Value);
            }
            Recordset rs = PritenoExt.GetPritenoValue(this, sql);
            if (rs == null)
            {
                return l;
            }
            for (int i = 0; i < rs.RecordCount; i++)
            {
                // Each event is loaded on its own, and null results are skipped. The list is
                // returned with the newest DataWystawienia first.
                PreliminarzItem one = this.GetPrzeliminarzItemById(rs.Fields[0].Value.ToString());
                if (one != null)
                {
                    l.Add(one);
                }

                rs.MoveNext();
            }
            return l.OrderByDescending(w => w.DataWystawienia).ToList();
        }

        /// <summary>
        /// Returns true when the recordset is null. Otherwise the count is converted, so 0 gives
        /// false and any positive count gives true.
        /// </summary>
        public bool PreliminarzItemExist(string id)
        {
            string sql = "select count(*) from [CDN].[BnkZdarzenia] where BZd_BZdID='" + SqlText(id) + "'";
            Recordset rs = PritenoExt.GetPritenoValue(this, sql);
            if (rs == null)
            {
                return true;
            }
            rs.MoveFirst();
            return Convert.ToBoolean(Convert.ToInt32(rs.Fields[0].Value.ToString()));
        }

        /// <summary>
        /// Lists the prints attached to a procedure. type must be an integer procedure ID, or the
        /// list is empty. Entries with Wdr_Typ 3 are left out, each name joins the set name and the
        /// print name with a slash, and the result is sorted by that name.
        /// </summary>
        public List<WydrukDaneClass> GetWydruki(string type, WydrukTyp wydrukTyp)
        {
            List<WydrukDaneClass> list = new List<WydrukDaneClass>();
            long procId;
            if (!TryGetSqlId(type, out procId))
            {
                return list;
            }
            string sql = "select WdPW_WdrID, WdPZ_Standardowy, WdPZ_WdZID, WdZ_Nazwa, WdPW_Lp, Wdr_RpWID, Wdr_RpFID, Wdr_Nazwa, Wdr_Typ " +
                "FROM cdn.WdrPodlaczeniaZestawow LEFT OUTER JOIN cdn.WdrZestawy ON WdZ_Standardowy = WdPZ_Standardowy AND WdZ_ID = WdPZ_WdZID " +
                "LEFT OUTER JOIN cdn.WdrPodlaczeniaWydrukow ON WdPW_Standardowy = WdZ_Standardowy AND WdPW_WdZID = WdZ_ID " +
                "LEFT OUTER JOIN cdn.Wydruki ON Wdr_Standardowy = WdPW_Standardowy AND Wdr_ID = WdPW_WdrID " +
                "WHERE WdPZ_ProcID = " + procId.ToString(CultureInfo.InvariantCulture) + " and Wdr_Typ!=3";
            Recordset rs = PritenoExt.GetConfigValue(this, sql, false);

            if (rs == null)
            {
                return list;
            }
            for (int i = 0; i < rs.RecordCount; i++)
            {
                int id = Convert.ToInt32(rs.Fields["WdPW_WdrID"].Value);
                WydrukDaneClass wydruk = new WydrukDaneClass(rs.Fields["WdZ_Nazwa"].Value + "/" + rs.Fields["Wdr_Nazwa"].Value, id)
                {
                    WydrukTyp = wydrukTyp
                };

                list.Add(wydruk);

                rs.MoveNext();
            }

            return list.OrderBy(z => z.Nazwa).ToList();
        }

        /// <summary>
        /// Adds to wydruk only a dynamic parameter named ROK whose type is STRING or INT. Other
        /// types reach continue, which moves on to the next parameter. Errors are logged and leave
        /// the parameter list as far as it got.
        /// </summary>
        public override void GetWydrukParams(WydrukDaneClass wydruk)
        {
            try
            {
                Wydruk w = new Wydruk(true, wydruk.Wartosc);
                w.ImportujParametryDynamiczneDefinicji();

                if (w.ParametryDynamiczne?.Count > 0)
                {
                    foreach (var para in w.ParametryDynamiczne)
                    {
                        if (para.Key == "ROK")
                        {
                            Common.FK.Items.WydrukDaneClass.ParamType p;
                            switch (para.Value.ValueType)
                            {
                                case DynamicParameterValueType.STRING:
                                    p = Common.FK.Items.WydrukDaneClass.ParamType.String;
                                    break;

                                case DynamicParameterValueType.INT:
                                    p = Common.FK.Items.WydrukDaneClass.ParamType.Int;
                                    break;

                                default:
                                    continue;
                            }
                            wydruk.Parametry.Add(new Common.FK.Items.WydrukDaneClassParam()
                            {
                                Value = para.Key,
                                ParamType = p
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ContextApp.AddLogEx("Priteno=>GetWydrukParams", ex);
            }
        }

        /// <summary>
        /// Converts a register header into a RejestrVatItem that carries only the contractor's name
        /// and NIP. Returns null when the header is not found.
        /// </summary>
        public IRejestrVat GetRVatByID(string id)
        {
            var vatR = GetRejestrVatByID(id, Sesja);
            if (vatR == null)
            {
                return null;
            }
            RejestrVatItem itm = new RejestrVatItem()
            {
                NumerDokumentu = vatR.NumerPelny,
                TypRejestru = (TypRejestru)vatR.Typ,
                Rejestr = vatR.Rejestr,
                DataOperacji = vatR.DataOpe,
                DataDokumentu = vatR.DataDok,
                DataWystawienia = vatR.DataWys,
                OkresVatRokMies = vatR.DeklRokMies,
                ID = vatR.ID,
                IdKsiegowe = vatR.IdentKsieg,
                Kontrahent = new KontrahentItem(vatR.Podmiot.NazwaPelna)
                {
                    NIP = vatR.NipE
                },
                Pozycje = new List<PozycjaRejestruItem>(),
            };
            foreach (VATElement item in vatR.Elementy)
            {
                StawkiVAT stawka;
                // Rate symbols map to StawkiVAT by exact text. An unknown symbol falls back to
                // Stawka23, whereas GetStawka falls back to ZW.
                switch (((CDNHeal2.ICfgStawka)item.StawkaObj).Symbol)
                {
                    case "23.00 %":
                        stawka = StawkiVAT.Stawka23;
                        break;
                    case "8.00 %":
                        stawka = StawkiVAT.Stawka8;
                        break;
                    case "5.00 %":
                        stawka = StawkiVAT.Stawka5;
                        break;
                    case "0.00 %":
                        stawka = StawkiVAT.Stawka0;
                        break;
                    case "ZW":
                        stawka = StawkiVAT.StawkaZW;
                        break;
                    case "NP":
                        stawka = StawkiVAT.StawkaNP;
                        break;
                    default:
                        stawka = StawkiVAT.Stawka23;
                        break;
                }

                // AddPozycja receives the rate ID and NazwyStawekVat, so the rate list must
                // already be loaded.
                itm.AddPozycja(item.Netto, item.VAT, item.Brutto, ((CDNHeal2.ICfgStawka)item.StawkaObj).ID, stawka, NazwyStawekVat);
            }
            return itm;
        }

        /// <summary>
        /// Pobiera wszytskie dane do synchronizacji dla Kaspar Optimy
        /// </summary>
        /// <param name="klient_id">key dla Kaspara zwrócony w db_key przy tworzeniu bazy prod_key</param>
        public ClientDataModel LoadSynchroData(string klient_id)
        {
            // Builds the synchronization payload from cached data. Firma, KontrahenciList,
            // RejestryZakup, RejestrySprzedazy, NazwyStawekVat, FormyPlatnosci and KodyJpkVat must
            // all be loaded, because each is read without a null check.
            ClientDataModel d = new ClientDataModel()
            {
                ClientId = klient_id,
                RodzajKsiegowosci = (int)this.Firma.RodzajKsiegowosci,
                Kontrahenci = new List<KontrahentModel>()
            };
            // Cast throws if any entry is not a KontrahentItem, but GetKontrahenci fills the list
            // only with that type.
            var kontrahenci = this.KontrahenciList.Cast<KontrahentItem>();

            foreach (var item in kontrahenci)
            {
                var p = new KontrahentModel()
                {
                    IdFk = item.ID.ToString(),
                    Kod = item.Akronim,
                    Nazwa = item.Nazwa,
                    NIP = item.NIP
                };
                if (item.KategoriaSprzedazy != null)
                {
                    p.KategoriaSprzId = item.KategoriaSprzedazy.ID.ToString();
                }
                if (item.KategoriaZakupu != null)
                {
                    p.KategoriaZakupId = item.KategoriaZakupu.ID.ToString();
                }
                d.Kontrahenci.Add(p);
            }
            d.Kategorie = new List<KategoriaModel>();

            // Categories are read again before export, unlike the other lists, which come from the
            // cache.
            this.GetKategorie(false);

            foreach (var item in this.KategorieListZakup)
            {
                // Purchase categories are exported with Typ 0 and their deduction, split and VAT
                // rate fields. Sales categories below get Typ 1 with only code, description, KPiR
                // column and kind.
                var p = new KategoriaModel()
                {
                    IdFk = item.ID.ToString(),
                    Kod = item.Kod,
                    Opis = item.Opis,
                    Typ = 0,
                    KolumnaKPiR = item.KolumnaKPiR,
                    Rodzaj = item.Rodzaj,
                    Odliczenia = item.Odliczenia,
                    PodzielOdliczenia = item.Podziel,
                    PodzielProcent = item.PodzielProcent.DecimalToLong(),
                    StawkaVatId = item.StawkaVatId,
                    Active = item.Active
                };

                d.Kategorie.Add(p);
            }
            foreach (var item in this.KategorieListSprzedaz)
            {
                var p = new KategoriaModel()
                {
                    IdFk = item.ID.ToString(),
                    Kod = item.Kod,
                    Opis = item.Opis,
                    Typ = 1,
                    KolumnaKPiR = item.KolumnaKPiR,
                    Rodzaj = item.Rodzaj
                };

                d.Kategorie.Add(p);
            }

            //rejestry
            d.Rejestry = new List<RejestrModel>();
            // Registers have only a name, so it fills both Kod and Nazwa. Typ is 0 for purchase
            // registers and 1 for sales registers.
            foreach (var item in this.RejestryZakup)
            {
                var r = new RejestrModel()
                {
                    Kod = item,
                    Nazwa = item,
                    Typ = 0
                };
                d.Rejestry.Add(r);
            }

            foreach (var item in this.RejestrySprzedazy)
            {
                var r = new RejestrModel()
                {
                    Kod = item,
                    Nazwa = item,
                    Typ = 1
                };
                d.Rejestry.Add(r);
            }

            //stawki vat
            d.StawkiVat = new List<StawkaVatModel>();

            foreach (var item in this.NazwyStawekVat)
            {
                var v = new StawkaVatModel()
                {
                    IdFk = item.ID.ToString(),
                    Nazwa = item.Nazwa,
                    Wartosc = item.Wartosc.DecimalToLong()
                };
                d.StawkiVat.Add(v);
            }

            // formy platnosci
            d.FormyPlatnosci = new List<FormaPlatnosciModel>();

            foreach (var item in this.FormyPlatnosci)
            {
                var f = new FormaPlatnosciModel()
                {
                    Nazwa = item
                };
                d.FormyPlatnosci.Add(f);
            }

            //kody jpk
            d.KodyJpkVAT = this.KodyJpkVat.Select(a => new KodJpkVatModel()
            {
                IdFk = a.Id.ToString(),
                Kod = a.Kod,
                Nazwa = a.Nazwa,
                Rodzaj = (int)a.Rodzaj,
                Typ = (int)a.Typ,
                ZjeId = a.ZjeId
            }).ToList();

            return d;
        }

        /// <summary>
        /// Exports the VAT register headers of the month before today, as yyyyMM. AddMonths(-1)
        /// crosses the year, so a run in January reads December of the previous year.
        /// </summary>
        public FaktyraMainApiModel LoadSynchroInvoices(string klient_id)
        {
            FaktyraMainApiModel m = new FaktyraMainApiModel()
            {
                ClientId = klient_id,
                Faktury = new List<FakturaApiModel>()
            };

            DateTime d = DateTime.Today;
            d = d.AddMonths(-1);
            string rokmies = d.ToString("yyyyMM");

            string sql = string.Format("select * FROM [CDN].[VatNag] where VaN_RokMies='{0}'",
                rokmies);
            Recordset rs = PritenoExt.GetPritenoValue(this, sql);
            if (rs == null)
            {
                return m;
            }
            for (int i = 0; i < rs.RecordCount; i++)
            {
                int id;
                // The payment form is always exported as przelew. The category code is looked up
                // by VaN_KatID, and the positions by the register ID.
                if (int.TryParse(rs.Fields["VaN_VaNID"].Value.ToString(), out id))
                {
                    var f = new FakturaApiModel()
                    {
                        DataSprzedazy = Convert.ToDateTime(rs.Fields["VaN_DataOpe"].Value.ToString()),
                        DataWystawienia = Convert.ToDateTime(rs.Fields["VaN_DataWys"].Value.ToString()),
                        FormaPlatnosci = "przelew",
                        IdFk = id.ToString(),
                        KontrahentId = rs.Fields["VaN_PodID"].Value.ToString(),
                        NumerFaktury = rs.Fields["VaN_Dokument"].Value.ToString(),
                        Rejestr = rs.Fields["VaN_Rejestr"].Value.ToString(),
                        TerminPlatnosci = Convert.ToDateTime(rs.Fields["VaN_Termin"].Value.ToString()),
                        TypFaktury = Convert.ToInt32(rs.Fields["VaN_Typ"].Value.ToString()),
                        KategoriaOpis = rs.Fields["VaN_Kategoria"].Value.ToString()
                    };

                    int id_kategoria;
                    //pobranie kategorii
                    if (int.TryParse(rs.Fields["VaN_KatID"].Value.ToString(), out id_kategoria))
                    {
                        // Field values are read from the current row of the returned recordset;
                        // nothing calls MoveFirst first.
                        Recordset rs_kat = this.GetKatgoriaRS(id_kategoria);
                        if (rs_kat != null)
                        {
                            f.KategoriaKod = rs_kat.Fields["Kat_KodSzczegol"].Value.ToString();
                        }
                    }

                    m.Faktury.Add(f);
                    //pozycje
                    f.Pozycje = this.GetPozycjeRejestru(id);

                    rs.MoveNext();
                }
            }

            return m;
        }

        /// <summary>
        /// Reads all VAT lines of one register. Amounts are parsed from text and converted with
        /// DecimalToLong.
        /// </summary>
        private List<PozycjaFakturyApiModel> GetPozycjeRejestru(int id_rej)
        {
            List<PozycjaFakturyApiModel> list = new List<PozycjaFakturyApiModel>();

            string sql = string.Format("Select * From cdn.VatTab where VaT_VaNID={0}", id_rej);
            var rs = PritenoExt.GetPritenoValue(this, sql);

            if (rs != null)
            {
                for (int i = 0; i < rs.RecordCount; i++)
                {
                    var p = new PozycjaFakturyApiModel()
                    {
                        KolumnaKPiR = rs.Fields["VaT_KolumnaKPR"].Value.ToString(),
                        Netto = Converters.StringToDecimal(rs.Fields["VaT_Netto"].Value.ToString()).DecimalToLong(),
                        Odliczenia = rs.Fields["VaT_Odliczenia"].Value.ToString(),
                        Rodzaj = rs.Fields["VaT_RodzajZakupu"].Value.ToString(),
                        StawkaVat = rs.Fields["VaT_Stawka"].Value.ToString(),
                        VAT = Converters.StringToDecimal(rs.Fields["VaT_VAT"].Value.ToString()).DecimalToLong()
                    };
                    // Brutto is derived instead of read: Netto 100 and VAT 23 give 123, in the
                    // same units.
                    p.Brutto = p.Netto + p.VAT;

                    int id;
                    //pobranie kategorii
                    if (int.TryParse(rs.Fields["VaT_KatID"].Value.ToString(), out id))
                    {
                        Recordset rs_kat = this.GetKatgoriaRS(id);
                        if (rs_kat != null)
                        {
                            p.Kategoria = rs_kat.Fields["Kat_KodSzczegol"].Value.ToString();
                            p.KategoriaOpis = rs_kat.Fields["Kat_Opis"].Value.ToString();
                        }
                    }

                    list.Add(p);
                    rs.MoveNext();
                }
            }

            return list;
        }

        /// <summary>
        /// Reads unsettled bank entries (BZp_Rozliczono 1) for one account. Sales look at direction
        /// 1, and every other register type looks at -1. An empty account returns an empty list
        /// without a query.
        /// </summary>
        public List<ZapisKBItem> GetZapisyKBNierozl(string rachunek, TypRejestru typRejestru)
        {
            if (string.IsNullOrEmpty(rachunek))
            {
                return new List<ZapisKBItem>();
            }
            int direct = (typRejestru == TypRejestru.Sprzedaz) ? 1 : -1;

            string sql = string.Format("SELECT * FROM [CDN].[BnkZapisy] where BZp_Kierunek={0} and BZp_Rozliczono=1 and BZp_RachunekNr='{1}'",
                direct, SqlText(rachunek));
            var rs = PritenoExt.GetPritenoValueTable(this, sql);
            if (rs == null)
            {
                return new List<ZapisKBItem>();
            }
            List<ZapisKBItem> list = new List<ZapisKBItem>();
            foreach (System.Data.DataRow dr in rs.Rows)
            {
                list.Add(dr.ToZapisKBItem());
            }
            return list;
        }

        /// <summary>
        /// Runs the same query but matches on BZp_PodmiotID. A missing or non-integer contractor ID
        /// returns an empty list.
        /// </summary>
        public override List<ZapisKBItem> GetZapisyKBNierozlByKnt(string idKnt, TypRejestru typRejestru)
        {
            long kntId;
            if (string.IsNullOrEmpty(idKnt) || !TryGetSqlId(idKnt, out kntId))
            {
                return new List<ZapisKBItem>();
            }
            int direct = (typRejestru == TypRejestru.Sprzedaz) ? 1 : -1;

            string sql = string.Format("SELECT * FROM [CDN].[BnkZapisy] where BZp_Kierunek={0} and BZp_Rozliczono=1 and BZp_PodmiotID={1}",
                direct, kntId.ToString(CultureInfo.InvariantCulture));
            var rs = PritenoExt.GetPritenoValueTable(this, sql);
            if (rs == null)
            {
                return new List<ZapisKBItem>();
            }
            List<ZapisKBItem> list = new List<ZapisKBItem>();
            foreach (System.Data.DataRow dr in rs.Rows)
            {
                list.Add(dr.ToZapisKBItem());
            }
            return list;
        }

        /// <summary>
        /// Pobiera zdarzenie preliminarza na podstawie rvat id
        /// </summary>
        public override ZdarzenieBnkItem GetZdarzenieFromRvat(int rvatId)
        {
            // Looks for a bank event whose document is the given VAT register (document type 2).
            // When none exists, an empty ZdarzenieBnkItem is returned; otherwise the first match
            // is loaded through the SDK and converted.
            string sql = string.Format("select BZd_BZdID from [CDN].[BnkZdarzenia] where BZd_DokumentTyp = 2 and BZd_DokumentID={0}", rvatId);
            var rs = PritenoExt.GetPritenoValueTable(this, sql);
            if (rs == null || rs.Rows.Count == 0)
            {
                return new ZdarzenieBnkItem();
            }
            var zdKb = Sesja.CreateObject("CDN.ZdarzeniaKB", string.Format("BZd_BZdID='{0}'", rs.Rows[0][0]));
            var item = ((ZdarzenieKB)zdKb).ToZdarzenieBnkItem();
            return item;
        }

        /// <summary>
        /// Returns the raw recordset for one category by ID. Callers read Kat_KodSzczegol and
        /// Kat_Opis from its current row.
        /// </summary>
        private Recordset GetKatgoriaRS(int id_kat)
        {
            string sql = string.Format("select * FROM [CDN].[Kategorie] where Kat_KatID='{0}'",
                id_kat);
            return PritenoExt.GetPritenoValue(this, sql);
        }

        public static StawkaVatSymbol GetStawka(string v)
        {
            // The symbol is upper-cased and commas become dots, so "23,00 %" matches "23.00 %".
            // Unknown symbols give ZW.
            v = v.ToUpper().Replace(",", ".");
            switch (v)
            {
                case "23.00 %":
                    return StawkaVatSymbol.Stawka23;
                case "8.00 %":
                    return StawkaVatSymbol.Stawka8;
                case "5.00 %":
                    return StawkaVatSymbol.Stawka5;
                case "0.00 %":
                    return StawkaVatSymbol.Stawka0;
                case "ZW":
                    return StawkaVatSymbol.StawkaZW;
                case "NP":
                    return StawkaVatSymbol.StawkaNP;
                default:
                    return StawkaVatSymbol.StawkaZW;
            }
        }

        /// <summary>
        /// Pobiera nazwę faktycznej bazy danych na podstawie wyświetlanej nazwy firmy
        /// </summary>
        public string GetSqlNameByFirmName(string firma)
        {
            // Maps a displayed company name to its SQL database through CDN.Bazy. Without a
            // recordset the result is empty text.
            string sql = "select Baz_NazwaBazy from CDN.Bazy where Baz_Nazwa='" + SqlText(firma) + "'";
            Recordset rs = PritenoExt.GetConfigValue(this, sql, false);
            if (rs != null)
            {
                return rs.Fields[0].Value.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Picks a cached rate by value or name. Returns null when the rate is not in
        /// NazwyStawekVat, and throws the localized no_rate_vat message for a symbol not handled
        /// here.
        /// </summary>
        public StawkaVat StawkaVatBySymbol(StawkaVatSymbol v)
        {
            switch (v)
            {
                case StawkaVatSymbol.Stawka23:
                    return this.NazwyStawekVat.FirstOrDefault(q => q.Wartosc == 23);
                case StawkaVatSymbol.Stawka8:
                    return this.NazwyStawekVat.FirstOrDefault(q => q.Wartosc == 8);
                case StawkaVatSymbol.Stawka5:
                    return this.NazwyStawekVat.FirstOrDefault(q => q.Wartosc == 5);
                case StawkaVatSymbol.Stawka0:
                    // A value of 0 alone is not enough: the symbol must also contain 0.00.
                    return this.NazwyStawekVat.FirstOrDefault(q => q.Wartosc == 0 && q.Nazwa.Contains("0.00"));
                case StawkaVatSymbol.StawkaNPUE:
                // NPUE has no rate of its own and resolves to the NP entry.
                case StawkaVatSymbol.StawkaNP:
                    return this.NazwyStawekVat.FirstOrDefault(q => q.Nazwa.Equals("NP"));
                case StawkaVatSymbol.StawkaZW:
                    return this.NazwyStawekVat.FirstOrDefault(q => q.Nazwa.Equals("ZW"));
                default:
                    throw new Exception(string.Format(Meltalix.Lang.MainLang.no_rate_vat, v.ToString()));
            }
        }

        /// <summary>
        /// Lists payroll lists whose LPL_DataDo falls in the given month. The database defaults to
        /// the logged-in company's and switches to GetDatabaseName(firma) when firma is given.
        /// </summary>
        public List<IListaPlacItem> GetListyPlac(int rok, int miesiac, string firma)
        {
            string baza = Firma != null ? Firma.SqlDatabaseName : string.Empty;
            if (!string.IsNullOrEmpty(firma))
            {
                baza = GetDatabaseName(firma) ?? string.Empty;
            }
            List<IListaPlacItem> list = new List<IListaPlacItem>();

            // The range runs from the first day of the month to the end computed by EndOfMonth and
            // EndDay.
            DateTime od = new DateTime(rok, miesiac, 1);   // first day of the month
            DateTime do_ = od.EndOfMonth().EndDay();

            string sql = "select * FROM " + baza + ".[CDN].[ListyPlac] where [LPL_DataDo]>=" + PritenoExt.Date2SQL(od) +
                " and [LPL_DataDo]<=" + PritenoExt.Date2SQL(do_);
            Recordset rs = PritenoExt.GetConfigValue(this, sql, false);
            if (rs == null)
            {
                return list;
            }
            for (int i = 0; i < rs.RecordCount; i++)
            {
                ListaPlacItem one = new ListaPlacItem()
                {
                    ID = rs.Fields["LPL_LplId"].Value.ToInt(),
                    Kod = rs.Fields["LPL_NumerPelny"].Value.ToString(),
                    Nazwa = rs.Fields["LPL_NumerPelny"].Value.ToString(),
                    Zamknieta = this.ValueToBool(rs.Fields["LPL_Zamknieta"].Value.ToString())
                };

                list.Add(one);
                rs.MoveNext();
            }

            return list;
        }

        /// <summary>
        /// Reads Fir_Wartosc for the given Fir_Numer in the named database and converts it with
        /// ToBoolean. No recordset gives false.
        /// </summary>
        public bool DeklaracjaEnable(string baza, int fir_number)
        {
            string sql = string.Format("SELECT Fir_Wartosc FROM {0}.[CDN].[Firma] where Fir_Numer={1}", baza, fir_number);
            var rs = PritenoExt.GetConfigValue(this, sql, true);
            if (rs == null)
            {
                return false;
            }
            return rs.Fields[0].Value.ToBoolean();
        }

        public bool DocumentExist(string nrDok, object kntId)
        {
            return true;
        }

        /// <summary>
        /// Searches purchase register headers (VaN_Typ 1) in the given company's database by part
        /// of the contractor's name, by NIP, or by both. When both are given they are joined with
        /// or inside the parentheses.
        /// </summary>
        public List<RejestrVatItem> SearchInvoiceInFk(DateTime dataOd, DateTime dataDo, string firma, string nip, string nazwaKnt)
        {
            string baza = this.GetDatabaseName(firma);
            string sql = "SELECT * FROM [" + baza + "].[CDN].[VatNag] where (";

            if (!string.IsNullOrEmpty(nazwaKnt))
            {
                sql += "VaN_KntNazwa1 like '%" + SqlText(nazwaKnt) + "%'";
            }
            if (!string.IsNullOrEmpty(nazwaKnt) && !string.IsNullOrEmpty(nip))
            {
                sql += " or ";
            }
            if (!string.IsNullOrEmpty(nip))
            {
                sql += " VaN_KntNipE='" + SqlText(nip) + "'";
            }

            // The issue-date range excludes dataOd itself and includes dataDo.
            sql += ") and VaN_DataWys>" + PritenoExt.Date2SQL(dataOd) + " and VaN_DataWys<=" + PritenoExt.Date2SQL(dataDo) + " and VaN_Typ=1";

            Recordset rs = PritenoExt.GetConfigValue(this, sql, false);
            if (rs == null)
            {
                return new List<RejestrVatItem>();
            }
            List<RejestrVatItem> l = new List<RejestrVatItem>();
            for (int i = 0; i < rs.RecordCount; i++)
            {
                var r = new RejestrVatItem()
                {
                    ID = rs.Fields["VaN_VaNID"].Value.ToInt(),
                    NumerDokumentu = rs.Fields["VaN_Dokument"].Value.ToString(),
                    DataWystawienia = Convert.ToDateTime(rs.Fields["VaN_DataWys"].Value.ToString())
                };
                l.Add(r);
                rs.MoveNext();
            }

            return l;
        }

        /// <summary>
        /// Builds an interest-note print model. The ID must be an integer, and Firma supplies the
        /// sender block, so GetFirmaDane must already have run.
        /// </summary>
        public NotaOdsetkItem GetNotaOdsetkowa(object id)
        {
            long notaId;
            if (!TryGetSqlId(id, out notaId))
            {
                return null;
            }
            NotaOdsetkowa nota = (NotaOdsetkowa)Sesja.CreateObject("CDN.NotyOdsetkowe", "NON_NONId = " + notaId.ToString(CultureInfo.InvariantCulture));
            if (nota == null)
            {
                return null;
            }
            // DoZaplaty is the total minus the settled amount; for example, 500 with 200 settled
            // gives 300. The first address line adds /NrLokalu only when a flat number exists, so
            // NrDomu 5 and NrLokalu 3 give 5/3.
            NotaOdsetkItem itm = new NotaOdsetkItem()
            {
                DataDokumentu = nota.DataDok,
                FormaPlatnosci = nota.FormaPlatnosci.Nazwa,
                Numer = nota.NumerPelny,
                Termin = nota.Termin,
                Zaplacono = nota.PlatnoscDokumentu.SumaKwotRoz,
                AdresatNazwa = nota.Podmiot.NazwaPelna,
                AdresatAdres1 = nota.Podmiot.Adres.Ulica + " " + nota.Podmiot.Adres.NrDomu + (!string.IsNullOrEmpty(nota.Podmiot.Adres.NrLokalu) ? "/" + nota.Podmiot.Adres.NrLokalu : ""),
                AdresatAdres2 = nota.Podmiot.Adres.KodPocztowyZKreska + " " + nota.Podmiot.Adres.Miasto,
                KontoBankowe = nota.FormaPlatnosci.Rachunek.Akronim + "/" + nota.FormaPlatnosci.Rachunek.RachunekNr,
                Kwota = nota.KwotaCalkowita,
                DoZaplaty = nota.KwotaCalkowita - nota.PlatnoscDokumentu.SumaKwotRoz,
                NadawcaNazwa = this.Firma.Nazwa,
                NadawcaAdres1 = this.Firma.UlicaNrDomuLokalu,
                NadawcaAdres2 = this.Firma.KodPocztowy + " " + this.Firma.Miejscowosc,
                NadawcaNip = this.Firma.NIP,
                NadawcaKrs = this.Firma.Krs
            };
            foreach (NotaOdsetkowaElementClass item in nota.Elementy)
            {
                itm.Elementy.Add(new NotaOdsetkElementItem()
                {
                    Numer = item.Numer,
                    DataDo = item.DataDo,
                    DataOd = item.DataOd,
                    DniZwloki = item.Zwloka,
                    Kwota = item.Podstawa,
                    Odsetki = item.OdsetkiKwota,
                    Opis = item.Opis,
                    Stopa = item.OdsetkiStopa
                });
            }

            return itm;
        }

        /// <summary>
        /// Counts type 302 documents in the current company's database that have the same date, NIP
        /// (with dashes removed in SQL) and net total.
        /// </summary>
        public override bool FakturaSprzExist(DateTime dataDok, string nip, decimal nettoRazem)
        {
            string baza = this.GetDatabaseName(this.Firma.NazwaProgramFK);
            // The net total is written with a dot as decimal separator, so 123,45 under a comma
            // culture becomes 123.45. The NIP is compared as given, without stripping.
            string sql = "select count(*) as c from [" + baza + "].[CDN].[TraNag] where TrN_TypDokumentu=302 and TrN_DataDok=" + PritenoExt.Date2SQL(dataDok) +
                " and REPLACE(TrN_PodNipE,'-','')='" + SqlText(nip) + "' and TrN_RazemNetto=" + nettoRazem.ToString().Replace(",", ".");

            var rs = PritenoExt.GetConfigValue(this, sql, false);
            if (rs == null)
            {
                return false;
            }
            rs.MoveFirst();

            return rs.Fields["c"].Value.ToInt() > 0;
        }

        /// <summary>
        /// Pobiera ilość już pobranych dokumentów z Optimy w tym przypadku fakur z danego okresu.
        /// </summary>
        public int GetIloscDokByOkres(TypRejestru typRejestru, DateTime okres, string firma)
        {
            //typ 1 faktura zakupu
            //typ 2 faktura sprzedazy
            string okr = okres.ToString("yyyyMM");
            // Sales count VaN_Typ 2 and everything else counts 1. okres contributes only its year
            // and month, and no recordset gives 0.
            int typ = (typRejestru == TypRejestru.Sprzedaz) ? 2 : 1;
            string baza = GetDatabaseName(firma);

            string sql = string.Format("select count(*) FROM {0}.[CDN].[VatNag] where VaN_RokMies='{1}' and VaN_Typ = {2}",
                     baza, okr, typ);
            var rs = PritenoExt.GetPritenoValue(this, sql);
            if (rs != null)
            {
                return Convert.ToInt32(rs.Fields[0].Value);
            }
            return 0;
        }

        /// <summary>
        /// Builds an audit item from a KPR entry. When a linked VAT register exists, it adds the
        /// register's ID, accounting ID, VAT total and declaration month.
        /// </summary>
        public Common.FK.Items.AudytItems.ZapisyKPiR GetZapisyKPiR(string id)
        {
            CDNKPRR.IZapisKPR zapis = this.GetZapisKPR(id, this.Sesja);
            if (zapis == null)
            {
                return null;
            }
            var item = new Common.FK.Items.AudytItems.ZapisyKPiR
            {
                DataOpe = zapis.DataOpe,
                NrDokumentu = zapis.Dokument,
                NazwaKnt = zapis.Podmiot.NazwaPelna,
                KategoriaOpis = zapis.KategoriaOpis,
                Sprzedaz = zapis.Sprzedaz,
                Pozostale = zapis.Pozostale,
                Towary = zapis.Towary,
                Uboczne = zapis.Uboczne,
                Reklama = zapis.Reklama,
                Wynagrodzenie = zapis.Wynagrodz,
                Inne = zapis.Inne,
                Zaszlosci = zapis.Zaszlosci
            };

            IVAT vat = this.GetRejestrVatByKPiR(zapis.ID);
            if (vat != null)
            {
                item.RvatID = vat.ID;
                item.IdKsiegowe = vat.IdentKsieg;
                item.KwotaVat = vat.RazemVAT;
                item.DeklRokMies = vat.DeklRokMies;

                // Any exception while reading the category is ignored, so the item is still
                // returned, just without KsiegujWKoszty. With the flag set, the percent gets a
                // trailing " %", so 50 becomes "50 %".
                try
                {
                    //dodane później
                    if (vat.Kategoria.KsiegujWKoszty == 1)
                    {
                        item.KsiegujWKoszty = vat.Kategoria.KsiegujWKosztyProcent.ToString() + " %";
                    }
                }
                catch
                {
                }
            }

            item.NIP = zapis.NipE;
            item.ZapisID = zapis.ID;
            item.Lp = zapis.Lp;

            return item;
        }

        /// <summary>
        /// Builds one VaN_DeklRokMies condition for each month from okresVatOd through okresVatDo
        /// and joins them with or. Without an end date, only the start month is used.
        /// </summary>
        public override List<RejestrVatItem> GetRejestryVatByOkresVat(DateTime okresVatOd, DateTime? okresVatDo)
        {
            List<string> parametry = new List<string> { $"VaN_DeklRokMies='{okresVatOd:yyyyMM}'" };

            if (okresVatDo != null)
            {
                var start_month = okresVatOd.AddMonths(1);  // next month

                // yyyyMM strings have a fixed width, so ordinal comparison orders them by month.
                // An end two months after the start adds two more conditions, three in total,
                // while an end before the next month adds none.
                while (string.CompareOrdinal(start_month.ToString("yyyyMM"), okresVatDo.Value.ToString("yyyyMM")) <= 0)
                {
                    parametry.Add($"VaN_DeklRokMies='{start_month:yyyyMM}'");

                    start_month = start_month.AddMonths(1); // next month
                }
            }
            var sql = "select VaN_VaNID from cdn.VatNag where " + string.Join(" or ", parametry);
            var rs = PritenoExt.GetPritenoValueTable(this, sql);
            if (rs == null)
            {
                return new List<RejestrVatItem>();
            }
            List<RejestrVatItem> l = new List<RejestrVatItem>();
            foreach (System.Data.DataRow dr in rs.Rows)
            {
                string id = dr[0].ToString();
                // Each ID is loaded through GetRVatByID and added as a RejestrVatItem.
                var one = this.GetRVatByID(id);
                l.Add((RejestrVatItem)one);
            }
            return l;
        }

        /// <summary>
        /// Returns settled events of document type 1 for one party that were settled after their
        /// due date, with the settlement date inside the month of okres. They are read from the
        /// given company's database.
        /// </summary>
        public override List<PreliminarzItem> GetPreliminarzPrzeterminowaneByPodmiot(string firma, DateTime okres, string podmiotId)
        {
            string baza = GetDatabaseName(firma);
            var first_day = okres.FirstMonthDay();
            var last_day = okres.EndOfMonth().EndDay();
            long podmiot;
            if (!TryGetSqlId(podmiotId, out podmiot))
            {
                return new List<PreliminarzItem>();
            }

            var sql = "SELECT BZd_BZdID FROM " + baza + ".[CDN].[BnkZdarzenia] where BZd_DataRoz>BZd_Termin " +
                "and BZd_DataRoz>=" + PritenoExt.Date2SQL(first_day) + " and BZd_DataRoz<=" + PritenoExt.Date2SQL(last_day) + " and BZd_Rozliczono=2 and BZd_DokumentTyp = 1" +
                " and BZd_PodmiotId=" + podmiot.ToString(CultureInfo.InvariantCulture);
            var rs = PritenoExt.GetPritenoValueTable(this, sql);
            if (rs == null)
            {
                return new List<PreliminarzItem>();
            }
            List<PreliminarzItem> list = new List<PreliminarzItem>();
            foreach (System.Data.DataRow dr in rs.Rows)
            {
                list.Add(this.GetPrzeliminarzItemById(dr[0].ToString()));
            }
            return list;
        }

        public override List<PreliminarzItem> GetPreliminarzByPodmiot(DateTime okresOd, DateTime okresDo, string podmiotId)
        {
            long podmiot;
            if (!TryGetSqlId(podmiotId, out podmiot))
            {
                return new List<PreliminarzItem>();
            }
            // Selects document type 1 events for the party whose BZd_DataReal lies between the
            // start of okresOd's day and the EndDay of okresDo.
            var sql = "SELECT BZd_BZdID FROM [CDN].[BnkZdarzenia] where BZd_DokumentTyp=1 and BZd_DataReal>=" + PritenoExt.Date2SQL(okresOd.Date) +
                " and BZd_DataReal<=" + PritenoExt.Date2SQL(okresDo.EndDay()) + " and BZd_PodmiotId=" + podmiot.ToString(CultureInfo.InvariantCulture);
            var rs = PritenoExt.GetPritenoValueTable(this, sql);
            if (rs == null)
            {
                return new List<PreliminarzItem>();
            }
            List<PreliminarzItem> list = new List<PreliminarzItem>();
            foreach (System.Data.DataRow dr in rs.Rows)
            {
                list.Add(this.GetPrzeliminarzItemById(dr[0].ToString()));
            }
            return list;
        }

        /// <summary>
        /// Używany przez Kaspar.API do importu faktur
        /// </summary>
        public override IAddedObject FakturyOnlineToRvatItem(FakturyOnline f, IKontrahentItem k, ImportParams importParam)
        {
            // Importing online invoices is handed to PritenoExt.CreateRvatPriteno, which receives
            // this instance.
            return PritenoExt.CreateRvatPriteno(f, this, k, importParam);
        }
    }
}
