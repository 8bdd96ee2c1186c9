using System;

namespace Common.FK.Items
{
    /// <summary>
    /// One late payment on an interest note: the amount, the days late and the interest on it.
    /// </summary>
    public class NotaOdsetkElementItem
    {
        public string Numer { get; set; } = string.Empty;
        public string Opis { get; set; } = string.Empty;
        public DateTime DataOd { get; set; }
        public DateTime DataDo { get; set; }
        public int DniZwloki { get; set; }
        public decimal Kwota { get; set; }
        public decimal Stopa { get; set; }
        public decimal Odsetki { get; set; }
    }
}
