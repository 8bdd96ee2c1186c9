// Stand-in for the KSeF client library's invoice: the fields of an e-invoice (FA) that the program reads.
using System;
using System.Collections.Generic;

namespace Ksef.Logic.FakturaItems
{
    public enum RodzajFaktury
    {
        Vat,
        Korekta,
        Zaliczkowa,
        Rozliczeniowa
    }

    public enum FormaPlatnosci
    {
        Gotówka,
        Karta,
        Bon,
        Czek,
        Kredyt,
        Przelew,
        Mobilna
    }

    public enum TypKontrahenta
    {
        PrawnaPLTK,
        FizycznaPLTK,
        UE,
        Inny
    }

    public enum StawkaVat
    {
        K_23,
        K_22,
        K_8,
        K_7,
        K_5,
        K_0,
        Zw,
        Np,
        Inne
    }

    public class Kontrahent
    {
        public TypKontrahenta TypKontrahenta { get; set; }
        public string NIP { get; set; } = string.Empty;
        public string PESEL { get; set; } = string.Empty;
        public string Nazwa { get; set; } = string.Empty;
        public string Ulica { get; set; } = string.Empty;
        public string NrDomu { get; set; } = string.Empty;
        public string NrLokalu { get; set; } = string.Empty;
        public string KodPocztowy { get; set; } = string.Empty;
        public string Miejscowosc { get; set; } = string.Empty;
        public string Poczta { get; set; } = string.Empty;
        public string Gmina { get; set; } = string.Empty;
        public string Powiat { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public string Telefon { get; set; } = string.Empty;
    }

    /// <summary>
    /// A line of the invoice, or a line of its VAT summary (PozycjeWgVAT: rate, net and VAT only).
    /// </summary>
    public class PozycjaFvat
    {
        public string Nazwa { get; set; } = string.Empty;
        public string JednostkaMiary { get; set; } = string.Empty;
        public decimal Ilosc { get; set; }
        public decimal KwotaNettoJednostkowa { get; set; }
        public StawkaVat StawkaVat { get; set; }
        public decimal Netto { get; set; }
        public decimal Vat { get; set; }
    }

    public class Faktura
    {
        public string NumerFaktury { get; set; } = string.Empty;
        public RodzajFaktury RodzajFaktury { get; set; }
        public DateTime DataWystawienia { get; set; }
        public DateTime? DataDostawy { get; set; }
        public string MiejsceWystawienia { get; set; } = string.Empty;
        public Kontrahent Sprzedawca { get; set; } = new Kontrahent();
        public Kontrahent Nabywca { get; set; } = new Kontrahent();
        public FormaPlatnosci FormaPlatnosci { get; set; } = FormaPlatnosci.Przelew;
        public DateTime? TerminPlatnosci { get; set; }
        public bool Zaplacono { get; set; }
        public DateTime? DataZaplaty { get; set; }
        public bool FP { get; set; }
        public bool TP { get; set; }
        public bool MetodaKasowa { get; set; }
        public bool OdwrotneObciazenie { get; set; }
        public List<PozycjaFvat> PozycjeWgVAT { get; set; } = new List<PozycjaFvat>();
        public List<PozycjaFvat> Pozycje { get; set; } = new List<PozycjaFvat>();
    }
}
