namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Wzór deklaracji w najnowszej wersji (widok dekl_WersjaLatest)
    /// </summary>
    public partial class dekl_WersjaLatest
    {
        public int dw_Id { get; set; }
        public string dw_DeklNazwa { get; set; }
        public int dw_WersjaOryg { get; set; }
        public int dw_TypDeklaracji { get; set; }
        public bool dw_Zalacznik { get; set; }
        public int dw_Programy { get; set; }
    }
}
