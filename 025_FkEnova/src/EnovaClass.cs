/*
 * Connects to Soneta business databases through one EnovaInstance, loads reference data into lists
 * on this object, and answers lookups for contractors, VAT register documents, VAT rates and
 * settlements. The constructor prepares the instance. Zaloguj or ZmienFirme then logs in and calls
 * LoadParams, which empties every cached list and refills it from the database or from Soneta
 * enums. Other members read those lists: StawkaVatBySymbol, GetKontrahentItemByAkronim,
 * DocumentsList and GetRVatByID search them, and return null entries when they are not loaded.
 * Each database query opens its own short session through Enova.CreateSession. The login state is
 * shared through the base fields USER, PASS and LOGIN_FIRM.
 */
using Common.Enums;
using Common.FK.Items;
using Common.FK.Items.Interfaces;
using Fk.Enova.Classes;
using Telrivan.API.Items;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.Logic;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.CRM;
using Soneta.Core;
using Soneta.EwidencjaVat;
using Soneta.Kadry;
using Soneta.Kasa;
using Soneta.Types;
using TypPracownika = Soneta.Kadry.TypPracownika;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Klasa połączenia z Enova365
/// </summary>
/// 

namespace Fk.Enova
{
    /// <summary>
    /// Keeps two kinds of state: the login data held in the base class, and the dictionary lists
    /// below. The lists are valid only between one LoadParams call and the next, because each
    /// LoadParams call clears them first.
    /// </summary>
    public class EnovaClass : ProgramFkBase, IDisposable, IProgramFKClass
    {
        /// <summary>
        /// Created once in the constructor. Every session in this class is opened through it, and
        /// Wyloguj unloads it.
        /// </summary>
        public EnovaInstance Enova { get; private set; }
        public List<string> RejestryZakup { get; private set; }
        public List<string> RejestrySprzedazy { get; private set; }
        /// <summary>
        /// Filled only by GetOperatorzyFirma. It stays null until that method runs.
        /// </summary>
        public List<string> Operatorzy { get; private set; }
        /// <summary>
        /// Expression-bodied, so each read builds a new empty list and anything added to it is not
        /// kept.
        /// </summary>
        public List<RachunekBnkItem> RachunkiBankowe => new List<RachunekBnkItem>();

        /// <summary>
        /// Reads operator names for the database part of firma, which is the text before the first
        /// '/'. For "Baza/Oddzial" it looks up "Baza". Any failure is logged and leaves an empty
        /// list, so Operatorzy is never null after this call.
        /// </summary>
        public void GetOperatorzyFirma(string firma)
        {
            try
            {
                var ns = firma.Split('/');
                var valOp = BusApplication.Instance[ns[0]].Operators;
                Operatorzy = valOp.ToList();
            }
            catch (Exception e)
            {
                ContextApp.AddLogEx($"Błąd pobierania operatorów Enova", e);
                Operatorzy = new List<string>();
            }
        }

        public ProgramFKTyp TypProgramu => ProgramFKTyp.Enova365;

        /// <summary>
        /// Filled by GetStawkiVat at the end of LoadParams. StawkaVatBySymbol and StawkaVatByName
        /// search only this list, so they return null until a load with parameters has run.
        /// </summary>
        public List<StawkaVat> NazwyStawekVat { get; private set; } = new List<StawkaVat>();
        /// <summary>
        /// Replaced on every login and company change, even when the dictionaries are not loaded.
        /// </summary>
        public FirmaDane Firma { get; set; }
        /// <summary>
        /// Holds purchase-service document definitions, and the next list holds sales-service ones.
        /// Both are filled by GetDefinicjeDokumentow.
        /// </summary>
        public List<DaneIdKodClass> DefinicjeDokZakup { get; private set; } = new List<DaneIdKodClass>();
        public List<DaneIdKodClass> DefinicjeDokSprzedaz { get; private set; } = new List<DaneIdKodClass>();
        /// <summary>
        /// Holds one entry per OdliczeniaVAT value. Wartosc is the underlying integer and Nazwa is
        /// the caption text.
        /// </summary>
        public List<DaneClass> Odliczenia { get; private set; } = new List<DaneClass>();
        /// <summary>
        /// Holds filtered RodzajZakupuVAT values, and the next list holds RodzajSprzedazyVAT
        /// values. See GetRodzaj for the value limits.
        /// </summary>
        public List<DaneClass> RodzajZakup { get; private set; } = new List<DaneClass>();
        public List<DaneClass> RodzajSprzedaz { get; private set; } = new List<DaneClass>();




        public List<string> OpisyZakup { get; private set; } = new List<string>();
        public List<string> OpisySprzedaz { get; private set; } = new List<string>();
        public List<DaneClass> RodzajPodmiotu { get; private set; } = new List<DaneClass>();
        public List<DaneClass> StatusPodmiotu { get; private set; } = new List<DaneClass>();
        /// <summary>
        /// Always holds the two fixed entries built in LoadGrupyPoz.
        /// </summary>
        public List<DaneClass> GrupyPoz { get; private set; } = new List<DaneClass>();
        public List<DaneIdKodClass> DefinicjePowstaniaObowZakup { get; private set; } = new List<DaneIdKodClass>();
        public List<DaneIdKodClass> DefinicjePowstaniaObowSprzedaz { get; private set; } = new List<DaneIdKodClass>();
        /// <summary>
        /// Holds only payment methods that are not blocked, with the database ID in Wartosc.
        /// GetRVatByID matches payments against it by that ID.
        /// </summary>
        public List<DaneClass> SposobZaplaty { get; private set; } = new List<DaneClass>();
        /// <summary>
        /// Holds only records that are not blocked, keyed by ID in Wartosc.
        /// SearchEwidencjaSPBySposobZapl and EwidencjaSPDefault return entries from this list, not
        /// new objects.
        /// </summary>
        public List<DaneClass> EwidencjeSP { get; private set; } = new List<DaneClass>();

        public EnovaClass()
        {
            Enova = new EnovaInstance();
            // Runs after the instance exists and before any login, so the Soneta types are
            // available when Zaloguj first opens a session.
            EnovaInstance.LoadEnovaAssemblies();
        }


