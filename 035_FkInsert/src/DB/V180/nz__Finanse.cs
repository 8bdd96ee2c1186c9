namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Rozrachunek z tablicy nz__Finanse
    /// </summary>
    public partial class nz__Finanse
    {
        public int nzf_Id { get; set; }
        public int nzf_Typ { get; set; }
        public Nullable<DateTime> nzf_Data { get; set; }
        public Nullable<DateTime> nzf_TerminPlatnosci { get; set; }
        public decimal nzf_WartoscPierwotna { get; set; }
        public decimal nzf_WartoscPierwotnaWaluta { get; set; }
        public decimal nzf_Wartosc { get; set; }
        public decimal nzf_WartoscWaluta { get; set; }
        public decimal nzf_Splata { get; set; }
        public decimal nzf_SplataWaluta { get; set; }
        public string nzf_IdWaluty { get; set; }
        public decimal nzf_Kurs { get; set; }
        public int nzf_RodzajKursu { get; set; }
        public string nzf_Tytulem { get; set; }
        public int nzf_TypOdsetek { get; set; }
        public decimal nzf_StopaOdsetek { get; set; }
        public Nullable<int> nzf_IdAdresu { get; set; }
        public Nullable<int> nzf_IdHistoriiAdresu { get; set; }
        public Nullable<int> nzf_IdObiektu { get; set; }
        public Nullable<int> nzf_TypObiektu { get; set; }
        public int nzf_Status { get; set; }
        public Nullable<int> nzf_IdWystawil { get; set; }
        public string nzf_Wystawil { get; set; }
        public int nzf_Podtyp { get; set; }
        public int nzf_Program { get; set; }
        public int nzf_Zrodlo { get; set; }
        public bool nzf_Powiazanie { get; set; }
        public string nzf_Transakcja { get; set; }
        public string nzf_NumerPelny { get; set; }
        public string nzf_TypPrzelewu { get; set; }
        public int nzf_LiczbaJednostek { get; set; }
        public Nullable<DateTime> nzf_DataKursu { get; set; }
    }
}
