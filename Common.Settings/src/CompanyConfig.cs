namespace Common.Settings
{
    /// <summary>
    /// Data of the accounting office itself, printed on letters, certificates and annexes.
    /// </summary>
    public class CompanyConfig
    {
        public string Nazwa { get; set; } = string.Empty;

        public string Ulica { get; set; } = string.Empty;

        public string Miasto { get; set; } = string.Empty;

        public string Nip { get; set; } = string.Empty;

        public string Krs { get; set; } = string.Empty;

        /// <summary>
        /// One line, e.g. "Polna 5, Kraków".
        /// </summary>
        public string AdresLine => string.IsNullOrEmpty(Ulica) ? Miasto : Ulica + ", " + Miasto;

        /// <summary>
        /// Name, address and NIP on separate lines, as a stamp.
        /// </summary>
        public string PieczatkaFirmy => Nazwa + "\n" + AdresLine + "\nNIP: " + Nip;
    }
}
