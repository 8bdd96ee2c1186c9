/*
 * Maps one row of tesseract's TSV output as read by CsvHelper. Each Name attribute binds a
 * property to the header column of that name, and rows of every level share this shape.
 */
using CsvHelper.Configuration.Attributes;

namespace DalreFen.Core.Items
{
    public class TessTsvItem
    {
        [Name("level")]
        public int Level { get; set; }
        [Name("page_num")]
        public int PageNum { get; set; }
        [Name("block_num")]
        public int BlockNum { get; set; }
        [Name("par_num")]
        public int ParNum { get; set; }
        [Name("line_num")]
        public int LineNum { get; set; }
        [Name("word_num")]
        public int WordNum { get; set; }
        [Name("left")]
        public int Left { get; set; }
        [Name("top")]
        public int Top { get; set; }
        [Name("width")]
        public int Width { get; set; }
        [Name("height")]
        public int Height { get; set; }
        /// <summary>
        /// TesseractEngine drops rows whose confidence is negative, which tesseract writes for rows
        /// that are not words.
        /// </summary>
        [Name("conf")]
        public double Conf { get; set; }
        [Name("text")]
        public string Text { get; set; } = string.Empty;

        public override string ToString()
        {
            // Appending an empty string turns a null Text into an empty string instead of
            // returning null.
            return Text + "";
        }
    }
}
