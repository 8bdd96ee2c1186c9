namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Pozostałe kolumny tablicy adr__Ewid
    /// </summary>
    public partial class adr__Ewid
    {
        public string adr_Adres { get; set; }
        public Nullable<DateTime> adr_DataZmiany { get; set; }
        public string adr_NrEORI { get; set; }
    }
}
