// Stand-in for enova365's Soneta.Kasa library (payment methods, cash and bank registers, payments and
// the settlements index). Every payment is a settlement of its document.
using Soneta.Business;
using Soneta.Core;
using Soneta.Types;

namespace Soneta.Kasa
{
    public enum KierunekPlatnosci
    {
        Do_zapłaty,
        Do_zwrotu
    }

    public enum TypRozrachunku
    {
        Należność,
        Zobowiązanie
    }

    public class KasaModule
    {
        private readonly Session session;

        private KasaModule(Session session)
        {
            this.session = session;
        }

        public static KasaModule GetInstance(Session session) => new KasaModule(session);

        public RozrachunekIdxTable RozrachunkiIdx => new RozrachunekIdxTable(session);

        public Table<SposobZaplaty> SposobyZaplaty => new Table<SposobZaplaty>(session);

        public Table<EwidencjaSP> EwidencjeSP => new Table<EwidencjaSP>(session);

        public Table<Platnosc> Platnosci => new Table<Platnosc>(session);

        public class RozrachunekIdxTable : Table<RozrachunekIdx>
        {
            internal RozrachunekIdxTable(Session session) : base(session)
            {
            }

            public Key<RozrachunekIdx> WgDokument => Key(r => r.Dokument);
        }
    }

    public class SposobZaplaty : Row
    {
        public string Nazwa { get; set; } = string.Empty;
        public bool Blokada { get; set; }
    }

    public class EwidencjaSP : Row
    {
        public string Nazwa { get; set; } = string.Empty;
        public SposobZaplaty SposobZaplaty { get; set; }
        public bool Domyslny { get; set; }
        public bool Blokada { get; set; }
    }

    /// <summary>
    /// A settlement of a document: its amount, what is left of it and its due date.
    /// </summary>
    public abstract class RozrachunekIdx : Row
    {
        private Currency kwota;

        protected RozrachunekIdx(DokEwidencji dokument)
        {
            Dokument = dokument;
        }

        public DokEwidencji Dokument { get; }
        public abstract TypRozrachunku Typ { get; }
        public IPodmiot Podmiot => Dokument.Podmiot;
        public Date Data => Dokument.DataDokumentu;
        public string Numer => Dokument.NumerDokumentu;
        public Date Termin { get; set; } = Date.Today;

        /// <summary>
        /// Setting the amount leaves all of it to settle.
        /// </summary>
        public Currency Kwota
        {
            get => kwota;
            set
            {
                kwota = value;
                DoRozliczenia = value;
            }
        }

        public Currency DoRozliczenia { get; internal set; }
    }

    public abstract class Platnosc : RozrachunekIdx
    {
        protected Platnosc(DokEwidencji dokument) : base(dokument)
        {
        }

        public abstract KierunekPlatnosci Kierunek { get; }
        public SposobZaplaty SposobZaplaty { get; set; }
        public EwidencjaSP EwidencjaSP { get; set; }
        public int TerminDni { get; set; }

        internal override void Added() => Dokument.platnosci.Add(this);

        internal override void Removed() => Dokument.platnosci.Remove(this);
    }

    public class Naleznosc : Platnosc
    {
        public Naleznosc(DokEwidencji dokument) : base(dokument)
        {
        }

        public override TypRozrachunku Typ => TypRozrachunku.Należność;
        public override KierunekPlatnosci Kierunek => KierunekPlatnosci.Do_zapłaty;
    }

    public class Zobowiazanie : Platnosc
    {
        public Zobowiazanie(DokEwidencji dokument) : base(dokument)
        {
        }

        public override TypRozrachunku Typ => TypRozrachunku.Zobowiązanie;
        public override KierunekPlatnosci Kierunek => KierunekPlatnosci.Do_zwrotu;
    }
}
