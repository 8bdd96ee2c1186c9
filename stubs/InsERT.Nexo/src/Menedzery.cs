// Stand-in for the nexo Sfera SDK: the managers of each kind of record that Sfera hands out, and the
// business objects that make and save contractors, VAT register entries, sales invoices, descriptions and
// attachments in the company database.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.EwidencjaVAT;
using InsERT.Moria.ModelDanych;
using InsERT.Mox;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Moria.Klienci
{
    public interface IPodmiot : IObiektBiznesowy<Podmiot>
    {
        void AutoSymbol();

        AdresPodmiotu DodajAdres(TypAdresu typ);
    }

    public interface IPodmioty : IObiektyBiznesowe<Podmiot, IPodmiot>
    {
        IPodmiot UtworzFirme();

        IPodmiot UtworzOsobe();

        IPodmiot ZnajdzMojaFirme();
    }

    public interface ITypyAdresu : IObiektyBiznesowe<TypAdresu>
    {
        DomyslneTypyAdresu DaneDomyslne { get; }
    }

    public interface IRodzajeKontaktu : IObiektyBiznesowe<RodzajKontaktu>
    {
        DomyslneRodzajeKontaktu DaneDomyslne { get; }
    }

    public class DomyslneTypyAdresu
    {
        private readonly Baza baza;

        internal DomyslneTypyAdresu(Baza baza)
        {
            this.baza = baza;
        }

        public TypAdresu Glowny => baza.Wiersze<TypAdresu>().First(t => t.Nazwa == "Główny");
    }

    public class DomyslneRodzajeKontaktu
    {
        private readonly Baza baza;

        internal DomyslneRodzajeKontaktu(Baza baza)
        {
            this.baza = baza;
        }

        public RodzajKontaktu Email => baza.Wiersze<RodzajKontaktu>().First(r => r.Nazwa == "e-mail");

        public RodzajKontaktu Telefon => baza.Wiersze<RodzajKontaktu>().First(r => r.Nazwa == "telefon");
    }

    internal class Podmioty : ObiektyBiznesowe<Podmiot, IPodmiot>, IPodmioty
    {
        public Podmioty(Baza baza) : base(baza)
        {
        }

        protected override IPodmiot Obiekt(Podmiot dane) => new ObiektPodmiotu(Baza, dane);

        public IPodmiot UtworzFirme() => Obiekt(new Podmiot { Firma = new Firma() });

        public IPodmiot UtworzOsobe() => Obiekt(new Podmiot { Osoba = new Osoba() });

        public IPodmiot ZnajdzMojaFirme() => Obiekt(Baza.MojaFirma);
    }

    internal class ObiektPodmiotu : ObiektBiznesowy<Podmiot>, IPodmiot
    {
        public ObiektPodmiotu(Baza baza, Podmiot dane) : base(baza, dane)
        {
        }

        /// <summary>
        /// The next number after the highest numeric symbol in the database.
        /// </summary>
        public void AutoSymbol()
        {
            int nr = Baza.Wiersze<Podmiot>().Select(p => int.TryParse(p.Sygnatura.PelnaSygnatura, out int n) ? n : 0).DefaultIfEmpty(0).Max() + 1;
            Dane.Sygnatura.PelnaSygnatura = nr.ToString();
        }

        public AdresPodmiotu DodajAdres(TypAdresu typ)
        {
            var adres = new AdresPodmiotu { Typ = typ, Panstwo = Baza.Wiersze<Panstwo>().FirstOrDefault(p => p.Nazwa == "Polska") };
            Dane.Adresy.Add(adres);
            if (Dane.AdresPodstawowy == null)
            {
                Dane.AdresPodstawowy = adres;
            }
            return adres;
        }

        protected override void Sprawdz()
        {
            Wymagaj(Dane.JestOsoba() ? !string.IsNullOrEmpty(Dane.Osoba.Nazwisko) : !string.IsNullOrEmpty(Dane.Firma.Nazwa), "Podmiot musi mieć nazwę (firma) lub nazwisko (osoba).");
            Wymagaj(!string.IsNullOrEmpty(Dane.Sygnatura.PelnaSygnatura), "Podmiot musi mieć symbol.");
            Wymagaj(!Baza.Wiersze<Podmiot>().Any(p => p != Dane && p.Sygnatura.PelnaSygnatura == Dane.Sygnatura.PelnaSygnatura), "Podmiot o symbolu " + Dane.Sygnatura.PelnaSygnatura + " już istnieje.");
        }

        protected override void PrzedZapisem()
        {
            if (string.IsNullOrEmpty(Dane.NazwaSkrocona))
            {
                Dane.NazwaSkrocona = Dane.JestOsoba() ? (Dane.Osoba.Imie + " " + Dane.Osoba.Nazwisko).Trim() : Dane.Firma.Nazwa;
            }
        }
    }

    internal class TypyAdresu : ObiektyBiznesowe<TypAdresu>, ITypyAdresu
    {
        public TypyAdresu(Baza baza) : base(baza)
        {
        }

        public DomyslneTypyAdresu DaneDomyslne => new DomyslneTypyAdresu(Baza);
    }

    internal class RodzajeKontaktu : ObiektyBiznesowe<RodzajKontaktu>, IRodzajeKontaktu
    {
        public RodzajeKontaktu(Baza baza) : base(baza)
        {
        }

        public DomyslneRodzajeKontaktu DaneDomyslne => new DomyslneRodzajeKontaktu(Baza);
    }
}

