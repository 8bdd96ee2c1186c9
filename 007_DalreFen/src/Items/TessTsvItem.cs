/*
 * Describes one row of a tab-separated layout table read with CsvHelper: page, block, paragraph,
 * line and word numbers, a bounding box, a confidence and the text.
 */
using CsvHelper.Configuration;
using CsvHelper.Configuration.Attributes;
using System;
using System.Linq;

namespace DalreFen.Items
{
    public class TessTsvItem
    {
        /// <summary>
        /// Name attributes bind each property to the header of that name, so column order does not
        /// matter when headers are present.
        /// </summary>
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

        [Name("conf")]
        public double Conf { get; set; }

        [Name("text")]
        public string Text { get; set; } = string.Empty;

        public override string ToString()
        {
            // Text may still be set to null by a reader; ToString then gives an empty string.
            return Text ?? "";
        }
    }

    public class TessTsvItemMap : ClassMap<TessTsvItem>
    {
        public TessTsvItemMap()
        {
            // Maps Level to the first column by position.
            Map(x => x.Level).Index(0);
        }
    }
}
