/*
 * Stores one recognized word with its box position and size, recognition quality and font data,
 * all fixed at construction. The line and page fields stay settable afterwards. ToString prints
 * the line id, the coordinates and the text.
 */
namespace DalreFen.Core.DocItems
{
    public class WordItem
    {
        public string Text { get; } = string.Empty;
        public int X { get; }
        public int Y { get; }
        public int Height { get; }
        public int Width { get; }
        public double WordQuality { get; }
        public int FontSize { get; }
        public int FontStyle { get; }
        public int LiniaId { get; set; }
        public float PageHeight { get; set; }
        public float PageWidth { get; set; }
        public int PageNumber { get; set; }
        public int PageRotate { get; set; }

        /// <summary>
        /// The parameter order differs from the property layout: height comes before width, and
        /// page_width before page_height, so callers must pass the values in that order.
        /// </summary>
        public WordItem(string text, int x, int y, int height, int width, double word_quality, int font_size, int font_style, int line_id, float page_width, float page_height, int page_number, int page_rotate)
        {
            this.Text = text;
            this.X = x;
            this.Y = y;
            this.Height = height;
            this.Width = width;
            this.WordQuality = word_quality;
            this.FontSize = font_size;
            this.FontStyle = font_style;
            this.LiniaId = line_id;
            this.PageWidth = page_width;
            this.PageHeight = page_height;
            this.PageNumber = page_number;
            this.PageRotate = page_rotate;
        }
        public override string ToString() => $"{LiniaId}[{X},{Y}]| {Text}";
    }
}
