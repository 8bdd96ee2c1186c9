namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Pozostałe kolumny tablicy kh__Kontrahent
    /// </summary>
    public partial class kh__Kontrahent
    {
        public int kh_Id { get; set; }
        public int kh_Rodzaj { get; set; }
        public string kh_REGON { get; set; }
        public bool kh_PlatOdroczone { get; set; }
        public Nullable<int> kh_IdGrupa { get; set; }
        public string kh_WWW { get; set; }
        public Nullable<int> kh_IdKategoriaKH { get; set; }
        public Nullable<int> kh_IdRabat { get; set; }
        public decimal kh_ProcGotowka { get; set; }
        public decimal kh_ProcKarta { get; set; }
        public decimal kh_ProcKredyt { get; set; }
        public decimal kh_ProcPrzelew { get; set; }
        public decimal kh_ProcPozostalo { get; set; }
        public bool kh_OdbDet { get; set; }
        public string kh_Kontakt { get; set; }
        public string kh_NrDowodu { get; set; }
        public string kh_OrganWyd { get; set; }
        public string kh_PrefKontakt { get; set; }
        public string kh_Uwagi { get; set; }
        public string kh_Komunikat { get; set; }
        public string kh_Pole1 { get; set; }
        public string kh_Pole2 { get; set; }
        public string kh_Pole3 { get; set; }
        public string kh_Pole4 { get; set; }
        public string kh_Pole5 { get; set; }
        public string kh_Pole6 { get; set; }
        public string kh_Pole7 { get; set; }
        public string kh_Pole8 { get; set; }
        public string kh_Pracownik { get; set; }
        public string kh_GaduGadu { get; set; }
        public string kh_Skype { get; set; }
        public string kh_Powitanie { get; set; }
        public string kh_Imie { get; set; }
        public string kh_Nazwisko { get; set; }
    }
}
