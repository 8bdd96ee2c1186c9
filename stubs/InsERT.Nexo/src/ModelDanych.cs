// Stand-in for the nexo Sfera SDK: the entities of a company database (InsERT.Moria.ModelDanych), with the
// fields the adapters read and write. The *_Id fields follow the related record.
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Mox.Core;

namespace InsERT.Moria.ModelDanych
{
    public class Uzytkownik
    {
        public Guid Id { get; set; }
        public string Nazwa { get; set; }
        public string Login { get; set; }
        public string Haslo { get; set; } = string.Empty;
        public bool Ukryty { get; set; }
    }

    public class Podmiot
    {
        public int Id { get; set; }
        public string NIP { get; set; } = string.Empty;
        public string NazwaSkrocona { get; set; } = string.Empty;
        public bool? Aktywny { get; set; } = true;
        public Sygnatura Sygnatura { get; set; } = new Sygnatura();
        public Firma Firma { get; set; }
        public Osoba Osoba { get; set; }
        public AdresPodmiotu AdresPodstawowy { get; set; }
        public ICollection<AdresPodmiotu> Adresy { get; } = new Kolekcja<AdresPodmiotu>();
        public ICollection<Kontakt> Kontakty { get; } = new Kolekcja<Kontakt>();
        public ParametrKsiegowosci ParametrKsiegowosci { get; set; } = new ParametrKsiegowosci();
        public bool KorzystajZParametrowAutomatycznejDekretacji { get; set; }
        public ParametrAutomatycznejDekretacji ParametrAutomatycznejDekretacji { get; set; } = new ParametrAutomatycznejDekretacji();

        public bool JestOsoba()
        {
            return Osoba != null;
        }
    }

    public class Sygnatura
    {
        public string PelnaSygnatura { get; set; } = string.Empty;
    }

    public class Firma
    {
        public string Nazwa { get; set; } = string.Empty;
        public string REGON { get; set; } = string.Empty;
    }

    public class Osoba
    {
        public string Imie { get; set; } = string.Empty;
        public string DrugieImie { get; set; } = string.Empty;
        public string Nazwisko { get; set; } = string.Empty;
        public string PESEL { get; set; } = string.Empty;
        public string SeriaINumerDokumentuTozsamosci { get; set; } = string.Empty;
        public DateTime? DataUrodzenia { get; set; }
        public DaneWspolnika Wspolnik { get; set; }
    }

    public class DaneWspolnika
    {
    }

