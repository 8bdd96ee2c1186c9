namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Instytucja (np. urząd skarbowy) z tablicy is__Instytucja
    /// </summary>
    public partial class is__Instytucja
    {
        public int is_Id { get; set; }
        public string is_Symbol { get; set; }

        public virtual sl_UrzadSkarbowy sl_UrzadSkarbowy { get; set; }
    }
}
