namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Kategoria z tablicy sl_Kategoria
    /// </summary>
    public partial class sl_Kategoria
    {
        public int kat_Id { get; set; }
        public string kat_Nazwa { get; set; }
        public string kat_Podtytul { get; set; }
    }
}
