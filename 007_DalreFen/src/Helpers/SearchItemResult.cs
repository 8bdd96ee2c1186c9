/*
 * Outcome of a search: a success flag, the position found and the value as object.
 */
using DalreFen.Core.DocItems;
using DalreFen.DaneFaktury.HelperItems;

namespace DalreFen.Helpers
{
    public class SearchItemResult
    {
        public bool Ok { get; set; }
        public PositionItem Position { get; set; }
        public object ItemValue { get; set; }
    }
}
