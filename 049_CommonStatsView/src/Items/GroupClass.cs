namespace Common.Stats.View.Dialogs
{
    /// <summary>
    /// A user's work in one client's company: time, invoices entered and documents per minute.
    /// </summary>
    public class GroupClass
    {
        public double CzasPracy { get; set; }
        public string User { get; set; } = string.Empty;
        public string Firma { get; set; } = string.Empty;
        public int WprowadzoneFaktury { get; set; }
        public string EfektywnyCzasPracy { get; set; } = string.Empty;
        public double Wydajnosc { get; set; }
    }
}