namespace InsERT.Moria.Slowniki
{
    public interface IPanstwa : IObiektyBiznesowe<Panstwo>
    {
    }

    public interface IStawkiVat : IObiektyBiznesowe<StawkaVat>
    {
    }

    public interface IJednostkiMiar : IObiektyBiznesowe<JednostkaMiary>
    {
    }

    public interface IOpisyOperacjiGospodarczych : IObiektyBiznesowe<OpisOperacjiGospodarczej>
    {
        IObiektBiznesowy<OpisOperacjiGospodarczej> Utworz();
    }

    internal class Panstwa : ObiektyBiznesowe<Panstwo>, IPanstwa
    {
        public Panstwa(Baza baza) : base(baza)
        {
        }
    }

    internal class StawkiVat : ObiektyBiznesowe<StawkaVat>, IStawkiVat
    {
        public StawkiVat(Baza baza) : base(baza)
        {
        }
    }

    internal class JednostkiMiar : ObiektyBiznesowe<JednostkaMiary>, IJednostkiMiar
    {
        public JednostkiMiar(Baza baza) : base(baza)
        {
        }
    }

    internal class OpisyOperacjiGospodarczych : ObiektyBiznesowe<OpisOperacjiGospodarczej>, IOpisyOperacjiGospodarczych
    {
        public OpisyOperacjiGospodarczych(Baza baza) : base(baza)
        {
        }

        public IObiektBiznesowy<OpisOperacjiGospodarczej> Utworz() => new ObiektOpisu(Baza, new OpisOperacjiGospodarczej());
    }

    internal class ObiektOpisu : ObiektBiznesowy<OpisOperacjiGospodarczej>
    {
        public ObiektOpisu(Baza baza, OpisOperacjiGospodarczej dane) : base(baza, dane)
        {
        }

        protected override void Sprawdz()
        {
            Wymagaj(!string.IsNullOrEmpty(Dane.Tekst), "Opis musi mieć treść.");
        }
    }
}

namespace InsERT.Moria.Waluty
{
    public interface IWaluty : IObiektyBiznesowe<Waluta>
    {
    }

    internal class Waluty : ObiektyBiznesowe<Waluta>, IWaluty
    {
        public Waluty(Baza baza) : base(baza)
        {
        }
    }
}

namespace InsERT.Moria.EwidencjaVAT
{
    public interface IZapisWEwidencjiVAT : IObiektBiznesowy<ZapisWEwidencjiVAT>
    {
        void UstawPodmiot(Podmiot podmiot);

        /// <summary>
        /// One line for each VAT rate of the database (the simple entry form).
        /// </summary>
        void UtworzPozycjeDomyslne();
    }

    public interface IZapisyWEwidencjiVAT : IObiektyBiznesowe<ZapisWEwidencjiVAT, IZapisWEwidencjiVAT>
    {
        IZapisWEwidencjiVAT Utworz(TypEwidencjiVAT typ, bool prosty);
    }

    public interface IRejestryVAT : IObiektyBiznesowe<RejestrVAT>
    {
    }

    public interface ITransakcjeVAT : IObiektyBiznesowe<TransakcjaVAT>
    {
    }

    internal class ZapisyWEwidencjiVAT : ObiektyBiznesowe<ZapisWEwidencjiVAT, IZapisWEwidencjiVAT>, IZapisyWEwidencjiVAT
    {
        public ZapisyWEwidencjiVAT(Baza baza) : base(baza)
        {
        }

