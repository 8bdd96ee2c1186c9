namespace Meltalix.Data.Items
{
    /// <summary>
    /// Default ledger accounts for new contractors, for Polish and for EU contractors; kept as JSON
    /// in the accounting program's record.
    /// </summary>
    public class KntDefaultConfigItem
    {
        public KntDefaultKontaItem KontoPL { get; set; } = new KntDefaultKontaItem();

        public KntDefaultKontaItem KontoEU { get; set; } = new KntDefaultKontaItem();
    }

    public class KntDefaultKontaItem
    {
        public string KontoPrzychod { get; set; } = string.Empty;

        public string KontoRozchod { get; set; } = string.Empty;
    }
}