        /// <summary>
        /// Expects firma as "database" or "database/slave". For "Baza/Oddzial" it logs in to "Baza"
        /// and then to the slave database "Oddzial". With more than one '/', only the first part is
        /// used and no slave login happens, because the array length is not 2. Any exception
        /// returns false, with the exception message in err.
        /// </summary>
        public bool Zaloguj(string server, string firma, string user, string pass, bool winAuth, object dodatkowe, out string err)
        {
            try
            {
                // The credentials are stored before the login is tried. ZmienFirme reuses them
                // later without asking for them again.
                USER = user;
                PASS = pass;
                LOGIN_FIRM = firma;
                var ns = firma.Split('/');
                Enova.InitializeAndLogIn(ns[0], user, pass);
                if (ns.Length == 2)
                {
                    Enova.LoginToSlaveDb(ns[1], user, pass);
                }

                // After login, lists the database items known to the business module and adds the
                // name of each item that is not the current database to SlaveDb.
                using (var sessionBiz = Enova.CreateSession(false, false))
                {
                    var dbi = BusinessModule.GetInstance(sessionBiz);
                    foreach (DBItem dBItem in dbi.DBItems)
                    {
                        if (!dBItem.IsSelfDBItem) SlaveDb.Add(dBItem.Name);
                    }

                }

                // Dictionaries are loaded before OnLogin, so code reacting to the login already
                // sees filled lists.
                LoadParams(true);
                OnLogin();
                err = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            }
        }

        public bool Zaloguj(string user, string pass, IModuleClass modules)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// ResetVars empties the shared lists first, then Firma is always reloaded. When
        /// with_params is false the dictionaries are left empty. GetKontrahenci runs first, because
        /// DocumentsList and GetKontrahentItemByAkronim resolve contractors from KontrahenciList.
        /// </summary>
        private void LoadParams(bool with_params)
        {
            ResetVars();
            Firma = GetFirmaDane(true);
            if (with_params)
            {
                GetKontrahenci();
                GetDefinicjeDokumentow();
                GetOdliczenia();
                GetRodzaj();
                LoadOpisy();
                LoadRodzajPodmiotu();
                LoadStatusPodmiotu();
                LoadDefinicjePowstaniaObow();
                LoadSposobZaplaty();
                LoadEwidencjeSP();
                LoadGrupyPoz();
                GetKodyJpkVat();
                NazwyStawekVat = GetStawkiVat();
            }
        }
        /// <summary>
        /// Only unloads the instance. The cached lists keep their content until the next LoadParams
        /// or Dispose.
        /// </summary>
        public void Wyloguj()
        {
            Enova?.Unload();
        }
        /// <summary>
        /// With no stored USER it cannot log in silently, so it shows the login dialog and reports
        /// whether that dialog returned a result. Otherwise it logs in to p.Firma with the stored
        /// credentials. Unlike Zaloguj, it neither adds to SlaveDb nor calls OnLogin. LOGIN_FIRM
        /// changes only after the login calls succeed, so a failed switch keeps the old name.
        /// Errors are logged and return false.
        /// </summary>
        public bool ZmienFirme(ZmienFirmeParam p)
        {
            try
            {
                if (string.IsNullOrEmpty(USER)) return ShowLoginDialog(p.Firma);
                var ns = p.Firma.Split('/');
                Enova.InitializeAndLogIn(ns[0], USER, PASS);
                if (ns.Length == 2)
                {
                    Enova.LoginToSlaveDb(ns[1], USER, PASS);
                }
                LOGIN_FIRM = p.Firma;
                LoadParams(p.WithParams);
                return true;
            }
            catch (Exception ex)
            {
                ContextApp.AddLog($"Błąd2 [Enova->ZmienFirme]\n{ex.Message}");
                return false;
            }
        }
        /// <summary>
        /// Builds the dialog by reflection. LoginDialogType needs a constructor taking (this,
        /// firma) and must implement ILoginFkDialog. When called from ZmienFirme, a failure here is
        /// caught there and gives false.
        /// </summary>
        private bool ShowLoginDialog(string firma)
        {
            var dlg = (ILoginFkDialog)Activator.CreateInstance(LoginDialogType, this, firma);
            return dlg.ShowLoginDlg() != null;
        }
        /// <summary>
        /// Returns the plain database names registered in the application, without any "/slave"
        /// suffix.
        /// </summary>
        protected override List<string> GetFirmyAll()
        {
            var lista = new List<string>();
            foreach (Database database in Soneta.Business.App.BusApplication.Instance)
            {
                lista.Add(database.Name);
            }
            return lista;
        }




        /// <summary>
        /// Rebuilds the cache from the full contractor table in one session, mapping every row to
        /// KontrahentEnovaItem. The Clear keeps the same list instance, unlike the other loaders.
        /// </summary>
        public void GetKontrahenci()
        {
            KontrahenciList.Clear();
            using (var sessionBiz = Enova.CreateSession(false, false))
            {
                CRMModule crmModule = CRMModule.GetInstance(sessionBiz);
                var kntL = crmModule.Kontrahenci;
                foreach (Kontrahent knt in kntL)
                {
                    var item = GetKontrahentEnovaItem(knt);
                    KontrahenciList.Add(item);
                }
            }
        }

        /// <summary>
        /// Plain mapping without the two subject-kind fields. It serves only the NIP lookup
        /// GetKontrahentItem(string).
        /// </summary>
        private KontrahentItem GetKontrahentItem(Kontrahent knt)
        {
            var item = new KontrahentItem
            {
                Akronim = knt.Kod,
                ID = knt.ID,
                NIP = knt.NIP,
                PESEL = knt.PESEL,
                Ulica = knt.Adres.Ulica,
                Miejscowosc = knt.Adres.Miejscowosc,
            };
            item.UstawNazwe(knt.Nazwa);
            return item;
        }

        /// <summary>
        /// The two casts convert by underlying numeric value, so each RodzajPodmiotuEnov value must
        /// match the Soneta value with the same number.
        /// </summary>
        private KontrahentEnovaItem GetKontrahentEnovaItem(Kontrahent knt)
        {
            var item = new KontrahentEnovaItem
            {
                Akronim = knt.Kod,
                ID = knt.ID,
                NIP = knt.NIP,
                PESEL = knt.PESEL,
                Ulica = knt.Adres.Ulica,
                Miejscowosc = knt.Adres.Miejscowosc,
                RodzajPodmiotu = (RodzajPodmiotuEnov)knt.RodzajPodmiotu,
                RodzajPodmiotuZakup = (RodzajPodmiotuEnov)knt.RodzajPodmiotuZakup
            };
            item.UstawNazwe(knt.Nazwa);
            return item;
        }

