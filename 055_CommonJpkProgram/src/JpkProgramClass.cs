/*
 * Adapts the JPK program to the IProgramFKClass contract, using the application's own database
 * session as its data source. Init creates the shared MasterJpkProgram once and reads the operator
 * names. Zaloguj or ZmienFirme then run LoadParams, which sets the current firm name and fills the
 * firm data, contractor list, VAT rates and JPK codes. The lookups by NIP, PESEL, code and VAT
 * symbol read those in-memory lists, so they need a prior login, and Wyloguj clears them again.
 * Most other members return empty results or pass straight through to ProgramFkBase.
 */
using Common.Enums;
using Common.FK.Items;
using Common.FK.Items.Interfaces;
using Common.Functions;
using Telrivan.API.Items;
using Meltalix.Business.Sources;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using StawkaVatMob = DalreFen.DaneFaktury.StawkaVatMob;

namespace Common.JpkProgram
{
    public partial class JpkProgramClass : ProgramFkBase, IDisposable, IProgramFKClass
    {
        /// <summary>
        /// Static, so every instance shares one MasterJpkProgram, and GetFirmaDane reads the
        /// office's clients through it.
        /// </summary>
        public static MasterJpkProgram ProgamFk { get; set; }
        public string NazwaFirmy { get; private set; } = string.Empty;

        public JpkProgramClass() : base()
        {
        }

        public override void Init(IContextApp contextApp)
        {
            base.Init(contextApp);

            // Created only by the first Init; later instances reuse it with the first instance's
            // context app.
            if (ProgamFk == null)
            {
                ProgamFk = new MasterJpkProgram(contextApp);
            }

            GetOperatorzy();
        }

        private void GetOperatorzy()
        {
            // Only unlocked users are listed. The names are read once here, and Wyloguj leaves
            // them in place.
            Operatorzy = ContextApp.DbSession.Query<Users>().Where(x => !x.IsLocked).Select(x => x.Name).ToList();
        }

        public FirmaDane Firma { get; set; }
        /// <summary>
        /// Returns a new empty list on each read, so no purchase registers are offered.
        /// </summary>
        public List<string> RejestryZakup
        {
            get
            {
                return new List<string>();
            }
        }
        public List<string> RejestrySprzedazy
        {
            get
            {
                return new List<string>();
            }
        }
        public List<string> Operatorzy { get; private set; }
        public List<StawkaVat> NazwyStawekVat { get; private set; }
        public List<RachunekBnkItem> RachunkiBankowe
        {
            get
            {
                return new List<RachunekBnkItem>();
            }
        }

        public ProgramFKTyp TypProgramu => ProgramFKTyp.JPK;

        public void Dispose()
        {
        }

        public bool DocumentExist(string nrDok, object kntId)
        {
            // Runs as a database query that must match both the document number and the contractor
            // ID. The unboxing cast throws if kntId is null or is not a boxed int.
            return ContextApp.DbSession.Query<DaneFaktury>().Any(x => x.NrDokProgramFK == nrDok && x.KontrahentKlientaId == (int)kntId);
        }

        public List<BankItem> GetBankiList()
        {
            return new List<BankItem>();
        }

        /// <summary>
        /// Uses the firm name unchanged as the database name, as GetSqlNameByFirmName also does.
        /// </summary>
        public string GetDatabaseName(string firma)
        {
            return firma;
        }

        public FirmaDane GetFirmaDane(bool dodatkowe)
        {
            // Read afresh, so that a client added to the office since the list was first read is found.
            var k = ProgamFk.LoadKlienci().FirstOrDefault(x => x.Akronim == NazwaFirmy);
            // Every client field stays null when no client's Akronim (its login) equals
            // NazwaFirmy. The name, active flag and database name are filled regardless, so
            // NazwaFirmy must be set first, as LoadParams does.
            return new FirmaDane()
            {
                Nazwa1 = k?.Nazwa,
                NIP = k?.NIP,
                NazwaProgramFK = NazwaFirmy,
                Active = true,
                SqlDatabaseName = GetDatabaseName(NazwaFirmy),
                KodPocztowy = k?.KodPocztowy,
                Miejscowosc = k?.Miejscowosc,
                Ulica = k?.Ulica,
                NrDomu = k?.NrDomu,
                NrLokalu = k?.NrLokalu,
                Poczta = k?.Poczta,
            };
        }

        public List<Wspolnik> GetWlasciciele()
        {
            return new List<Wspolnik>();
        }

