using System;

namespace Meltalix.Data.Items
{
    /// <summary>
    /// Owner (partner) of a company, as the accounting program keeps it, with the data the ZUS and
    /// PIT forms need.
    /// </summary>
    public class Wspolnik
    {
        public int Type { get; set; }
        public bool Aktywny { get; set; }
        public string Imie { get; set; } = string.Empty;
        public string Imie2 { get; set; } = string.Empty;
        public string Nazwisko { get; set; } = string.Empty;
        public string ImieMatki { get; set; } = string.Empty;
        public string ImieOjca { get; set; } = string.Empty;
        public string NazwiskoRodoweMatki { get; set; } = string.Empty;
        public DateTime? DataUrodzenia { get; set; }
        public string MiejsceUrodzenia { get; set; } = string.Empty;
        public string Narodowosc { get; set; } = string.Empty;
        public string RodzajDokumentu { get; set; } = string.Empty;
        public string IdDokumentu { get; set; } = string.Empty;
        public string Nip { get; set; } = string.Empty;
        public string PESEL { get; set; } = string.Empty;
        public string KontoBankowe { get; set; } = string.Empty;
        public string PlatnikID { get; set; } = string.Empty;
        public int TypPitu { get; set; }
        public string KodUS { get; set; } = string.Empty;
        public int TypZus { get; set; }
        public int ZusID { get; set; }
        public string KontoZus { get; set; } = string.Empty;
        public DateTime ZusPreferenceEnd { get; set; }
        public string Ulica { get; set; } = string.Empty;
        public string NrDomu { get; set; } = string.Empty;
        public string NrLokalu { get; set; } = string.Empty;
        public string Miasto { get; set; } = string.Empty;
        public string KodPocztowy { get; set; } = string.Empty;
        public string Gmina { get; set; } = string.Empty;
        public string Powiat { get; set; } = string.Empty;
        public string Poczta { get; set; } = string.Empty;
        public string Wojewodztwo { get; set; } = string.Empty;
        public string Notatki { get; set; } = string.Empty;

        public override string ToString()
        {
            return Imie + " " + Nazwisko;
        }
    }
}
