/*
 * Pairs a found value, held as an untyped object, with the line and page position it came from.
 */
using DalreFen.Core.DocItems;
using DalreFen.DaneFaktury.HelperItems;

namespace DalreFen.Helpers
{
    public class ResultFakturaItem
    {
        public LineItem Line { get; set; }
        public PositionItem Position { get; set; }
        public object Item { get; set; }

        public ResultFakturaItem(LineItem line, PositionItem position, object item)
        {
            Line = line;
            Position = position;
            Item = item;
        }
    }
}