        protected override IZapisWEwidencjiVAT Obiekt(ZapisWEwidencjiVAT dane) => new ObiektZapisuVAT(Baza, dane);

        public IZapisWEwidencjiVAT Utworz(TypEwidencjiVAT typ, bool prosty)
        {
            return Obiekt(new ZapisWEwidencjiVAT { TypEwidencji = (int)typ, PreviewCzyProsty = prosty });
        }
    }

    internal class ObiektZapisuVAT : ObiektBiznesowy<ZapisWEwidencjiVAT>, IZapisWEwidencjiVAT
    {
        public ObiektZapisuVAT(Baza baza, ZapisWEwidencjiVAT dane) : base(baza, dane)
        {
        }

        public void UstawPodmiot(Podmiot podmiot)
        {
            Dane.Podmiot = podmiot;
        }

        public void UtworzPozycjeDomyslne()
        {
            Dane.Pozycje.Clear();
            foreach (var stawka in Baza.Wiersze<StawkaVat>())
            {
                Dane.Pozycje.Add(new PozycjaZapisuWEwidencjiVAT { Stawka = stawka });
            }
        }

        protected override void Sprawdz()
        {
            Wymagaj(!string.IsNullOrEmpty(Dane.NumerDokumentu), "Zapis musi mieć numer dokumentu.");
            Wymagaj(Dane.Podmiot != null, "Zapis musi mieć podmiot.");
            Wymagaj(Dane.Pozycje.All(p => p.Stawka != null), "Każda pozycja zapisu musi mieć stawkę VAT.");
        }

        /// <summary>
        /// The lines of a simple entry take the entry's register, transaction and deduction settings; the
        /// PLN amounts of a foreign currency entry come from its rate; gross is net plus VAT.
        /// </summary>
        protected override void PrzedZapisem()
        {
            bool waluta = Dane.Waluta != null && !string.Equals(Dane.Waluta.Symbol, "PLN", StringComparison.OrdinalIgnoreCase);
            foreach (var pozycja in Dane.Pozycje)
            {
                if (Dane.PreviewCzyProsty)
                {
                    var naglowek = Dane.DaneDodatkowe ?? new DaneDodatkoweZapisuVAT();
                    pozycja.DaneDodatkowe.Rejestr = naglowek.Rejestr;
                    pozycja.DaneDodatkowe.Transakcja = naglowek.Transakcja;
                    pozycja.DaneDodatkowe.MiesiacNaliczenia = naglowek.MiesiacNaliczenia;
                    pozycja.DaneDodatkowe.RodzajZakupu = naglowek.RodzajZakupu;
                    pozycja.DaneDodatkowe.RodzajOdliczeniaZakupu = naglowek.RodzajOdliczeniaZakupu;
                    pozycja.DaneDodatkowe.CelZakupu = naglowek.CelZakupu;
                    pozycja.DaneDodatkowe.WchodziDoProporcjiBazowej = naglowek.WchodziDoProporcjiBazowej;
                }
                if (waluta)
                {
                    pozycja.Netto = Math.Round(pozycja.NettoWWalucie * Dane.DaneDodatkowe.Kurs, 2);
                    pozycja.VAT = Math.Round(pozycja.VATWWalucie * Dane.DaneDodatkowe.Kurs, 2);
                }
                pozycja.Brutto = pozycja.Netto + pozycja.VAT;
            }
        }
    }

    internal class RejestryVAT : ObiektyBiznesowe<RejestrVAT>, IRejestryVAT
    {
        public RejestryVAT(Baza baza) : base(baza)
        {
        }
    }

    internal class TransakcjeVAT : ObiektyBiznesowe<TransakcjaVAT>, ITransakcjeVAT
    {
        public TransakcjeVAT(Baza baza) : base(baza)
        {
        }
    }
}

namespace InsERT.Moria.DokumentyDoKsiegowania
{
    public interface IKategorieKsiegowe : IObiektyBiznesowe<KategoriaKsiegowa>
    {
    }

    internal class KategorieKsiegowe : ObiektyBiznesowe<KategoriaKsiegowa>, IKategorieKsiegowe
    {
        public KategorieKsiegowe(Baza baza) : base(baza)
        {
        }
    }
}

namespace InsERT.Moria.KsiegowoscUproszczona
{
    public interface IStawkiRyczaltowe : IObiektyBiznesowe<StawkaRyczaltowa>
    {
    }

