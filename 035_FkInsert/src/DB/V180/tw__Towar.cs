namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Towar lub usługa z tablicy tw__Towar
    /// </summary>
    public partial class tw__Towar
    {
        public int tw_Id { get; set; }
        public string tw_Symbol { get; set; }
        public string tw_Nazwa { get; set; }
    }
}
