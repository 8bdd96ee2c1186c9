// Stand-in for enova365's Soneta.Core library (company configuration, addresses, VAT rates, document
// definitions, VAT procedures and the register documents).
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kasa;
using Soneta.Types;

namespace Soneta.Core
{
    public enum TypDokumentu
    {
        [Caption("Zakup usług")]
        UsługaZakupu,
        [Caption("Sprzedaż usług")]
        UsługaSprzedaży
    }

    public enum RodzajPodmiotu
    {
        [Caption("Krajowy")]
        Krajowy,
        [Caption("Unijny")]
        Unijny,
        [Caption("Unijny trójstronny")]
        UnijnyTrójstronny,
        [Caption("Pozaunijny")]
        Pozaunijny
    }

    public enum StatusPodmiotu
    {
        [Caption("Podmiot gospodarczy")]
        PodmiotGospodarczy,
        [Caption("Finalny")]
        Finalny
    }

    public enum GrupaElementuVAT
    {
        [Caption("-")]
        Brak,
        [Caption("MPP")]
        MPP
    }

    public enum TypProceduryVAT
    {
        KodySprzedazy,
        ZakupTowaryUslugi,
        ZakupWKosztachRazem,
        ProceduryTowaryUslugi,
        ProceduryZakupu
    }

    public enum Wojewodztwo
    {
        Nieokreślone,
        dolnośląskie,
        kujawskopomorskie,
        lubelskie,
        lubuskie,
        łódzkie,
        małopolskie,
        mazowieckie,
        opolskie,
        podkarpackie,
        podlaskie,
        pomorskie,
        śląskie,
        świętokrzyskie,
        warmińskomazurskie,
        wielkopolskie,
        zachodniopomorskie
    }

    public interface IPodmiot
    {
        int ID { get; }
        string Kod { get; }
        string Nazwa { get; }
        string NIP { get; }
    }

    public class Adres
    {
        public string Ulica { get; set; } = string.Empty;
        public string NrDomu { get; set; } = string.Empty;
        public string NrLokalu { get; set; } = string.Empty;
        public string KodPocztowyS { get; set; } = string.Empty;
        public string Miejscowosc { get; set; } = string.Empty;
        public string Poczta { get; set; } = string.Empty;
        public string Gmina { get; set; } = string.Empty;
        public string Powiat { get; set; } = string.Empty;
        public string Kraj { get; set; } = "Polska";
        public Wojewodztwo Wojewodztwo { get; set; }
        public string Telefon { get; set; } = string.Empty;
    }

    public class Kontakt
    {
        public string TelefonKomorkowy { get; set; } = string.Empty;
    }

    public class Pieczatka
    {
        public string Nazwa { get; set; } = string.Empty;
        public string NIP { get; set; } = string.Empty;
    }

    public class DaneEwidencyjne
    {
        public bool OsobaFizyczna { get; set; }
    }

    public class FirmaConfig
    {
        public Pieczatka Pieczątka { get; } = new Pieczatka();
        public Adres AdresSiedziby { get; } = new Adres();
        public DaneEwidencyjne DaneEwidencyjne { get; } = new DaneEwidencyjne();
    }

    public class CoreConfig
    {
        internal CoreConfig(Database database)
        {
            Firma = database.Firma;
        }

        public FirmaConfig Firma { get; }
    }

    public class CoreModule
    {
        private readonly Session session;

        private CoreModule(Session session)
        {
            this.session = session;
        }

        public static CoreModule GetInstance(Session session) => new CoreModule(session);

        public CoreConfig Config => new CoreConfig(session.Database);

        public DokEwidencjiTable DokEwidencja => new DokEwidencjiTable(session);

        public DefinicjaStawkiVatTable DefStawekVat => new DefinicjaStawkiVatTable(session);

        public DefinicjaDokumentuTable DefDokumentow => new DefinicjaDokumentuTable(session);

        public Table<ProceduraVAT> ProceduryVAT => new Table<ProceduraVAT>(session);

        public Table<RelProceduraVAT> RelProceduryVAT => new Table<RelProceduraVAT>(session);

        public class DokEwidencjiTable : Table<DokEwidencji>
        {
            internal DokEwidencjiTable(Session session) : base(session)
            {
            }

            public Key<DokEwidencji> WgData => Key(d => d.DataDokumentu);

            public Key<DokEwidencji> WgNumeruDokumentu => Key(d => d.NumerDokumentu);

            public Key<DokEwidencji> WgTyp => Key(d => d.Typ);
        }

        public class DefinicjaStawkiVatTable : Table<DefinicjaStawkiVat>
        {
            internal DefinicjaStawkiVatTable(Session session) : base(session)
            {
            }

