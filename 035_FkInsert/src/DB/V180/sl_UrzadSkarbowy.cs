namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Urząd skarbowy z tablicy sl_UrzadSkarbowy; sus_Id jest identyfikatorem instytucji
    /// </summary>
    public partial class sl_UrzadSkarbowy
    {
        public int sus_Id { get; set; }
        public string sus_Kod { get; set; }
    }
}
