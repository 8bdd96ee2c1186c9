namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Oznaczenia JPK wpisu ewidencji zakupu z tablicy vat_OznaczeniaJPKZakup
    /// </summary>
    public partial class vat_OznaczeniaJPKZakup
    {
        public int vjz_Id { get; set; }
        public int vjz_IdEwidVAT { get; set; }
        public Nullable<int> vjz_OznaczenieDowodu { get; set; }
        public bool vjz_IMP { get; set; }
        public bool vjz_MPP { get; set; }
    }
}