    internal class StawkiRyczaltowe : ObiektyBiznesowe<StawkaRyczaltowa>, IStawkiRyczaltowe
    {
        public StawkiRyczaltowe(Baza baza) : base(baza)
        {
        }
    }
}

namespace InsERT.Moria.Rozrachunki
{
    public interface IPodtypyRozrachunkow : IObiektyBiznesowe<PodtypRozrachunku>
    {
    }

    public interface IRozrachunki : IObiektyBiznesowe<Rozrachunek>
    {
    }

    internal class PodtypyRozrachunkow : ObiektyBiznesowe<PodtypRozrachunku>, IPodtypyRozrachunkow
    {
        public PodtypyRozrachunkow(Baza baza) : base(baza)
        {
        }
    }

    internal class Rozrachunki : ObiektyBiznesowe<Rozrachunek>, IRozrachunki
    {
        public Rozrachunki(Baza baza) : base(baza)
        {
        }
    }
}

namespace InsERT.Moria.Asortymenty
{
    public interface IAsortymenty : IObiektyBiznesowe<Asortyment>
    {
    }

    internal class Asortymenty : ObiektyBiznesowe<Asortyment>, IAsortymenty
    {
        public Asortymenty(Baza baza) : base(baza)
        {
        }
    }
}

namespace InsERT.Moria.Dokumenty.Logistyka
{
    public interface IMagazyny : IObiektyBiznesowe<Magazyn>
    {
    }

    public interface IKonfiguracje : IObiektyBiznesowe<Konfiguracja>
    {
    }

    public interface IStatusyDokumentow : IObiektyBiznesowe<StatusDokumentu>
    {
        DomyslneStatusyDokumentow DaneDomyslne { get; }
    }

    public interface IDokumentSprzedazy : IObiektBiznesowy<Dokument>
    {
        PozycjeDokumentu Pozycje { get; }

        PlatnosciDokumentu Platnosci { get; }
    }

    public interface IDokumentySprzedazy : IObiektyBiznesowe<Dokument, IDokumentSprzedazy>
    {
        IDokumentSprzedazy Utworz(Konfiguracja konfiguracja);
    }

    public class DomyslneStatusyDokumentow
    {
        private readonly Baza baza;

        internal DomyslneStatusyDokumentow(Baza baza)
        {
            this.baza = baza;
        }

        public StatusDokumentu Sprzedaz_WydanoWykonano => baza.Wiersze<StatusDokumentu>().First(s => s.Nazwa == "Wydano/wykonano");
    }

    public class PozycjeDokumentu
    {
        private readonly Dokument dokument;

        internal PozycjeDokumentu(Dokument dokument)
        {
            this.dokument = dokument;
        }

        public PozycjaDokumentu Dodaj(Asortyment asortyment, decimal ilosc, JednostkaMiary jednostka)
        {
            var pozycja = new PozycjaDokumentu { Asortyment = asortyment, Ilosc = ilosc, Jednostka = jednostka };
            dokument.Pozycje.Add(pozycja);
            return pozycja;
        }
    }

    public class PlatnosciDokumentu
    {
        private readonly Dokument dokument;

        internal PlatnosciDokumentu(Dokument dokument)
        {
            this.dokument = dokument;
        }

        public void DodajPlatnoscOdroczona(DateTime termin)
        {
            dokument.Platnosci.Add(new PlatnoscDokumentu { Odroczona = true, Termin = termin });
        }
    }

    internal class Magazyny : ObiektyBiznesowe<Magazyn>, IMagazyny
    {
        public Magazyny(Baza baza) : base(baza)
        {
        }
    }

    internal class Konfiguracje : ObiektyBiznesowe<Konfiguracja>, IKonfiguracje
    {
        public Konfiguracje(Baza baza) : base(baza)
        {
        }
    }

    internal class StatusyDokumentow : ObiektyBiznesowe<StatusDokumentu>, IStatusyDokumentow
    {
        public StatusyDokumentow(Baza baza) : base(baza)
        {
        }

        public DomyslneStatusyDokumentow DaneDomyslne => new DomyslneStatusyDokumentow(Baza);
    }

    internal class DokumentySprzedazy : ObiektyBiznesowe<Dokument, IDokumentSprzedazy>, IDokumentySprzedazy
    {
        public DokumentySprzedazy(Baza baza) : base(baza)
        {
        }