    public class TypAdresu
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
    }

    public class AdresPodmiotu
    {
        public TypAdresu Typ { get; set; }
        public AdresSzczegoly Szczegoly { get; } = new AdresSzczegoly();
        public Panstwo Panstwo { get; set; }
    }

    public class AdresSzczegoly
    {
        public string Ulica { get; set; } = string.Empty;
        public string NrDomu { get; set; } = string.Empty;
        public string NrLokalu { get; set; } = string.Empty;
        public string KodPocztowy { get; set; } = string.Empty;
        public string Miejscowosc { get; set; } = string.Empty;
        public string Poczta { get; set; } = string.Empty;
        public Wojewodztwo Wojewodztwo { get; set; }
        public Gmina Gmina { get; set; }
    }

    public class Panstwo
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
    }

    public class Wojewodztwo
    {
        public string Nazwa { get; set; }
    }

    public class Gmina
    {
        public string Nazwa { get; set; }
    }

    public class RodzajKontaktu
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
    }

    public class Kontakt
    {
        public RodzajKontaktu Rodzaj { get; set; }
        public string Wartosc { get; set; }
        public bool Podstawowy { get; set; }
    }

    public class ParametrKsiegowosci
    {
        public string OpisZapisuVATZakupu { get; set; }
        public string OpisZapisuVATSprzedazy { get; set; }
    }

    public class ParametrAutomatycznejDekretacji
    {
        public KategoriaKsiegowa DomyslnaKategoriaKsiegowa { get; set; }
        public TransakcjaVAT DomyslnaTransakcjaVAT { get; set; }
        public StawkaRyczaltowa DomyslnaStawkaRyczaltowa { get; set; }
        public byte? DomyslnyRodzajZakupu { get; set; }
        public byte? DomyslnyRodzajOdliczenia { get; set; }
        public byte? DomyslnyCelZakupu { get; set; }
        public string DomyslnyOpis { get; set; }
    }

    public class StawkaVat
    {
        public Guid Id { get; set; }
        public string Symbol { get; set; }
        public decimal Stawka { get; set; }
    }

    public class Waluta
    {
        public Guid Id { get; set; }
        public string Symbol { get; set; }
    }

    public class OpisOperacjiGospodarczej
    {
        public int Id { get; set; }
        public string Tekst { get; set; }
        public string Uwagi { get; set; }
    }

    public class TransakcjaVAT
    {
        public int Id { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public bool Aktywna { get; set; } = true;
        public byte? CelZakupu { get; set; }
        public byte? RodzajZakupu { get; set; }
    }

    public class RejestrVAT
    {
        public int Id { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public int? Typ { get; set; }
        public bool DotyczyMarzy { get; set; }
        public TransakcjaVAT DomyslnaTransakcja { get; set; }
    }

    public class KategoriaKsiegowa
    {
        public Guid Id { get; set; }
        public string Nazwa { get; set; }
        public int DozwoloneElementyDokumentow { get; set; }
    }

    public class StawkaRyczaltowa
    {
        public Guid Id { get; set; }
        public string Nazwa { get; set; }
        public bool Aktywna { get; set; } = true;
    }

    public class ZapisWEwidencjiVAT
    {
        public int Id { get; set; }
        public int TypEwidencji { get; set; }
        public bool PreviewCzyProsty { get; set; }
        public string NumerDokumentu { get; set; } = string.Empty;
        public DateTime DataWystawienia { get; set; }
        public DateTime? DataDokumentu { get; set; }
        public DateTime DataSprzedazyOtrzymania { get; set; }
        public DateTime? DataZakonczeniaDostawy { get; set; }
        public bool WplywaNaRozliczenieVAT { get; set; } = true;
        public Podmiot Podmiot { get; set; }
        public Waluta Waluta { get; set; }
        public Rozrachunek Rozrachunek { get; set; }
        public byte RodzajIdentyfikatoraPodatkowegoPodmiotu { get; set; }
        public bool? PelneOdliczenieVATPojazdow { get; set; }
        public byte SposobNaliczaniaKwotyDoOdliczenia { get; set; }
        public bool NieDotyczyPaliwa { get; set; }
        public decimal KwotaKosztuEksploatacjiPojazdu { get; set; }
        public byte TypDokumentuJPK { get; set; }
        public int ProceduraJPK { get; set; }
        public int GrupaTowarowIUslugJPK { get; set; }
        public DaneDodatkoweZapisuVAT DaneDodatkowe { get; set; } = new DaneDodatkoweZapisuVAT();
        public OpisKsiegowy OpisKsiegowy { get; set; } = new OpisKsiegowy();
        public ICollection<PozycjaZapisuWEwidencjiVAT> Pozycje { get; } = new Kolekcja<PozycjaZapisuWEwidencjiVAT>();
    }

    public class DaneDodatkoweZapisuVAT
    {
        public string Opis { get; set; } = string.Empty;
        public decimal Kurs { get; set; }
        public bool WchodziDoProporcjiBazowej { get; set; } = true;
        public DateTime? MiesiacNaliczenia { get; set; }
        public byte? RodzajZakupu { get; set; }
        public byte? RodzajOdliczeniaZakupu { get; set; }
        public byte? CelZakupu { get; set; }
        public RejestrVAT Rejestr { get; set; }
        public TransakcjaVAT Transakcja { get; set; }
        public int Rejestr_Id => Rejestr != null ? Rejestr.Id : 0;
        public int Transakcja_Id => Transakcja != null ? Transakcja.Id : 0;
    }

    public class OpisKsiegowy
    {
        public string Opis { get; set; } = string.Empty;
        public KategoriaKsiegowa KategoriaKsiegowa { get; set; }
        public TransakcjaVAT TransakcjaVAT { get; set; }
        public StawkaRyczaltowa StawkaRyczaltowa { get; set; }
        public byte? RodzajZakupu { get; set; }
        public byte? TypOdliczenia { get; set; }
        public byte? CelZakupu { get; set; }
        public DokumentDoKsiegowania DokumentDoKsiegowania { get; set; } = new DokumentDoKsiegowania();
        public Guid? KategoriaKsiegowa_Id => KategoriaKsiegowa?.Id;
        public int? TransakcjaVAT_Id => TransakcjaVAT?.Id;
        public Guid? StawkaRyczaltowa_Id => StawkaRyczaltowa?.Id;
    }

    public class DokumentDoKsiegowania
    {
        public byte StatusKsiegowy { get; set; }
    }

    public class PozycjaZapisuWEwidencjiVAT
    {
        public StawkaVat Stawka { get; set; }
        public decimal Netto { get; set; }
        public decimal VAT { get; set; }
        public decimal Brutto { get; set; }
        public decimal NettoWWalucie { get; set; }
        public decimal VATWWalucie { get; set; }
        public byte SposobNaliczaniaKwotyDoOdliczenia { get; set; }
        public DaneDodatkoweZapisuVAT DaneDodatkowe { get; set; } = new DaneDodatkoweZapisuVAT();
        public OpisKsiegowy OpisKsiegowy { get; set; } = new OpisKsiegowy();
        public Guid Stawka_Id => Stawka != null ? Stawka.Id : Guid.Empty;

        public bool Niezerowa()
        {
            return Netto != 0 || VAT != 0 || NettoWWalucie != 0 || VATWWalucie != 0;
        }
    }

    public class PodtypRozrachunku
    {
        public Guid Id { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public bool Ksiegowy { get; set; }
    }

    public class Rozrachunek
    {
        public int Id { get; set; }
        public PodtypRozrachunku Podtyp { get; set; }
        public Podmiot Podmiot { get; set; }
        public string DokumentZrodlowy { get; set; }
        public string Tytul { get; set; }
        public decimal Kwota { get; set; }
        public decimal KwotaPozostala { get; set; }
        public decimal KwotaNierozliczona { get; set; }
        public DateTime? DataPowstania { get; set; }
        public DateTime? TerminPlatnosci { get; set; }
        public ICollection<PozycjaRozliczenia> PozycjeRozliczen { get; } = new Kolekcja<PozycjaRozliczenia>();
        public Guid Podtyp_Id => Podtyp != null ? Podtyp.Id : Guid.Empty;
        public int? Podmiot_Id => Podmiot?.Id;

        public IEnumerable<PozycjaRozliczenia> Rozliczenia()
        {
            return PozycjeRozliczen;
        }
    }

    public class Rozliczenie
    {
        public DateTime? DataRozliczenia { get; set; }
        public KursWaluty Kurs { get; set; }
    }

    public class KursWaluty
    {
        public decimal Kurs { get; set; }
    }

    public class PozycjaRozliczenia
    {
        public Rozliczenie Rozliczenie { get; set; }
        public Dokument DokumentRozliczany { get; set; }
        public decimal Kwota { get; set; }
        public decimal KwotaVATRozliczonaNetto { get; set; }

        public Dokument Dokument()
        {
            return DokumentRozliczany;
        }
    }

    public class JednostkaMiary
    {
        public int Id { get; set; }
        public string Symbol { get; set; }
    }

    public class Asortyment
    {
        public int Id { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public bool Usluga { get; set; }
        public JednostkaMiary JednostkaSprzedazy { get; set; }
    }

    public class Magazyn
    {
        public int Id { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
    }

    public class Konfiguracja
    {
        public int Id { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public TypDokumentu TypDokumentu { get; set; }
    }

    public class StatusDokumentu
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
    }

    /// <summary>
    /// A trade document (a sales invoice).
    /// </summary>
    public class Dokument
    {
        public int Id { get; set; }
        public Konfiguracja Konfiguracja { get; set; }
        public Sygnatura NumerWewnetrzny { get; } = new Sygnatura();
        public string NumerZewnetrzny { get; set; } = string.Empty;
        public Magazyn Magazyn { get; set; }
        public Podmiot Podmiot { get; set; }
        public Waluta Waluta { get; set; }
        public StatusDokumentu StatusDokumentu { get; set; }
        public DateTime? DataSprzedazy { get; set; }
        public DateTime? DataWprowadzenia { get; set; }
        public DateTime? TerminRealizacji { get; set; }
        public decimal WartoscUslugNetto { get; set; }
        public decimal WartoscNetto { get; set; }
        public ICollection<PozycjaDokumentu> Pozycje { get; } = new Kolekcja<PozycjaDokumentu>();
        public ICollection<PlatnoscDokumentu> Platnosci { get; } = new Kolekcja<PlatnoscDokumentu>();

        public DateTime? DataWystawienia()
        {
            return DataWprowadzenia;
        }
    }

    public class PozycjaDokumentu
    {
        public Asortyment Asortyment { get; set; }
        public decimal Ilosc { get; set; }
        public JednostkaMiary Jednostka { get; set; }
        public CenaPozycji Cena { get; } = new CenaPozycji();
        public decimal WartoscNetto => Math.Round(Ilosc * Cena.NettoPrzedRabatem, 2);
    }

    public class CenaPozycji
    {
        public decimal NettoPrzedRabatem { get; set; }
    }

    public class PlatnoscDokumentu
    {
        public bool Odroczona { get; set; }
        public DateTime Termin { get; set; }
    }

    public class Zalacznik
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
        public byte[] Dane { get; set; }
        public ICollection<object> Powiazania { get; } = new Kolekcja<object>();
    }

    public class Okres
    {
        public DateTime DataPoczatkowa { get; set; }
        public DateTime DataKoncowa { get; set; }
    }

    public class PoleDeklaracji
    {
        public string Numer { get; set; }
        public string Wartosc { get; set; }
    }

    public class Deklaracja
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
        public int WersjaNumer { get; set; }
        public Okres Okres { get; set; } = new Okres();
        public DateTime DataWystawienia { get; set; }
        public DateTime? DataWysylki { get; set; }
        public int? StatusWysylki { get; set; }
        public decimal? KwotaZobowiazania { get; set; }
        public ICollection<PoleDeklaracji> Pola { get; } = new Kolekcja<PoleDeklaracji>();
    }

    public class PlatnikZUS
    {
        public string NIP { get; set; }
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
    }

    public class DeklaracjaZUS
    {
        public int Id { get; set; }
        public DateTime? Miesiac { get; set; }
        public bool WyslanyDoPlatnika { get; set; }
        public ICollection<DeklaracjaDRA> DeklaracjeDRA { get; } = new Kolekcja<DeklaracjaDRA>();
    }

    public class DeklaracjaDRA
    {
        public int Id { get; set; }
        public string Numer { get; set; }
        public bool DlaPracownikow { get; set; }
        public PlatnikZUS Platnik { get; set; }
        public DeklaracjaZUS DeklaracjaZUS { get; set; }
        public decimal KwotaSpoleczne { get; set; }
        public decimal KwotaZdrowotne { get; set; }
        public decimal KwotaFPiFGSP { get; set; }
        public decimal? KwotaFEP { get; set; }
    }
}
