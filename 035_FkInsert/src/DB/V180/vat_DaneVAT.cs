namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Kwoty wpisu ewidencji VAT w jednej stawce z tablicy vat_DaneVAT
    /// </summary>
    public partial class vat_DaneVAT
    {
        public int dv_Id { get; set; }
        public int dv_IdEwidVAT { get; set; }
        public int dv_IdStawkiVAT { get; set; }
        public int dv_Typ { get; set; }
        public decimal dv_Netto { get; set; }
        public decimal dv_KwotaVAT { get; set; }
        public decimal dv_Brutto { get; set; }
    }
}
