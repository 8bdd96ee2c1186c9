using System;

namespace TelteVia.Analizer.Items
{
    /// <summary>
    /// An invoice due from a debtor; FkId is its id in the FK program.
    /// </summary>
    public class FakturaWindykacjaItem
    {
        public string DokumentId { get; set; }
        public string FkId { get; set; }
        public string NumerFvat { get; set; }
        public DateTime DataWystawienia { get; set; }
        public DateTime TerminPlatnosci { get; set; }
        public decimal KwotaBrutto { get; set; }
    }
}
