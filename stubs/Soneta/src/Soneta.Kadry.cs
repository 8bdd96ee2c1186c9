// Stand-in for enova365's Soneta.Kadry library (employees and their history records).
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Core;
using Soneta.CRM;
using Soneta.Types;

namespace Soneta.Kadry
{
    public enum TypPracownika
    {
        Etatowy,
        Wspolnik,
        Współpracownik
    }

    public class KadryModule
    {
        private readonly Session session;

        private KadryModule(Session session)
        {
            this.session = session;
        }

        public static KadryModule GetInstance(Session session) => new KadryModule(session);

        public PracownikTable Pracownicy => new PracownikTable(session);

        public class PracownikTable : Table<Pracownik>
        {
            internal PracownikTable(Session session) : base(session)
            {
            }

            /// <summary>
            /// Owners first.
            /// </summary>
            public IEnumerable<Pracownik> WgWlasciciel => Rows.OrderBy(p => p.Typ == TypPracownika.Etatowy).ToArray();
        }
    }

    /// <summary>
    /// An employee; the stand-in keeps one history record, valid on every day.
    /// </summary>
    public class Pracownik : Row, IPodmiot
    {
        private readonly PracHistoria historia = new PracHistoria();

        public Pracownik()
        {
            Historia = new HistoriaPracownika(historia);
        }

        public TypPracownika Typ { get; set; }
        public string Kod { get; set; } = string.Empty;
        public string Imie { get; set; } = string.Empty;
        public string Nazwisko { get; set; } = string.Empty;
        public string Nazwa => $"{Nazwisko} {Imie}".Trim();
        public string NIP => historia.NIP;
        public HistoriaPracownika Historia { get; }
        public RachunekBankowyPodmiotu DomyslnyRachunek { get; set; }

        public PracHistoria this[Date data] => Historia[data];
    }

    public class HistoriaPracownika
    {
        private readonly PracHistoria historia;

        internal HistoriaPracownika(PracHistoria historia)
        {
            this.historia = historia;
        }

        public PracHistoria this[Date data] => historia;
    }

    public class PracHistoria
    {
        public string ImieDrugie { get; set; } = string.Empty;
        public string ImieOjca { get; set; } = string.Empty;
        public string NazwiskoRodoweMatki { get; set; } = string.Empty;
        public string NIP { get; set; } = string.Empty;
        public string PESEL { get; set; } = string.Empty;
        public DokumentTozsamosci Dokument { get; } = new DokumentTozsamosci();
        public MiejsceUrodzenia Urodzony { get; } = new MiejsceUrodzenia();
        public Obywatelstwo Obywatelstwo { get; } = new Obywatelstwo();
        public PodatkiPracownika Podatki { get; } = new PodatkiPracownika();
        public Adres AdresZameldowania { get; } = new Adres();
    }

    public class DokumentTozsamosci
    {
        public string SeriaNumer { get; set; } = string.Empty;
    }

    public class MiejsceUrodzenia
    {
        public string Miejsce { get; set; } = string.Empty;
    }

    public class Obywatelstwo
    {
        public string Nazwa { get; set; } = "polskie";
    }

    public class PodatkiPracownika
    {
        public UrzadSkarbowy UrzadSkarbowy { get; set; }
    }

    public class RachunekBankowyPodmiotu
    {
        public RachunekBankowy Rachunek { get; } = new RachunekBankowy();
    }

    public class RachunekBankowy
    {
        public NumerRachunku Numer { get; } = new NumerRachunku();
    }

    public class NumerRachunku
    {
        public string Numer { get; set; } = string.Empty;
    }
}
