// Stand-in for the e-ZLA client library's certificate (zaświadczenie lekarskie), as the e-ZLA service hands it out.
using System;

namespace EZwolnienia
{
    public class DokumentyEzla
    {
        public DaneDokumentu DaneDokumentu { get; set; } = new DaneDokumentu();
        public DaneUbezpieczonego DaneUbezpieczonego { get; set; } = new DaneUbezpieczonego();
    }

    public class DaneDokumentu
    {
        public string Seria { get; set; }
        public long Numer { get; set; }
        public DateTime DataWystawienia { get; set; }
        public OkresZwolnienia OkresZwolnienia { get; set; } = new OkresZwolnienia();
        /// <summary>
        /// Daty pobytu w szpitalu (yyyy-MM-dd); null, gdy nie było pobytu.
        /// </summary>
        public OkresTekst OkresWSzpitalu { get; set; }
        public string KodChorobyA { get; set; }
        public string KodChorobyB { get; set; }
        public string KodPokrewienstwa { get; set; }
        public string DataUrodzeniaOsoby { get; set; }
    }

    public class OkresZwolnienia
    {
        public DateTime DataOd { get; set; }
        public DateTime DataDo { get; set; }
    }

    public class OkresTekst
    {
        public string DataOd { get; set; }
        public string DataDo { get; set; }
    }

    public class DaneUbezpieczonego
    {
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
        public Identyfikator Identyfikator { get; set; } = new Identyfikator();
    }

    public class Identyfikator
    {
        public string Typ { get; set; } = "PESEL";
        public string Wartosc { get; set; }
    }

    /// <summary>
    /// Zapytanie o zaświadczenia płatnika wystawione od DataOd.
    /// </summary>
    public class ZapytanieEzla
    {
        public string Login { get; set; }
        public string Haslo { get; set; }
        public string HasloZip { get; set; }
        public string Nip { get; set; }
        public DateTime DataOd { get; set; }
    }
}
