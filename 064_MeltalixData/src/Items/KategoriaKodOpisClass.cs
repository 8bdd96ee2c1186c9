namespace Meltalix.Data.Items
{
    /// <summary>
    /// Category of the accounting program: code, description and the VAT line defaults it gives
    /// (KPiR column, kind, deduction, rate).
    /// </summary>
    public class KategoriaKodOpisClass
    {
        public int ID { get; set; }

        public string Kod { get; set; } = string.Empty;

        public string Opis { get; set; } = string.Empty;

        public int? Rodzaj { get; set; }

        public int? KolumnaKPiR { get; set; }

        public int? Odliczenia { get; set; }

        /// <summary>
        /// The deduction is split; PodzielProcent is the deductible part in percent.
        /// </summary>
        public bool Podziel { get; set; }

        public decimal PodzielProcent { get; set; }

        public int? StawkaVatId { get; set; }

        public bool Active { get; set; } = true;

        public override string ToString()
        {
            return $"{Kod} - {Opis}";
        }
    }
}