        protected override IDokumentSprzedazy Obiekt(Dokument dane) => new ObiektDokumentuSprzedazy(Baza, dane);

        public IDokumentSprzedazy Utworz(Konfiguracja konfiguracja)
        {
            if (konfiguracja == null)
            {
                throw new ArgumentNullException(nameof(konfiguracja));
            }
            return Obiekt(new Dokument { Konfiguracja = konfiguracja, Waluta = Baza.Wiersze<Waluta>().First(w => w.Symbol == "PLN") });
        }
    }

    internal class ObiektDokumentuSprzedazy : ObiektBiznesowy<Dokument>, IDokumentSprzedazy
    {
        public ObiektDokumentuSprzedazy(Baza baza, Dokument dane) : base(baza, dane)
        {
        }

        public PozycjeDokumentu Pozycje => new PozycjeDokumentu(Dane);

        public PlatnosciDokumentu Platnosci => new PlatnosciDokumentu(Dane);

        protected override void Sprawdz()
        {
            Wymagaj(Dane.Podmiot != null, "Dokument musi mieć nabywcę.");
            Wymagaj(Dane.Pozycje.Count > 0, "Dokument musi mieć co najmniej jedną pozycję.");
        }

        /// <summary>
        /// A new document is numbered within its definition and year: "FS 3/2024".
        /// </summary>
        protected override void PrzedZapisem()
        {
            if (string.IsNullOrEmpty(Dane.NumerWewnetrzny.PelnaSygnatura))
            {
                int rok = (Dane.DataWprowadzenia ?? DateTime.Today).Year;
                int nr = Baza.Wiersze<Dokument>().Count(d => d.Konfiguracja == Dane.Konfiguracja && (d.DataWprowadzenia ?? DateTime.Today).Year == rok) + 1;
                Dane.NumerWewnetrzny.PelnaSygnatura = Dane.Konfiguracja.Symbol + " " + nr + "/" + rok;
                Dane.NumerZewnetrzny = Dane.NumerWewnetrzny.PelnaSygnatura;
            }
            Dane.WartoscNetto = Dane.Pozycje.Sum(p => p.WartoscNetto);
            Dane.WartoscUslugNetto = Dane.Pozycje.Where(p => p.Asortyment.Usluga).Sum(p => p.WartoscNetto);
        }
    }
}

namespace InsERT.Moria.BibliotekaZalacznikow
{
    public interface IZalacznik : IObiektBiznesowy<Zalacznik>
    {
        void Wczytaj(string sciezka);

        void DodajPowiazanie(object obiekt);
    }

    public interface IBibliotekaZalacznikow : IObiektyBiznesowe<Zalacznik>
    {
        IZalacznik Utworz();
    }

    internal class BibliotekaZalacznikow : ObiektyBiznesowe<Zalacznik>, IBibliotekaZalacznikow
    {
        public BibliotekaZalacznikow(Baza baza) : base(baza)
        {
        }

        public IZalacznik Utworz() => new ObiektZalacznika(Baza, new Zalacznik());
    }

    internal class ObiektZalacznika : ObiektBiznesowy<Zalacznik>, IZalacznik
    {
        public ObiektZalacznika(Baza baza, Zalacznik dane) : base(baza, dane)
        {
        }

        public void Wczytaj(string sciezka)
        {
            Dane.Dane = File.ReadAllBytes(sciezka);
            Dane.Nazwa = Path.GetFileName(sciezka);
        }

        public void DodajPowiazanie(object obiekt)
        {
            Dane.Powiazania.Add(obiekt);
        }

        protected override void Sprawdz()
        {
            Wymagaj(Dane.Dane != null, "Załącznik nie ma wczytanego pliku.");
        }
    }
}

namespace InsERT.Moria.Deklaracje
{
    public interface IDeklaracje : IObiektyBiznesowe<Deklaracja>
    {
    }

    public interface IDeklaracjeZUS : IObiektyBiznesowe<DeklaracjaZUS>
    {
    }

    internal class Deklaracje : ObiektyBiznesowe<Deklaracja>, IDeklaracje
    {
        public Deklaracje(Baza baza) : base(baza)
        {
        }
    }

    internal class DeklaracjeZUS : ObiektyBiznesowe<DeklaracjaZUS>, IDeklaracjeZUS
    {
        public DeklaracjeZUS(Baza baza) : base(baza)
        {
        }
    }
}