        public void GetKontrahenci()
        {
            KontrahenciList = new List<IKontrahentItem>();
            // Reads every KontrahentKlienta row the session's query returns, with no filter here,
            // and copies Kod into Akronim. Assigning a fresh list replaces any earlier one.
            KontrahenciList.AddRange(ContextApp.DbSession.Query<KontrahentKlienta>().Select(x => new KontrahentItem(x.Nazwa)
            {
                ID = x.ID,
                Akronim = x.Kod,
                NIP = x.NIP,
                Ulica = x.Ulica,
                NrDomu = x.NrDomu,
                NrLokalu = x.NrLokalu,
                Miejscowosc = x.Miejscowosc,
                KodPocztowy = x.KodPocztowy,
                Poczta = x.Poczta
            }).ToList());
        }

        public string GetSqlNameByFirmName(string firma)
        {
            return firma;
        }

        public ExistResult KontrahentExistByNip(string nip)
        {
            // Searches the list filled by GetKontrahenci, so a login must come first. When several
            // contractors share a NIP, the first one's ID is returned.
            var p = KontrahenciList.FirstOrDefault(x => x.NIP == nip);
            if (p == null)
            {
                return new ExistResult(false);
            }

            return new ExistResult(true)
            {
                ItemId = p.ID
            };
        }

        public bool KontrahentExistByPESEL(string pesel)
        {
            return KontrahenciList.Any(x => x.PESEL == pesel);
        }

        public bool KontrahentKodExist(string kod)
        {
            return KontrahenciList.Any(x => x.Akronim == kod);
        }

        public List<PreliminarzItem> LoadPrzeliminarzData(LoadPreliminarzParams p)
        {
            return new List<PreliminarzItem>();
        }

        public ClientDataModel LoadSynchroData(string klient_id)
        {
            return new ClientDataModel();
        }

        /// <summary>
        /// Needs NazwyStawekVat from LoadParams. The 23, 8 and 5 percent rates are found by
        /// Wartosc. ZW and NP are found by name, because they share Wartosc 0 with NPUE. InnaUE and
        /// NPUE both give the NPUE rate. Any other symbol throws, so the 7 percent entry is never
        /// returned here, and a rate missing from the list yields null.
        /// </summary>
        public StawkaVat StawkaVatBySymbol(StawkaVatSymbol v)
        {
            switch (v)
            {
                case StawkaVatSymbol.OO:
                    return NazwyStawekVat.FirstOrDefault(q => q.Wartosc == 23);
                case StawkaVatSymbol.RR:
                    return NazwyStawekVat.FirstOrDefault(q => q.Wartosc == 8);
                case StawkaVatSymbol.OS:
                    return NazwyStawekVat.FirstOrDefault(q => q.Wartosc == 5);
                case StawkaVatSymbol.ZW:
                    return NazwyStawekVat.FirstOrDefault(q => q.Nazwa == Tools.DescriptionAttr(StawkaVatMob.ZW));
                case StawkaVatSymbol.NP:
                    return NazwyStawekVat.FirstOrDefault(q => q.Nazwa == Tools.DescriptionAttr(StawkaVatMob.NP));
                case StawkaVatSymbol.InnaUE:
                case StawkaVatSymbol.NPUE:
                    return NazwyStawekVat.FirstOrDefault(q => q.Nazwa == Tools.DescriptionAttr(StawkaVatMob.NPUE));
                default:
                    throw new Exception($"Brak stawki VAT {v}");
            }
        }

        /// <summary>
        /// IDs are the StawkaVatMob enum values, and the names come from their Description
        /// attributes. StawkaVatBySymbol matches the zero-rate entries by those names.
        /// </summary>
        private List<StawkaVat> GetStawkiVat()
        {
            return new List<StawkaVat>()
            {
                new StawkaVat{ID = (int)StawkaVatMob.OO, Nazwa =  Tools.DescriptionAttr(StawkaVatMob.OO), Wartosc= 23},
                new StawkaVat{ID = (int)StawkaVatMob.RR, Nazwa =  Tools.DescriptionAttr(StawkaVatMob.RR), Wartosc= 8},
                new StawkaVat{ID = (int)StawkaVatMob.OS, Nazwa =  Tools.DescriptionAttr(StawkaVatMob.OS), Wartosc= 5},
                new StawkaVat{ID = (int)StawkaVatMob.O, Nazwa =  Tools.DescriptionAttr(StawkaVatMob.O), Wartosc= 7},
                new StawkaVat{ID = (int)StawkaVatMob.ZW, Nazwa =  Tools.DescriptionAttr(StawkaVatMob.ZW), Wartosc= 0},
                new StawkaVat{ID = (int)StawkaVatMob.NPUE, Nazwa =  Tools.DescriptionAttr(StawkaVatMob.NPUE), Wartosc= 0},
                new StawkaVat{ID = (int)StawkaVatMob.NP, Nazwa =  Tools.DescriptionAttr(StawkaVatMob.NP), Wartosc= 0},

            };
        }