        /// <summary>
        /// Zwraca dane firmy
        /// </summary>
        /// <param name="dodatkowe">Czy wczytać właścicieli</param>
        /// <returns></returns>
        public FirmaDane GetFirmaDane(bool dodatkowe)
        {
            var item = new FirmaDane();
            using (var session = Enova.CreateSession(true, false))
            {
                CoreModule coreModule = CoreModule.GetInstance(session);
                var firmaNode = coreModule.Config.Firma;
                item.NazwaProgramFK = LOGIN_FIRM;
                item.Nazwa1 = firmaNode.Pieczątka.Nazwa;
                item.Active = true;
                item.RodzajKsiegowosci = RodzajKsiegowosci.Vat;
                item.BiezacyOkresObrach = DateTime.Now.Year;
                // The stamp NIP is stored without dashes, so "123-456-78-90" becomes "1234567890".
                item.NIP = firmaNode.Pieczątka.NIP.Replace("-", "");

                item.KodPocztowy = firmaNode.AdresSiedziby.KodPocztowyS;
                item.Miejscowosc = firmaNode.AdresSiedziby.Miejscowosc;
                item.NrDomu = firmaNode.AdresSiedziby.NrDomu;
                item.NrLokalu = firmaNode.AdresSiedziby.NrLokalu;
                item.Poczta = firmaNode.AdresSiedziby.Poczta;
                item.Ulica = firmaNode.AdresSiedziby.Ulica;
                item.Kraj = firmaNode.AdresSiedziby.Kraj;
                item.Powiat = firmaNode.AdresSiedziby.Powiat;
                item.Gmina = firmaNode.AdresSiedziby.Gmina;
                item.Wojewodztwo = firmaNode.AdresSiedziby.Wojewodztwo.ToString();

                item.OsobaFizyczna = firmaNode.DaneEwidencyjne.OsobaFizyczna;
                UrzadSkarbowy uSkarb = Soneta.CRM.CRMModule.GetInstance(session).Config.Urzędy.UrządSkarbowy;
                var dklConfig = Soneta.Deklaracje.DeklaracjeModule.GetInstance(session).Config;
                item.Vat9M = false;
                item.UrzadCelnyAKCWW = "";
                item.AKCWW = false;
                // With no tax office configured, the three office code fields keep their FirmaDane
                // defaults.
                if (uSkarb != null)
                {
                    item.UrzadSkarbowyVAT7 = uSkarb.Kod;
                    item.UrzadSkarbowyPIT8A = uSkarb.Kod;
                    item.UrzadSkarbowy = uSkarb.Kod;
                }

                // These declaration flags and the empty texts below are constants for every
                // company.
                item.PIT4 = true;
                item.CIT2 = false;
                item.PIT8A = false;
                item.VAT7 = true;
                item.VATUE = false;
                item.PIT5 = false;
                item.PIT5L = false;
                item.DRA = true;
                item.TypDokumentuDlaDeklaracji = "";
                item.FormaPlatnosciDlaDeklaracji = "";
                item.IzbaCelnaAKCWW = "";
                item.OsobaFizyczna = coreModule.Config.Firma.DaneEwidencyjne.OsobaFizyczna;
            }
            if (dodatkowe)
            {
                item.Wlasciciele = GetWlasciciele();
                item.WlascicieleLoaded = true;
            }

            return item;
        }
        /// <summary>
        /// Goes through employees in the WgWlasciciel index and keeps only types Wspolnik and
        /// Współpracownik. Personal data comes from the history record valid today. ZUS fields,
        /// RodzajDokumentu and Aktywny get fixed values.
        /// </summary>
        public List<Wspolnik> GetWlasciciele()
        {
            var lista = new List<Wspolnik>();
            using (var session = Enova.CreateSession(true, false))
            {
                foreach (var pr in KadryModule.GetInstance(session).Pracownicy.WgWlasciciel)
                {
                    if (pr.Typ == TypPracownika.Wspolnik || pr.Typ == TypPracownika.Współpracownik)
                    {
                        var item = new Wspolnik
                        {
                            Nazwisko = pr.Nazwisko,
                            Imie = pr.Imie
                        };
                        // Uses the history entry for today's date, so a change of address dated in
                        // the future is not picked up yet.
                        var hist = pr.Historia[Date.Today];
                        item.Imie2 = hist.ImieDrugie;
                        item.ImieOjca = hist.ImieOjca;
                        item.NazwiskoRodoweMatki = hist.NazwiskoRodoweMatki;
                        item.IdDokumentu = hist.Dokument.SeriaNumer;
                        // The bank account and, further down, the tax office code are set only
                        // when present. Otherwise they keep the Wspolnik defaults.
                        if (pr.DomyslnyRachunek != null) item.KontoBankowe = pr.DomyslnyRachunek.Rachunek.Numer.Numer;
                        item.MiejsceUrodzenia = hist.Urodzony.Miejsce;
                        item.Narodowosc = hist.Obywatelstwo.Nazwa;
                        item.Nip = hist.NIP;
                        item.PESEL = hist.PESEL;
                        item.PlatnikID = string.Empty;
                        item.RodzajDokumentu = "Dowód osobisty";
                        item.TypPitu = 0;
                        if (hist.Podatki.UrzadSkarbowy != null) item.KodUS = hist.Podatki.UrzadSkarbowy.Kod;
                        item.TypZus = 0;
                        item.ZusID = 0;
                        item.KontoZus = string.Empty;
                        item.ZusPreferenceEnd = DateTime.MinValue;
                        item.Ulica = hist.AdresZameldowania.Ulica;
                        item.NrDomu = hist.AdresZameldowania.NrDomu;
                        item.NrLokalu = hist.AdresZameldowania.NrLokalu;
                        item.Miasto = hist.AdresZameldowania.Miejscowosc;
                        item.KodPocztowy = hist.AdresZameldowania.KodPocztowyS;
                        item.Gmina = hist.AdresZameldowania.Gmina;
                        item.Powiat = hist.AdresZameldowania.Powiat;
                        item.Poczta = hist.AdresZameldowania.Poczta;
                        item.Wojewodztwo = hist.AdresZameldowania.Wojewodztwo.ToString();
                        item.Notatki = string.Empty;
                        item.Aktywny = true;
                        lista.Add(item);

                    }
                }

            }
            return lista;
        }


        /// <summary>
        /// Matches NIP exactly as passed, with no removal of dashes. When several contractors share
        /// the NIP, the first row of the index wins. Returns null when there is no match.
        /// </summary>
        public Kontrahent GetKontrahent(string nip)
        {
            using (var session = Enova.CreateSession(true, false))
            {
                SubTable s = CRMModule.GetInstance(session).Kontrahenci.WgNIP[nip];
                if (s.Count > 0)
                {
                    Kontrahent k = (Kontrahent)s.ToArray()[0];
                    return k;
                }
            }
            return null;
        }
        /// <summary>
        /// Same lookup as GetKontrahent, but mapped to a plain KontrahentItem.
        /// </summary>
        public KontrahentItem GetKontrahentItem(string nip)
        {
            using (var session = Enova.CreateSession(true, false))
            {
                SubTable s = CRMModule.GetInstance(session).Kontrahenci.WgNIP[nip];
                if (s.Count > 0)
                {
                    Kontrahent k = (Kontrahent)s.ToArray()[0];
                    return GetKontrahentItem(k);
                }
            }
            return null;
        }

