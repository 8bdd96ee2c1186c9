namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Rejestr księgowy (typ dekretu) z tablicy sl_RejestrKsiegowy
    /// </summary>
    public partial class sl_RejestrKsiegowy
    {
        public int rks_Id { get; set; }
        public string rks_Symbol { get; set; }
        public Nullable<bool> rks_PowiazanieVAT { get; set; }
        public Nullable<int> rks_RodzajDowodu { get; set; }
        public Nullable<int> rks_IdTypuEwidVAT { get; set; }
    }
}
