namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Parametry domyślne nowego kontrahenta z tablicy kh_Parametr
    /// </summary>
    public partial class kh_Parametr
    {
        public int khp_Id { get; set; }
        public int khp_Rodzaj { get; set; }
        public bool khp_ZezwalajOdroczone { get; set; }
        public Nullable<int> khp_IdRabat { get; set; }
        public decimal khp_ProcGotowka { get; set; }
        public decimal khp_ProcKarta { get; set; }
        public decimal khp_ProcKredyt { get; set; }
        public decimal khp_ProcPrzelew { get; set; }
        public decimal khp_ProcPozostalo { get; set; }
    }
}
