namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Grupa kontrahentów z tablicy sl_GrupaKh
    /// </summary>
    public partial class sl_GrupaKh
    {
        public int grk_Id { get; set; }
        public string grk_Nazwa { get; set; }
    }
}
