/*
 * Pairs a contractor and its Podatek record with a period that is fixed at construction.
 */
using Meltalix.Data.Items;
using Meltalix.DB.Model;

namespace Common.Synchronizacja.Classes
{
    public class ItemToSend
    {
        public string Okres { get; private set; }
        public string KontrhaneName { get; set; } = string.Empty;
        public ItemToSend(string okres) { Okres = okres; }

        public Kontrahenci Kontrahent { get; set; }
        public Podatek Podatek { get; set; }
    }
}
