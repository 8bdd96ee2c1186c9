namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Pozycja dekretu z tablicy dkr_Pozycja
    /// </summary>
    public partial class dkr_Pozycja
    {
        public int dko_Id { get; set; }
        public int dko_IdDokumentu { get; set; }
        public int dko_IdRoku { get; set; }
        public string dko_Konto { get; set; }
        public string dko_Opis { get; set; }
        public string dko_Waluta { get; set; }
        public Nullable<DateTime> dko_DataKursu { get; set; }
        public DateTime dko_DataDekretacji { get; set; }
        public decimal dko_Kurs { get; set; }
        public Nullable<int> dko_RodzajKursu { get; set; }
        public Nullable<decimal> dko_KwotaMa { get; set; }
        public Nullable<decimal> dko_KwotaMaWaluta { get; set; }
        public Nullable<decimal> dko_KwotaWn { get; set; }
        public Nullable<decimal> dko_KwotaWnWaluta { get; set; }
        public int dko_Status { get; set; }
        public Nullable<int> dko_IdStawkiVAT { get; set; }
        public int dko_LiczbaJednostek { get; set; }
        public int dko_Grupa { get; set; }
        public int dko_LpWiersza { get; set; }
    }
}
