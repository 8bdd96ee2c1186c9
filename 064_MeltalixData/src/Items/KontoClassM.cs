namespace Meltalix.Data.Items
{
    /// <summary>
    /// Ledger account of the accounting program.
    /// </summary>
    public class KontoClassM
    {
        public int ID { get; set; }

        public string Numer { get; set; } = string.Empty;

        public string Nazwa { get; set; } = string.Empty;

        public override string ToString()
        {
            return $"{Numer} - {Nazwa}";
        }
    }
}
