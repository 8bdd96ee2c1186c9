namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Powiązanie rozrachunku z pozycją dekretu z tablicy nz_RozDekret
    /// </summary>
    public partial class nz_RozDekret
    {
        public int nzd_Id { get; set; }
        public int nzd_IdDekretu { get; set; }
        public int nzd_IdRozrachunku { get; set; }
        public int nzd_IdRoku { get; set; }
        public int nzd_Status { get; set; }
    }
}