            public UniqueKey<DefinicjaStawkiVat> WgKodu => UniqueKey(d => d.Kod);
        }

        public class DefinicjaDokumentuTable : Table<DefinicjaDokumentu>
        {
            internal DefinicjaDokumentuTable(Session session) : base(session)
            {
            }

            public UniqueKey<DefinicjaDokumentu> WgSymbolu => UniqueKey(d => d.Symbol);

            public Key<DefinicjaDokumentu> WgTypu => Key(d => d.Typ);
        }
    }

    public class DefinicjaStawkiVat : Row
    {
        public string Kod { get; set; } = string.Empty;
        public Percent Stawka { get; set; }
        public bool Zablokowane { get; set; }
    }

    public class DefinicjaDokumentu : Row
    {
        public string Symbol { get; set; } = string.Empty;
        public string Nazwa { get; set; } = string.Empty;
        public TypDokumentu Typ { get; set; }
        public bool Domyslna { get; set; }
    }

    public class ProceduraVAT : Row
    {
        public string Symbol { get; set; } = string.Empty;
        public string Nazwa { get; set; } = string.Empty;
        public TypProceduryVAT Typ { get; set; }
    }

    /// <summary>
    /// A VAT procedure marked on a document.
    /// </summary>
    public class RelProceduraVAT : Row
    {
        public RelProceduraVAT(DokEwidencji dokument)
        {
            Dokument = dokument;
        }

        public DokEwidencji Dokument { get; }

        public ProceduraVAT Procedura { get; set; }
    }

    /// <summary>
    /// Full number of a document; given by the document's definition when the document is saved
    /// without one.
    /// </summary>
    public class Numeracja
    {
        public string NumerPelny { get; set; } = string.Empty;

        public string Pelny => NumerPelny;

        public override string ToString() => NumerPelny;
    }

    public enum StanRozliczenia
    {
        BrakRozliczenia,
        CzęściowoRozliczony,
        Rozliczony
    }

    /// <summary>
    /// A document of the register of documents.
    /// </summary>
    public abstract class DokEwidencji : Row
    {
        internal readonly List<Platnosc> platnosci = new List<Platnosc>();
        private decimal wartosc;

        public abstract TypDokumentu Typ { get; }
        public DefinicjaDokumentu Definicja { get; set; }
        public Numeracja Numer { get; } = new Numeracja();
        public string NumerDokumentu { get; set; } = string.Empty;
        public string NumerDodatkowy { get; set; } = string.Empty;
        public IPodmiot Podmiot { get; set; }
        public string Opis { get; set; } = string.Empty;
        public Date DataDokumentu { get; set; } = Date.Today;
        public Date DataOperacji { get; set; } = Date.Today;
        public Date DataWplywu { get; set; } = Date.Today;
        public Date DataEwidencji { get; set; } = Date.Today;
        public Date DataZaewidencjonowania { get; set; } = Date.Today;
        public DokEwidencji KorektaDo { get; set; }
        public ProceduraVAT TypDokumentuJPK { get; set; }
        public IEnumerable<Platnosc> Platnosci => platnosci.ToArray();

        public virtual Currency Wartosc
        {
            get => new Currency(wartosc);
            set => wartosc = value.Value;
        }

        /// <summary>
        /// From the payments: nothing settles them in the stand-in, so a document with payments is
        /// unsettled.
        /// </summary>
        public StanRozliczenia StanRozliczenia
        {
            get
            {
                decimal kwota = platnosci.Sum(p => p.Kwota.Value);
                decimal pozostalo = platnosci.Sum(p => p.DoRozliczenia.Value);
                if (pozostalo == 0m)
                    return StanRozliczenia.Rozliczony;
                return pozostalo == kwota ? StanRozliczenia.BrakRozliczenia : StanRozliczenia.CzęściowoRozliczony;
            }
        }

        /// <summary>
        /// A document without a number gets SYMBOL/n/yyyy, n counting the saved documents of its
        /// definition in the year.
        /// </summary>
        internal override void Saving(Session session)
        {
            if (!string.IsNullOrEmpty(Numer.NumerPelny))
                return;
            int n = session.Rows.OfType<DokEwidencji>().Count(d => d.Definicja == Definicja && d.DataEwidencji.ToYearMonth().Year == DataEwidencji.ToYearMonth().Year && !string.IsNullOrEmpty(d.Numer.NumerPelny)) + 1;
            Numer.NumerPelny = $"{Definicja?.Symbol}/{n}/{DataEwidencji.ToYearMonth().Year}";
        }
    }
}