        /// <summary>
        /// Clears the per-firm state that LoadParams fills. Operatorzy and the shared ProgamFk are
        /// kept.
        /// </summary>
        public void Wyloguj()
        {
            NazwaFirmy = string.Empty;
            Firma = null;
            KontrahenciList = null;
            NazwyStawekVat = null;
        }

        /// <summary>
        /// Order matters here: NazwaFirmy is set first because GetFirmaDane looks the client up by
        /// it.
        /// </summary>
        private void LoadParams(string firma)
        {
            NazwaFirmy = firma;
            Firma = GetFirmaDane(true);
            GetKontrahenci();
            NazwyStawekVat = GetStawkiVat();
            KodyJpkVat = FkSources.KodyJpkList();
        }

        /// <summary>
        /// Server, credentials and flags are ignored. The catalog is taken as the firm name, and
        /// login always succeeds with an empty error.
        /// </summary>
        public bool Zaloguj(string server, string catalog, string userID, string pass, bool winAuth, object dodatkowe, out string err)
        {
            LoadParams(catalog);
            err = string.Empty;
            return true;
        }

        /// <summary>
        /// Reloads all per-firm data for the new firm and always reports success.
        /// </summary>
        public bool ZmienFirme(ZmienFirmeParam p)
        {
            LoadParams(p.Firma);
            return true;
        }

        public NotaOdsetkItem GetNotaOdsetkowa(object id)
        {
            return new NotaOdsetkItem();
        }

        #region Interface

        /// <summary>
        /// These explicit interface members forward to ProgramFkBase, so calls made through
        /// IProgramFKClass read and write the base class state.
        /// </summary>
        string IProgramFKClass.USER { get => base.USER; set => base.USER = value; }
        string IProgramFKClass.PASS { get => base.PASS; set => base.PASS = value; }
        string IProgramFKClass.LOGIN_FIRM { get => base.LOGIN_FIRM; set => base.LOGIN_FIRM = value; }
        Exception IProgramFKClass.Error => base.Error;
        List<string> IProgramFKClass.Firmy => base.Firmy;
        List<string> IProgramFKClass.FirmyEva => base.FirmyEva;
        List<string> IProgramFKClass.FirmyAll => base.FirmyAll;
        List<string> IProgramFKClass.SlaveDb => base.SlaveDb;
        List<IKontrahentItem> IProgramFKClass.KontrahenciList => base.KontrahenciList;
        List<KategoriaKodOpisClass> IProgramFKClass.KategorieListZakup => base.KategorieListZakup;
        List<KategoriaKodOpisClass> IProgramFKClass.KategorieListSprzedaz => base.KategorieListSprzedaz;
        List<KodJPKVatItem> IProgramFKClass.KodyJpkVat { get => base.KodyJpkVat; set => base.KodyJpkVat = value; }
        List<DaneIdKodClass> IProgramFKClass.TowaryUslugi => base.TowaryUslugi;
        IWydrukiManager IProgramFKClass.WydrukiManager => base.WydrukiManager;
        List<string> IProgramFKClass.FormyPlatnosci => base.FormyPlatnosci;
        List<ValueItem> IProgramFKClass.Waluty => base.Waluty;
        Type IProgramFKClass.LoginDialogType { get => base.LoginDialogType; set => base.LoginDialogType = value; }
        bool IProgramFKClass.ParamsLoaded { get => base.ParamsLoaded; set => base.ParamsLoaded = value; }
        List<KontoClassM> IProgramFKClass.KontaList { get => base.KontaList; set => base.KontaList = value; }

        void IProgramFKClass.WzorceFvat()
        {
            base.WzorceFvat();
        }

        List<WydrukDaneClass> IProgramFKClass.GetCustomWydruki(string type)
        {
            return base.GetCustomWydruki(type);
        }

        WydrukDaneClass IProgramFKClass.GetCustomWydruk(int id)
        {
            return base.GetCustomWydruk(id);
        }

        List<KodJPKVatItem> IProgramFKClass.GetKodyJpkByType(TypRejestru typ)
        {
            return base.GetKodyJpkByType(typ);
        }

        void IProgramFKClass.LoadParametersTask()
        {
            base.LoadParametersTask();
        }

        void IProgramFKClass.AddToKontrahentList(IKontrahentItem knt)
        {
            base.AddToKontrahentList(knt);
        }

        TResult IProgramFKClass.GetPropertyValue<TResult>(string propertyName)
        {
            return base.GetPropertyValue<TResult>(propertyName);
        }

        /// <summary>
        /// Always returns 0, whatever the register, period or firm.
        /// </summary>
        public int GetIloscDokByOkres(TypRejestru typRejestru, DateTime okres, string firma)
        {
            return 0;
        }

        #endregion
    }
}
