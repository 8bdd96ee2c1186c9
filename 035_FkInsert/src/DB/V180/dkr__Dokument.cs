namespace Fk.Insert.DB.V180
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Dekret (dokument księgowy) z tablicy dkr__Dokument
    /// </summary>
    public partial class dkr__Dokument
    {
        public dkr__Dokument()
        {
            this.dkr_Pozycja = new HashSet<dkr_Pozycja>();
        }

        public int dkr_Id { get; set; }
        public Nullable<int> dkr_IdObiektu { get; set; }
        public Nullable<int> dkr_TypObiektu { get; set; }
        public Nullable<int> dkr_IdKategorii { get; set; }
        public string dkr_DokumentZrodlowy { get; set; }
        public DateTime dkr_DataDekretacji { get; set; }
        public DateTime dkr_DataDokumentu { get; set; }
        public DateTime dkr_DataOperacji { get; set; }
        public string dkr_Opis { get; set; }
        public int dkr_IdRoku { get; set; }
        public string dkr_Rejestr { get; set; }
        public Nullable<int> dkr_RodzajDowodu { get; set; }
        public int dkr_TrybWprowadzaniaRozrachunkow { get; set; }
        public int dkr_Numer { get; set; }
        public string dkr_NrPelny { get; set; }
        public string dkr_Uwagi { get; set; }
        public Nullable<int> dkr_IdKh { get; set; }
        public string dkr_SymbolKh { get; set; }
        public int dkr_Status { get; set; }
        public string dkr_Dekretowal { get; set; }
        public decimal dkr_KursDokumentu { get; set; }
        public string dkr_Waluta { get; set; }
        public Nullable<int> dkr_RodzajKursu { get; set; }
        public string dkr_WalutaWyswietlana { get; set; }
        public int dkr_LiczbaJednostek { get; set; }
        public string dkr_WalutaKursWyswietlany { get; set; }
        public Nullable<DateTime> dkr_DataKursu { get; set; }
        public decimal dkr_Kwota { get; set; }
        public decimal dkr_KwotaMa { get; set; }
        public decimal dkr_KwotaWn { get; set; }
        public decimal dkr_KwotaWaluta { get; set; }
        public decimal dkr_KwotaWalutaMa { get; set; }
        public decimal dkr_KwotaWalutaWn { get; set; }
        public int dkr_KontrolaBilansowania { get; set; }

        public virtual sl_Kategoria sl_Kategoria { get; set; }
        public virtual ICollection<dkr_Pozycja> dkr_Pozycja { get; set; }
    }
}
