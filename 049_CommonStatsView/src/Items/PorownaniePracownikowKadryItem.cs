namespace Common.Stats.View.Modules
{
    /// <summary>
    /// One payroll carer's totals over the clients in their care.
    /// </summary>
    public class PorownaniePracownikowKadryItem
    {
        public string Opiekun { get; set; } = string.Empty;
        public int IloscFirm { get; set; }
        public int IloscPracownikow { get; set; }
        public int IloscUmow { get; set; }
        public int Wlasciciele { get; set; }
    }
}
