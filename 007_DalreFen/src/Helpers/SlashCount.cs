/*
 * Records a word with a count and the line it came from, both by id and by reference.
 */
using DalreFen.Core.DocItems;

namespace DalreFen.Helpers
{
    public class SlashCount
    {
        public int Count { get; set; }
        public string Word { get; set; } = string.Empty;
        public int LineId { get; set; } = -1;

        public LineItem Line { get; set; }

        public SlashCount(string word, int count, int line_id, LineItem line)
        {
            Word = word;
            Count = count;
            LineId = line_id;
            this.Line = line;
        }


    }
}