        /// <summary>
        /// Queries the database by code, unlike GetKontrahentItemByAkronim, which searches only the
        /// cached KontrahenciList.
        /// </summary>
        public KontrahentEnovaItem GetKontrahentByAkronim(string kod)
        {
            using (var session = Enova.CreateSession(true, false))
            {
                var cr = CRMModule.GetInstance(session);
                var k = cr.Kontrahenci.WgKodu[kod];
                return GetKontrahentEnovaItem(k);
            }
        }

        /// <summary>
        /// Returns null when the code is missing or the cache was not loaded. The cast matches what
        /// GetKontrahenci stores.
        /// </summary>
        public override IKontrahentItem GetKontrahentItemByAkronim(string kod)
        {
            return (KontrahentEnovaItem)KontrahenciList.FirstOrDefault(a => a.Akronim == kod);
        }

        /// <summary>
        /// Sprawdza czy istnieje kontrahent o wskazanym NIP
        /// </summary>
        /// <param name="nip">NIP</param>
        /// <returns></returns>
        public bool KontrahentExist(string nip)
        {
            using (var session = Enova.CreateSession(true, false))
            {
                SubTable s = CRMModule.GetInstance(session).Kontrahenci.WgNIP[nip];
                return s.Count > 0;
            }
        }


        /// <summary>
        /// Skips blocked rates. Nazwa takes the rate code, which the StawkaVat lookups match as
        /// text like "23%". Wartosc is Procent times 100, so a rate with Procent 0.23 gives 23.
        /// </summary>
        private List<StawkaVat> GetStawkiVat()
        {
            var lista = new List<StawkaVat>();
            using (var session = Enova.CreateSession(true, false))
            {
                foreach (DefinicjaStawkiVat row in CoreModule.GetInstance(session).DefStawekVat)
                {
                    if (row.Zablokowane == false)
                    {
                        StawkaVat stv = new StawkaVat
                        {
                            ID = row.ID,
                            Nazwa = row.Kod,
                            Wartosc = (decimal)row.Stawka.Procent * 100
                        };
                        lista.Add(stv);
                    }
                }
            }
            return lista;
        }
        /// <summary>
        /// Uses the caller's session, so the returned row belongs to that session. The same holds
        /// for the lookup by code below.
        /// </summary>
        public DefinicjaStawkiVat GetStawkaVATByID(int id, Session session)
        {
            return CoreModule.GetInstance(session).DefStawekVat[id];
        }
        public DefinicjaStawkiVat GetStawkaVATByKod(string kod, Session session)
        {
            return CoreModule.GetInstance(session).DefStawekVat.WgKodu[kod];
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException when the row with this id is not a
        /// purchase register header.
        /// </summary>
        public NagEwidencjiVATZakup GetRejestrVat(int id_dok)
        {
            using (var session = Enova.CreateSession(false, false))
            {
                EwidencjaVatModule ewidencjaVatModule = EwidencjaVatModule.GetInstance(session);
                var dok = ewidencjaVatModule.NagEwidencjiVATT[id_dok];
                NagEwidencjiVATZakup dokument = (NagEwidencjiVATZakup)dok;
                return dokument;
            }
        }
        /// <summary>
        /// Convert.ToInt32 throws FormatException for non-numeric text and maps null to 0.
        /// </summary>
        public DokEwidencji GetDocumentHandl(string id_dok)
        {
            using (var sessionBiz = Enova.CreateSession(false, false))
            {
                var bm = CoreModule.GetInstance(sessionBiz);
                var doc = bm.DokEwidencja[Convert.ToInt32(id_dok)];
                return doc;
            }
        }

        /// <summary>
        /// Returns the first document with this number, cast to ZakupEwidencja, or null when none
        /// exists.
        /// </summary>
        public ZakupEwidencja GetZakupEwidencja(string nr_dok)
        {
            using (var session = Enova.CreateSession(false, false))
            {
                CoreModule c = CoreModule.GetInstance(session);
                foreach (var docZakup in c.DokEwidencja.WgNumeruDokumentu[nr_dok])
                {
                    return (ZakupEwidencja)docZakup;
                }
            }
            return null;
        }

        /// <summary>
        /// Sprawdza czy istnieje rejestr VAT o wskazanym numerze
        /// </summary>
        /// <param name="numer">Numer rejestru</param>
        /// <returns></returns>
        public bool RejestrExist(string numer)
        {
            using (var session = Enova.CreateSession(false, false))
            {
                SubTable s = EwidencjaVatModule.GetInstance(session).NagEwidencjiVATT.WgNumerDokumentu[numer];
                return s.Count > 0;
            }
        }

        /// <summary>
        /// Pobiera definicje dokumentow
        /// </summary>
        private void GetDefinicjeDokumentow()
        {
            DefinicjeDokZakup = new List<DaneIdKodClass>();
            DefinicjeDokSprzedaz = new List<DaneIdKodClass>();
            using (var session = Enova.CreateSession(false, false))
            {
                var manager = CoreModule.GetInstance(session);
                foreach (DefinicjaDokumentu d in manager.DefDokumentow.WgTypu[TypDokumentu.UsługaZakupu])
                {
                    DefinicjeDokZakup.Add(GetDef(d));
                }
                foreach (DefinicjaDokumentu d in manager.DefDokumentow.WgTypu[TypDokumentu.UsługaSprzedaży])
                {
                    DefinicjeDokSprzedaz.Add(GetDef(d));
                }
            }
        }
        public string GetDocumentNumerFromDef(DaneIdKodClass def)
        {
            using (var session = Enova.CreateSession(false, false))
            {
                var doc = CoreModule.GetInstance(session).DefDokumentow.WgSymbolu[def.Kod];
            }
            return string.Empty;
        }
        /// <summary>
        /// Passes ID, Symbol, Nazwa and Domyslna to DaneIdKodClass, in that order.
        /// </summary>
        private DaneIdKodClass GetDef(DefinicjaDokumentu d)
        {
            return new DaneIdKodClass(d.ID, d.Symbol, d.Nazwa, d.Domyslna);
        }

        private void GetOdliczenia()
        {
            Odliczenia = new List<DaneClass>();
            foreach (OdliczeniaVAT enumValue in Enum.GetValues(typeof(OdliczeniaVAT)))
            {
                DaneClass d = new DaneClass
                {
                    Wartosc = (int)enumValue,
                    Nazwa = CaptionAttribute.EnumToString(enumValue)
                };
                Odliczenia.Add(d);
            }
        }
        /// <summary>
        /// Purchase kinds keep values up to 9 except 7, so 8 is kept while 7 and 10 are dropped.
        /// Sales kinds keep values up to 12. Both lists use the underlying integer as Wartosc.
        /// </summary>
        private void GetRodzaj()
        {
            RodzajZakup = new List<DaneClass>();
            RodzajSprzedaz = new List<DaneClass>();
            foreach (var enumValue in Enum.GetValues(typeof(RodzajZakupuVAT)))
            {
                if ((int)enumValue <= 9 && !((int)enumValue == 7))
                {
                    var d = new DaneClass
                    {
                        Wartosc = (int)enumValue,
                        Nazwa = CaptionAttribute.EnumToString((Enum)enumValue)
                    };
                    RodzajZakup.Add(d);

                }
            }
            foreach (var enumValue in Enum.GetValues(typeof(RodzajSprzedazyVAT)))
            {
                if ((int)enumValue <= 12)
                {
                    var d = new DaneClass
                    {
                        Wartosc = (int)enumValue,
                        Nazwa = CaptionAttribute.EnumToString((Enum)enumValue)
                    };
                    RodzajSprzedaz.Add(d);
                }
            }
        }


        /// <summary>
        /// Takes the values of the two business dictionaries named "Opis zakupu" and "Opis
        /// sprzedaży", replacing both lists.
        /// </summary>
        private void LoadOpisy()
        {
            using (var session = Enova.CreateSession(false, false))
            {
                var sm = BusinessModule.GetInstance(session);
                OpisyZakup = sm.Dictionary.GetValues("Opis zakupu").ToList();
                OpisySprzedaz = sm.Dictionary.GetValues("Opis sprzedaży").ToList();
            }
        }

        private void LoadRodzajPodmiotu()
        {
            RodzajPodmiotu = new List<DaneClass>();
            foreach (var enumValue in Enum.GetValues(typeof(RodzajPodmiotu)))
            {
                var d = new DaneClass
                {
                    Wartosc = (int)enumValue,
                    Nazwa = CaptionAttribute.EnumToString((Enum)enumValue)
                };
                RodzajPodmiotu.Add(d);
            }
        }

        private void LoadStatusPodmiotu()
        {
            StatusPodmiotu = new List<DaneClass>();
            foreach (var enumValue in Enum.GetValues(typeof(StatusPodmiotu)))
            {
                var d = new DaneClass
                {
                    Wartosc = (int)enumValue,
                    Nazwa = CaptionAttribute.EnumToString((Enum)enumValue)
                };
                StatusPodmiotu.Add(d);
            }
        }
        /// <summary>
        /// Fixed list that is not read from the database: "-" with value 0 and "MPP" with value 1.
        /// </summary>
        private void LoadGrupyPoz()
        {
            GrupyPoz = new List<DaneClass>
            {
                new DaneClass{ Nazwa="-", Wartosc=0 },
                new DaneClass{ Nazwa="MPP", Wartosc=1 },
            };
        }

        /// <summary>
        /// Maps each VAT procedure type to a Rodzaj and Typ pair. Types not handled in the switch
        /// keep Nieokreslony and Sprzedaz but are still added. Blocked entries are not filtered out
        /// here, unlike the other loaders.
        /// </summary>
        private void GetKodyJpkVat()
        {
            KodyJpkVat = new List<KodJPKVatItem>();
            using (var session = Enova.CreateSession(true, false))
            {
                var manager = CoreModule.GetInstance(session);
                foreach (ProceduraVAT d in manager.ProceduryVAT)
                {
                    var kodRodzaj = JpkKodRodzaj.Nieokreslony;
                    var kodTyp = JpkKodTyp.Sprzedaz;
                    switch (d.Typ)
                    {
                        case TypProceduryVAT.KodySprzedazy:
                            kodRodzaj = JpkKodRodzaj.Kod;
                            kodTyp = JpkKodTyp.Sprzedaz;
                            break;
                        case TypProceduryVAT.ZakupTowaryUslugi:
                            kodRodzaj = JpkKodRodzaj.Dowod;
                            kodTyp = JpkKodTyp.TowaryUsługi;
                            break;
                        case TypProceduryVAT.ZakupWKosztachRazem:
                            kodRodzaj = JpkKodRodzaj.Dowod;
                            kodTyp = JpkKodTyp.Zakup;
                            break;
                        case TypProceduryVAT.ProceduryTowaryUslugi:
                            kodRodzaj = JpkKodRodzaj.Procedura;
                            kodTyp = JpkKodTyp.TowaryUsługi;
                            break;
                        case TypProceduryVAT.ProceduryZakupu:
                            kodRodzaj = JpkKodRodzaj.Procedura;
                            kodTyp = JpkKodTyp.Zakup;
                            break;
                    }
                    KodyJpkVat.Add(new KodJPKVatItem
                    {
                        Kod = d.Symbol,
                        Nazwa = d.Nazwa,
                        Id = d.ID,
                        Typ = kodTyp,
                        Rodzaj = kodRodzaj
                    });

                }
            }
        }
        /// <summary>
        /// Returns true only when a document with this number has a Podmiot whose ID equals kntId.
        /// Equals compares against kntId as an object, so kntId must have the same runtime numeric
        /// type as the ID. A string such as "5" never matches.
        /// </summary>
        public bool DocumentExist(string numer, object kntId)
        {
            using (var session = Enova.CreateSession(true, false))
            {
                var sTab = CoreModule.GetInstance(session).DokEwidencja.WgNumeruDokumentu[numer];
                foreach (DokEwidencji itm in sTab)
                {
                    if (itm.Podmiot.ID.Equals(kntId))
                        return true;
                }
            }
            return false;

        }
        /// <summary>
        /// Reads every document of the chosen type and filters in memory by the year and month of
        /// DataDokumentu. The day of okres is ignored. Podmiot comes from the cached
        /// KontrahenciList and is null when that list is not loaded.
        /// </summary>
        public List<RejestrVatEnovaItem> DocumentsList(TypRejestru typ, DateTime okres)
        {
            var lista = new List<RejestrVatEnovaItem>();
            var okre = new YearMonth(okres.Year, okres.Month);
            using (var session = Enova.CreateSession(true, false))
            {
                var c = CoreModule.GetInstance(session);
                SubTable sTab = null;
                if (typ == TypRejestru.Zakup)
                {
                    sTab = c.DokEwidencja.WgTyp[TypDokumentu.UsługaZakupu];
                }
                else
                {
                    sTab = c.DokEwidencja.WgTyp[TypDokumentu.UsługaSprzedaży];
                }
                // The foreach casts each row to HandlowyEwidencja, so a row of another type in
                // this index throws.
                foreach (HandlowyEwidencja d in sTab)
                {
                    if (d.DataDokumentu.ToYearMonth() == okre)
                    {
                        RejestrVatEnovaItem item = new RejestrVatEnovaItem
                        {
                            ID = d.ID,
                            DataEwidencji = d.DataEwidencji,
                            DataOperacji = d.DataOperacji,
                            DataWplywu = d.DataWplywu,
                            DataWystawienia = d.DataDokumentu,
                            DataZaewidencjonowania = d.DataZaewidencjonowania,
                            Dokument = d.NumerDokumentu,
                            NumerDokumentu = d.Numer.NumerPelny,
                            NumerDodatkowy = d.NumerDodatkowy,
                            Opis = d.Opis,
                            Podmiot = (KontrahentEnovaItem)KontrahenciList.FirstOrDefault(q => q.ID == d.Podmiot.ID),
                            Wartosc = d.Wartosc.Value,
                        };
                        lista.Add(item);
                    }
                }
            }
            return lista;
        }
        /// <summary>
        /// The ToList runs inside the session, so the elements are collected before the session
        /// closes.
        /// </summary>
        public List<ElemEwidencjiVAT> GetPozycjeVatFromDok(string nr)
        {
            using (var session = Enova.CreateSession(true, false))
            {
                var vat = EwidencjaVatModule.GetInstance(session);

                return vat.EleEwidencjiVATT.WgNumerDokumentu[nr].Cast<ElemEwidencjiVAT>().ToList();

            }
        }
        /// <summary>
        /// Skips blocked definitions. Purchase and sales registration types go to separate lists,
        /// and any other type is dropped. The display name is the code followed by the
        /// PowstanieObowiazku value in brackets, for example "ABC (x)".
        /// </summary>
        public void LoadDefinicjePowstaniaObow()
        {
            DefinicjePowstaniaObowZakup = new List<DaneIdKodClass>();
            DefinicjePowstaniaObowSprzedaz = new List<DaneIdKodClass>();
            using (var session = Enova.CreateSession(true, false))
            {
                var sm = EwidencjaVatModule.GetInstance(session);
                foreach (DefinicjaPowstaniaObowiazkuVAT i in sm.DefinicjePOVAT)
                {
                    if (i.Blokada)
                        continue;
                    if (i.Typ == TypTytułuObowiązkuVAT.ZaewidencjonowanieDokumentuZakupu)
                    {
                        DefinicjePowstaniaObowZakup.Add(new DaneIdKodClass(i.ID, i.Kod, $"{i.Kod} ({i.PowstanieObowiazku.ToString()})"));
                    }
                    else if (i.Typ == TypTytułuObowiązkuVAT.ZaewidencjonowanieDokumentuSprzedazy)
                    {
                        DefinicjePowstaniaObowSprzedaz.Add(new DaneIdKodClass(i.ID, i.Kod, $"{i.Kod} ({i.PowstanieObowiazku.ToString()})"));
                    }
                }
            }
        }
        /// <summary>
        /// Keeps only payment methods that are not blocked, using the ID as Wartosc.
        /// </summary>
        private void LoadSposobZaplaty()
        {
            SposobZaplaty = new List<DaneClass>();
            using (var session = Enova.CreateSession(true, false))
            {
                var kas = KasaModule.GetInstance(session);
                foreach (SposobZaplaty sp in kas.SposobyZaplaty)
                {
                    if (sp.Blokada == false)
                    {
                        DaneClass d = new DaneClass
                        {
                            Wartosc = sp.ID,
                            Nazwa = sp.Nazwa
                        };
                        SposobZaplaty.Add(d);
                    }
                }
            }
        }
        /// <summary>
        /// Keeps only records that are not blocked, using the ID as Wartosc.
        /// </summary>
        private void LoadEwidencjeSP()
        {
            EwidencjeSP = new List<DaneClass>();
            using (var session = Enova.CreateSession(true, false))
            {
                var kas = KasaModule.GetInstance(session);
                foreach (EwidencjaSP sp in kas.EwidencjeSP)
                {
                    if (sp.Blokada == false)
                    {
                        DaneClass d = new DaneClass
                        {
                            Wartosc = sp.ID,
                            Nazwa = sp.Nazwa
                        };
                        EwidencjeSP.Add(d);
                    }
                }
            }
        }
        /// <summary>
        /// Stops at the first database record whose payment method ID matches, then returns the
        /// cached entry with that ID. The result is null when nothing matches, when the matching
        /// record is blocked and so absent from EwidencjeSP, or when the cache is not loaded.
        /// </summary>
        public DaneClass SearchEwidencjaSPBySposobZapl(int id_sp_zapl)
        {
            using (var session = Enova.CreateSession(true, false))
            {
                var kas = KasaModule.GetInstance(session);
                foreach (EwidencjaSP sp in kas.EwidencjeSP)
                {
                    if (sp.SposobZaplaty.ID == id_sp_zapl)
                        return EwidencjeSP.FirstOrDefault(g => g.Wartosc == sp.ID);
                }
            }
            return null;
        }
        /// <summary>
        /// Works like SearchEwidencjaSPBySposobZapl, but picks the first record marked Domyslny.
        /// </summary>
        public DaneClass EwidencjaSPDefault()
        {
            using (var session = Enova.CreateSession(true, false))
            {
                var kas = KasaModule.GetInstance(session);
                foreach (EwidencjaSP sp in kas.EwidencjeSP)
                {
                    if (sp.Domyslny)
                        return EwidencjeSP.FirstOrDefault(g => g.Wartosc == sp.ID);
                }
            }
            return null;
        }

        /// <summary>
        /// Nulls only the dictionary lists. Enova, KontrahenciList, KodyJpkVat and NazwyStawekVat
        /// are untouched. ResetVars calls Clear on these lists, so no LoadParams may follow this
        /// call.
        /// </summary>
        public void Dispose()
        {
            DefinicjeDokZakup = null;
            DefinicjeDokSprzedaz = null;
            Odliczenia = null;
            RodzajZakup = null;
            RodzajSprzedaz = null;
            OpisyZakup = null;
            OpisySprzedaz = null;
            RodzajPodmiotu = null;
            StatusPodmiotu = null;
            GrupyPoz = null;
            DefinicjePowstaniaObowZakup = null;
            DefinicjePowstaniaObowSprzedaz = null;
            SposobZaplaty = null;
            EwidencjeSP = null;
        }

        /// <summary>
        /// Returns null when id is not numeric, when the row is missing, or when the row is not a
        /// HandlowyEwidencja, because the as cast yields null in that case.
        /// </summary>
        public object GetDocumentById(string id, params string[] p)
        {
            try
            {
                var session = Enova.CreateSession(true, false);
                var k = CoreModule.GetInstance(session).DokEwidencja[Convert.ToInt32(id)] as HandlowyEwidencja;
                return k;
            }
            catch
            {
                return null;
            }
        }



        /// <summary>
        /// Selects documents whose DataDokumentu lies between the first and last day of the current
        /// month. It passes each document's contractor NIP and number to ContextApp.SendWzorceSoap.
        /// Any exception ends the loop without a log entry.
        /// </summary>
        protected override void SendWzorce()
        {
            try
            {
                using (var session = Enova.CreateSession(false, false))
                {

                    var dt = DateTime.Today.AddMonths(0);

                    CoreModule m = CoreModule.GetInstance(session);
                    var ft = new FromTo((Date)Common.Functions.CustomDateTime.FirstMonthDay(dt), (Date)Common.Functions.CustomDateTime.LastMonthDay(dt));
                    RowCondition rW = new FieldCondition.Contain("DataDokumentu", ft);
                    foreach (DokEwidencji item in m.DokEwidencja.WgData[rW])
                    {
                        ContextApp.SendWzorceSoap(item.Podmiot.NIP, item.NumerDokumentu);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The id must be numeric text, because it is converted with Convert.ToInt32 before the
        /// index lookup.
        /// </summary>
        public PreliminarzItem GetPrzeliminarzItemById(string id)
        {
            PreliminarzItem pri = null;
            using (var session = Enova.CreateSession(false, false))
            {
                var bm = KasaModule.GetInstance(session);
                var pl = bm.RozrachunkiIdx[Convert.ToInt32(id)];
                pri = GetPrzeliminarzItem(pl);
            }
            return pri;
        }

        public List<WydrukDaneClass> GetWydruki(string type, WydrukTyp wydrukTyp)
        {
            var lista = new List<WydrukDaneClass>();
            return lista;

        }
        /// <summary>
        /// Takes settlement index rows of type Zobowiązanie and keeps those whose document is
        /// unsettled or only partly settled.
        /// </summary>
        public List<PreliminarzItem> LoadPrzeliminarzData(LoadPreliminarzParams p)
        {
            var lista = new List<PreliminarzItem>();

            using (var session = Enova.CreateSession(false, false))
            {
                var km = KasaModule.GetInstance(session);
                var p1 = new FieldCondition.Equal("Typ", TypRozrachunku.Zobowiązanie);
                var tr = km.RozrachunkiIdx.WgDokument[p1];
                var c = tr.Count;

                foreach (RozrachunekIdx roz in tr)
                {
                    if (roz.Dokument.StanRozliczenia == StanRozliczenia.BrakRozliczenia ||
                        roz.Dokument.StanRozliczenia == StanRozliczenia.CzęściowoRozliczony)
                    {
                        lista.Add(GetPrzeliminarzItem(roz));
                    }
                }
            }
            return lista;
        }

        /// <summary>
        /// Podmiot is cast to Kontrahent, so a settlement with another kind of subject throws
        /// InvalidCastException. PoTerminie is computed as today minus Termin.
        /// </summary>
        public PreliminarzItem GetPrzeliminarzItem(RozrachunekIdx idx)
        {
            var krn = (Kontrahent)idx.Podmiot;
            var pri = new PreliminarzItem
            {
                ZdarzenieId = idx.ID,
                DokumentId = idx.Dokument.ID,
                DataWystawienia = idx.Data,
                KwotaNetto = idx.Kwota.Value,
                KwotaVat = idx.Kwota.Value,
                KwotaFakury = idx.Kwota.Value,
                KwotaPozostalo = idx.DoRozliczenia.Value,
                NumerFaktury = idx.Numer,
                PodmiotEmail = krn.EMAIL,
                PodmiotKod = krn.Kod,
                PodmiotID = krn.ID,
                PodmiotNazwa = krn.Nazwa,
                PodmiotTelefon = krn.Kontakt.TelefonKomorkowy,
                TerminPlatnosci = idx.Termin,
                PoTerminie = (new Date(DateTime.Today)) - idx.Termin,
            };
            return pri;
        }

        /// <summary>
        /// Removes spaces and dashes before the lookup, so "123 456-78-90" becomes "1234567890". On
        /// success ItemId is the ID of the first match. Any exception ends in ExistResult(false).
        /// </summary>
        public ExistResult KontrahentExistByNip(string nip)
        {
            try
            {
                using (var session = Enova.CreateSession(false, false))
                {
                    var crm = CRMModule.GetInstance(session);
                    nip = nip.Replace(" ", "").Replace("-", "");
                    var k = crm.Kontrahenci.WgNIP[nip];
                    return new ExistResult(true) { ItemId = k.GetFirst().ID };
                }
            }
            catch
            {

            }
            return new ExistResult(false);
        }
        /// <summary>
        /// Scans every contractor and compares PESEL by exact string equality. Any exception gives
        /// false.
        /// </summary>
        public bool KontrahentExistByPESEL(string pesel)
        {
            try
            {
                using (var session = Enova.CreateSession(false, false))
                {
                    var crm = CRMModule.GetInstance(session);
                    foreach (Kontrahent item in crm.Kontrahenci)
                    {
                        if (item.PESEL == pesel)
                            return true;
                    }
                }
            }
            catch
            {

            }
            return false;
        }


        /// <summary>
        /// Returns default(T) when the id does not point to a HandlowyEwidencja. The final as cast
        /// also gives null when T is not compatible with RejestrVatEnovaItem. Podmiot is read again
        /// from the database by contractor code in a second session. SposobZaplaty and EwidencjaSP
        /// come from the cached lists.
        /// </summary>
        public T GetRVatByID<T>(string id) where T : class
        {
            using (var session = Enova.CreateSession(true, false))
            {
                var doc = CoreModule.GetInstance(session).DokEwidencja[Convert.ToInt32(id)] as HandlowyEwidencja;
                if (doc == null) return default(T);
                var item = new RejestrVatEnovaItem
                {
                    DataOperacji = doc.DataOperacji,
                    DataWystawienia = doc.DataDokumentu,
                    NumerDokumentu = doc.NumerDokumentu,
                    Dokument = doc.Numer.Pelny,
                    ID = doc.ID,
                    Podmiot = GetKontrahentByAkronim(doc.Podmiot.Kod),
                    DefDokumentu = new DefDokumentuFk
                    {
                        Symbol = doc.Definicja.Symbol
                    },
                    NumerDodatkowy = doc.NumerDodatkowy,
                    Opis = doc.Opis,
                    DataZaewidencjonowania = doc.DataZaewidencjonowania,
                    StatusPodmiotu = new DaneClass { Wartosc = (int)doc.StatusPodmiotu },
                    RodzajPodmiotu = new DaneClass { Wartosc = (int)doc.RodzajPodmiotu },
                    PodlegaVAT = doc.PodlegaVAT,
                    DefinicjaPowstaniaObowiazku = new DaneIdKodClass
                    {
                        ID = doc.NagEwidencjiVAT.DefinicjaPowstaniaObowiazku.ID
                    },
                    DataWplywu = doc.DataWplywu,
                    DataEwidencji = doc.DataEwidencji,
                };
                if (!doc.PodlegaVAT)
                {
                    // A document not subject to VAT becomes one position carrying its total value
                    // as net, VAT and gross, with rate ID 0. Payments are mapped only in the VAT
                    // branch.
                    item.AddPozycja(this, doc.Wartosc.Value, doc.Wartosc.Value, doc.Wartosc.Value, 0);
                }
                else
                {
                    foreach (ElemEwidencjiVAT elem in doc.NagEwidencjiVAT.Elementy)
                    {
                        item.AddPozycja(this, elem.Netto.Value, elem.VAT.Value, elem.Brutto.Value, elem.Stawka.ID);
                    }
                    foreach (var platnosc in doc.Platnosci)
                    {
                        var pozItem = new PlatnoscItem
                        {
                            DoRozliczenia = platnosc.DoRozliczenia.Value,
                            Kwota = platnosc.Kwota.Value,
                            Termin = platnosc.Termin,
                            TerminDni = platnosc.TerminDni,
                            SposobZaplaty = SposobZaplaty.FirstOrDefault(d => d.Wartosc == platnosc.SposobZaplaty.ID),
                            EwidencjaSP = EwidencjeSP.FirstOrDefault(a => a.Wartosc == platnosc.EwidencjaSP.ID),

                        };
                        // Do_zapłaty maps to Naleznosc and Do_zwrotu maps to Zobowiazanie. Any
                        // other direction leaves Rodzaj at its default.
                        if (platnosc.Kierunek == KierunekPlatnosci.Do_zapłaty)
                            pozItem.Rodzaj = PlatnoscRodzaj.Naleznosc;
                        else if (platnosc.Kierunek == KierunekPlatnosci.Do_zwrotu)
                            pozItem.Rodzaj = PlatnoscRodzaj.Zobowiazanie;
                        item.Platnosci.Add(pozItem);
                    }
                }
                return item as T;
            }
        }

        /// <summary>
        /// The interface member forwards to the generic version with RejestrVatEnovaItem as the
        /// type.
        /// </summary>
        IRejestrVat IProgramFKClass.GetRVatByID(string id)
        {
            return GetRVatByID<RejestrVatEnovaItem>(id);
        }

        public ClientDataModel LoadSynchroData(string klient_id)
        {
            return new ClientDataModel();
        }

        public FaktyraMainApiModel LoadSynchroInvoices(string klient_id)
        {
            return new FaktyraMainApiModel();
        }

        public List<BankItem> GetBankiList()
        {
            var bankL = new List<BankItem>();

            return bankL;
        }
        public string GetSqlNameByFirmName(string firma)
        {
            return firma;
        }

        /// <summary>
        /// Matches against Nazwa in the cached NazwyStawekVat. Percent rates must match exactly,
        /// while "zw" and "np" are compared in lower case. ZwOO falls through to the "np" rate.
        /// Returns null for other symbols or an empty cache.
        /// </summary>
        public StawkaVat StawkaVatBySymbol(StawkaVatSymbol v)
        {
            switch (v)
            {
                case StawkaVatSymbol.P23: return NazwyStawekVat.FirstOrDefault(t => t.Nazwa == "23%");
                case StawkaVatSymbol.P8: return NazwyStawekVat.FirstOrDefault(t => t.Nazwa == "8%");
                case StawkaVatSymbol.P5: return NazwyStawekVat.FirstOrDefault(t => t.Nazwa == "5%");
                case StawkaVatSymbol.P0: return NazwyStawekVat.FirstOrDefault(t => t.Nazwa == "0%");
                case StawkaVatSymbol.Zw: return NazwyStawekVat.FirstOrDefault(t => t.Nazwa.ToLower() == "zw");
                case StawkaVatSymbol.ZwOO:
                case StawkaVatSymbol.NP: return NazwyStawekVat.FirstOrDefault(t => t.Nazwa.ToLower() == "np");
                default: return null;
            }
        }

        /// <summary>
        /// Only the exact spellings listed are accepted. For example "23" finds "23%", while "Zw"
        /// or "23%" return null.
        /// </summary>
        public StawkaVat StawkaVatByName(string v)
        {
            switch (v)
            {
                case "23": return NazwyStawekVat.FirstOrDefault(t => t.Nazwa == "23%");
                case "8": return NazwyStawekVat.FirstOrDefault(t => t.Nazwa == "8%");
                case "5": return NazwyStawekVat.FirstOrDefault(t => t.Nazwa == "5%");
                case "0": return NazwyStawekVat.FirstOrDefault(t => t.Nazwa == "0%");
                case "zw":
                case "ZW": return NazwyStawekVat.FirstOrDefault(t => t.Nazwa.ToLower() == "zw");
                case "np":
                case "NP": return NazwyStawekVat.FirstOrDefault(t => t.Nazwa.ToLower() == "np");
                default: return null;
            }
        }


        public bool KontrahentKodExist(string kod)
        {
            return false;
        }

        public List<ZapisKBItem> GetZapisyKBNierozl(string rachunek, TypRejestru typRejestru)
        {
            var lista = new List<ZapisKBItem>();
            return lista;
        }

        public override KodJPKVatItem GetKodJpkPanelOnline(string kod)
        {
            throw new NotImplementedException();
        }

        public List<IListaPlacItem> GetListyPlac(int rok, int miesiac, string firma)
        {
            throw new NotImplementedException();
        }

        public T GetKontrahentById<T>(object id) where T : class
        {
            throw new NotImplementedException();
        }

        public string GetDatabaseName(string firma)
        {
            return string.Empty;
        }

        public bool PreliminarzItemExist(string id)
        {
            return false;
        }

        public List<RejestrVatItem> SearchInvoiceInFk(DateTime dataOd, DateTime dataDo, string firma, string nip, string nazwaKnt)
        {
            return new List<RejestrVatItem>();
        }

        /// <summary>
        /// Clears the current list instances. Every loader except GetKontrahenci then assigns a new
        /// list, so a caller that kept an old reference sees an empty list rather than the reloaded
        /// data.
        /// </summary>
        private void ResetVars()
        {
            KontrahenciList.Clear();
            DefinicjeDokZakup.Clear();
            DefinicjeDokSprzedaz.Clear();
            Odliczenia.Clear();
            RodzajZakup.Clear();
            RodzajSprzedaz.Clear();
            OpisyZakup.Clear();
            OpisySprzedaz.Clear();
            RodzajPodmiotu.Clear();
            StatusPodmiotu.Clear();
            DefinicjePowstaniaObowZakup.Clear();
            DefinicjePowstaniaObowSprzedaz.Clear();
            SposobZaplaty.Clear();
            EwidencjeSP.Clear();
            GrupyPoz.Clear();
            KodyJpkVat.Clear();
            NazwyStawekVat.Clear();
        }

        public NotaOdsetkItem GetNotaOdsetkowa(object id)
        {
            return new NotaOdsetkItem();
        }

        /// <summary>
        /// Returns the same item type that GetKontrahentItemByAkronim casts the cached contractors
        /// to.
        /// </summary>
        public override IKontrahentItem NewKontrahent()
        {
            return new KontrahentEnovaItem();
        }

        public int GetIloscDokByOkres(TypRejestru typRejestru, DateTime okres, string firma)
        {
            return 0;
        }
    }
}
