/*
 * Holds one positioned text block on a page; ToString prints the coordinates, then the text.
 */
namespace DalreFen.Core.DocItems
{
    public class BlockItem
    {
        public string Text { get; set; } = string.Empty;
        public int X { get; set; }
        public int Y { get; set; }
        public int PageNumber { get; set; }

        public override string ToString() => $"{X} : {Y} - {Text}";
    }
}
