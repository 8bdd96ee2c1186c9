// Stand-in for enova365's Soneta.EwidencjaVat library (purchase and sale VAT register documents, their
// VAT headers and elements, and the definitions of the tax obligation).
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Core;
using Soneta.Types;

namespace Soneta.EwidencjaVat
{
    public enum OdliczeniaVAT
    {
        [Caption("Tak")]
        Tak,
        [Caption("Nie")]
        Nie,
        [Caption("Warunkowo")]
        Warunkowo
    }

    public enum RodzajZakupuVAT
    {
        [Caption("Towary")]
        Towary,
        [Caption("Inne")]
        Inne,
        [Caption("Środki trwałe")]
        ŚrodkiTrwałe,
        [Caption("Usługi")]
        Usługi,
        [Caption("Paliwa")]
        Paliwa,
        [Caption("Pojazdy")]
        Pojazdy,
        [Caption("Nieruchomości")]
        Nieruchomości,
        [Caption("Import usług (art. 28b)")]
        ImportUsług,
        [Caption("Wewnątrzwspólnotowe nabycie")]
        WNT,
        [Caption("Import towarów")]
        ImportTowarów,
        [Caption("Odwrotne obciążenie")]
        OdwrotneObciążenie
    }

    public enum RodzajSprzedazyVAT
    {
        [Caption("Towary")]
        Towary,
        [Caption("Usługi")]
        Usługi,
        [Caption("Środki trwałe")]
        ŚrodkiTrwałe,
        [Caption("Eksport towarów")]
        EksportTowarów,
        [Caption("WDT")]
        WDT,
        [Caption("Usługi poza terytorium kraju")]
        UsługiPozaKrajem,
        [Caption("Usługi art. 100")]
        UsługiArt100,
        [Caption("Odwrotne obciążenie")]
        OdwrotneObciążenie,
        [Caption("Sprzedaż wysyłkowa")]
        SprzedażWysyłkowa,
        [Caption("Nieruchomości")]
        Nieruchomości,
        [Caption("Paliwa")]
        Paliwa,
        [Caption("Pojazdy")]
        Pojazdy,
        [Caption("Inne")]
        Inne,
        [Caption("Procedura OSS")]
        OSS
    }

    public enum TypTytułuObowiązkuVAT
    {
        ZaewidencjonowanieDokumentuZakupu,
        ZaewidencjonowanieDokumentuSprzedazy
    }

    public enum PowstanieObowiazkuVAT
    {
        DataWpływu,
        DataOperacji,
        DataDokumentu
    }

    public class EwidencjaVatModule
    {
        private readonly Session session;

        private EwidencjaVatModule(Session session)
        {
            this.session = session;
        }

        public static EwidencjaVatModule GetInstance(Session session) => new EwidencjaVatModule(session);

        public NagEwidencjiVATTable NagEwidencjiVATT => new NagEwidencjiVATTable(session);

        public ElemEwidencjiVATTable EleEwidencjiVATT => new ElemEwidencjiVATTable(session);

        public Table<DefinicjaPowstaniaObowiazkuVAT> DefinicjePOVAT => new Table<DefinicjaPowstaniaObowiazkuVAT>(session);

        /// <summary>
        /// The VAT headers of the trade documents; a header has its document's ID.
        /// </summary>
        public class NagEwidencjiVATTable : Table<NagEwidencjiVAT>
        {
            internal NagEwidencjiVATTable(Session session) : base(session)
            {
            }

            protected override IEnumerable<NagEwidencjiVAT> Rows => Session.Rows.OfType<HandlowyEwidencja>().Select(d => d.NagEwidencjiVAT);

            public Key<NagEwidencjiVAT> WgNumerDokumentu => Key(n => n.Dokument.NumerDokumentu);
        }

        public class ElemEwidencjiVATTable : Table<ElemEwidencjiVAT>
        {
            internal ElemEwidencjiVATTable(Session session) : base(session)
            {
            }

            public Key<ElemEwidencjiVAT> WgNumerDokumentu => Key(e => e.Dokument.NumerDokumentu);
        }
    }

    public class DefinicjaPowstaniaObowiazkuVAT : Row
    {
        public string Kod { get; set; } = string.Empty;
        public TypTytułuObowiązkuVAT Typ { get; set; }
        public PowstanieObowiazkuVAT PowstanieObowiazku { get; set; }
        public bool Blokada { get; set; }
    }

