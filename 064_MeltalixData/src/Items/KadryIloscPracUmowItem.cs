namespace Meltalix.Data.Items
{
    /// <summary>
    /// Head count of one month's payrolls: employees, contracts of mandate and owners.
    /// </summary>
    public class KadryIloscPracUmowItem
    {
        public int IloscPracownikow { get; set; }

        public int IloscUmow { get; set; }

        public int Wlasciciele { get; set; }
    }
}
