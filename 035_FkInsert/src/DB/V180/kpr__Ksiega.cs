namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Zapis księgi przychodów i rozchodów z tablicy kpr__Ksiega
    /// </summary>
    public partial class kpr__Ksiega
    {
        public int kpr_Id { get; set; }
        public DateTime kpr_DataZdarzenia { get; set; }
        public string kpr_NrDokumentu { get; set; }
        public Nullable<int> kpr_IdKh { get; set; }
        public string kpr_NazwaKh { get; set; }
        public string kpr_NIPKh { get; set; }
        public Nullable<int> kpr_IdKategorii { get; set; }
        public decimal kpr_KolPrzychSpTowUsl { get; set; }
        public decimal kpr_KolPrzychPozostale { get; set; }
        public decimal kpr_KolZakTowarow { get; set; }
        public decimal kpr_KolZakKosztyUbocz { get; set; }
        public decimal kpr_KolWydReprRekl { get; set; }
        public decimal kpr_KolWydWynagr { get; set; }
        public decimal kpr_KolInne { get; set; }
    }
}