    /// <summary>
    /// A purchase or sale document of the VAT register.
    /// </summary>
    public abstract class HandlowyEwidencja : DokEwidencji
    {
        protected HandlowyEwidencja()
        {
            NagEwidencjiVAT = CreateNaglowek();
        }

        public NagEwidencjiVAT NagEwidencjiVAT { get; }
        public bool AutoPlatnosci { get; set; } = true;
        public bool PodlegaVAT { get; set; } = true;
        public RodzajPodmiotu RodzajPodmiotu { get; set; }
        public StatusPodmiotu StatusPodmiotu { get; set; }

        /// <summary>
        /// A document subject to VAT is worth the gross of its elements.
        /// </summary>
        public override Currency Wartosc
        {
            get => PodlegaVAT ? new Currency(NagEwidencjiVAT.Elementy.Sum(e => e.Brutto.Value)) : base.Wartosc;
            set => base.Wartosc = value;
        }

        protected abstract NagEwidencjiVAT CreateNaglowek();

        internal override void Added() => NagEwidencjiVAT.ID = ID;
    }

    public class ZakupEwidencja : HandlowyEwidencja
    {
        public override TypDokumentu Typ => TypDokumentu.UsługaZakupu;

        protected override NagEwidencjiVAT CreateNaglowek() => new NagEwidencjiVATZakup(this);
    }

    public class SprzedazEwidencja : HandlowyEwidencja
    {
        public override TypDokumentu Typ => TypDokumentu.UsługaSprzedaży;

        protected override NagEwidencjiVAT CreateNaglowek() => new NagEwidencjiVATSprzedaz(this);
    }

    public abstract class NagEwidencjiVAT : Row
    {
        internal readonly List<ElemEwidencjiVAT> elementy = new List<ElemEwidencjiVAT>();

        protected NagEwidencjiVAT(HandlowyEwidencja dokument)
        {
            Dokument = dokument;
        }

        public HandlowyEwidencja Dokument { get; }

        public DefinicjaPowstaniaObowiazkuVAT DefinicjaPowstaniaObowiazku { get; set; }

        public IEnumerable<ElemEwidencjiVAT> Elementy => elementy.OrderBy(e => e.Lp).ToArray();
    }

    public class NagEwidencjiVATZakup : NagEwidencjiVAT
    {
        internal NagEwidencjiVATZakup(HandlowyEwidencja dokument) : base(dokument)
        {
        }
    }

    public class NagEwidencjiVATSprzedaz : NagEwidencjiVAT
    {
        internal NagEwidencjiVATSprzedaz(HandlowyEwidencja dokument) : base(dokument)
        {
        }
    }

    /// <summary>
    /// One VAT rate line of a document; gross is net plus VAT.
    /// </summary>
    public abstract class ElemEwidencjiVAT : Row
    {
        protected ElemEwidencjiVAT(HandlowyEwidencja dokument)
        {
            Dokument = dokument;
        }

        public HandlowyEwidencja Dokument { get; }
        public DefinicjaStawkiVat DefinicjaStawki { get; set; }
        public DefinicjaStawkiVat Stawka => DefinicjaStawki;
        public Currency Netto { get; set; }
        public Currency VAT { get; set; }
        public Currency Brutto => new Currency(Netto.Value + VAT.Value);
        public OdliczeniaVAT Odliczenia { get; set; }
        public RodzajZakupuVAT Rodzaj { get; set; }
        public bool PodlegaPSD { get; set; }
        public bool StrukturaSprzedazyNie { get; set; }
        public GrupaElementuVAT Grupa { get; set; }
        public int Lp { get; set; }

        internal override void Added() => Dokument.NagEwidencjiVAT.elementy.Add(this);

        internal override void Removed() => Dokument.NagEwidencjiVAT.elementy.Remove(this);
    }

    public class ElemEwidencjiVATZakup : ElemEwidencjiVAT
    {
        public ElemEwidencjiVATZakup(HandlowyEwidencja dokument) : base(dokument)
        {
        }
    }

    public class ElemEwidencjiVATSprzedaz : ElemEwidencjiVAT
    {
        public ElemEwidencjiVATSprzedaz(HandlowyEwidencja dokument) : base(dokument)
        {
        }
    }
}
