namespace Meltalix.Data.Items
{
    /// <summary>
    /// Default ledger accounts for new contractors, for Polish and for EU contractors; kept as JSON
    /// in the accounting program's record.
    /// </summary>
    public class KntDefaultConfigItem
    {
        public KntKontoDefaultItem KontoPL { get; set; } = new KntKontoDefaultItem();

        public KntKontoDefaultItem KontoEU { get; set; } = new KntKontoDefaultItem();
    }

    public class KntKontoDefaultItem
    {
        public string KontoPrzychod { get; set; } = string.Empty;

        public string KontoRozchod { get; set; } = string.Empty;
    }
}
