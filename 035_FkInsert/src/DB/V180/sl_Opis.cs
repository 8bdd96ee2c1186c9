namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Opis operacji ze słownika sl_Opis
    /// </summary>
    public partial class sl_Opis
    {
        public int sop_Id { get; set; }
        public string sop_Opis { get; set; }
    }
}
