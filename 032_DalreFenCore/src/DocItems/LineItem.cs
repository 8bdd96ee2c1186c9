/*
 * Represents one recognized text line built from WordItem entries, keeping the raw input text
 * alongside several derived views of it. The constructors or AddWord set the stored text, and
 * read-only properties derive slash-tightened, digit-substituted and cleaned variants, an
 * identifier and the averaged word quality.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalreFen.Core.DocItems
{
    public class LineItem : ICloneable
    {
        private string text = string.Empty;
        public string BaseText { get; } = string.Empty;
        public string Text
        {
            get
            {
                // Tightens slashes on every read, so "12 // 3" becomes "12 / 3" and then "12/3";
                // the stored text itself is not changed.
                return text.Replace("//", "/").Replace(" / ", "/").Replace(" /", "/").Replace("/ ", "/");
            }
            set
            {
                text = value;
            }
        }

        /// <summary>
        /// Works on the raw stored text and swaps look-alike letters for digits, so "SO l 1"
        /// becomes "50/1".
        /// </summary>
        public string TextRepear => text.Replace("O", "0").Replace("Q", "0").Replace("S", "5").Replace(" l ", "/");
        public string ClearText => Functions.GetClearText(text).Replace("  ", " ");
        public int LineNumer { get; set; }
        public int BlockNumber { get; }
        public int PageNumber { get; set; }
        /// <summary>
        /// Joins the page, block and line numbers with underscores, for example "2_3_5".
        /// </summary>
        public string LineId => $"{this.PageNumber}_{this.BlockNumber}_{this.LineNumer}";
        public string TextFromWords => string.Join(" ", Words.Select(x => x.Text));
        public List<WordItem> Words { get; set; } = new List<WordItem>();
        public int PozY { get { return Words.Count > 0 ? Words[0].Y : 0; } }
        /// <summary>
        /// Averages the word qualities; with no words this divides 0.0 by 0 and yields NaN.
        /// </summary>
        public double LineQuality { get => Words.Sum(a => a.WordQuality) / Words.Count; }

        public LineItem()
        {

        }

        public LineItem(string text, int line_number, int block_number, int page_number)
        {
            this.text = text.Replace(" / ", "/");
            LineNumer = line_number;
            BlockNumber = block_number;
            BaseText = text;
            PageNumber = page_number;
        }

        public LineItem(string text, string base_text, int line_number, int block_number, List<WordItem> words, int page_number)
        {
            this.text = text.Replace(" / ", "/");
            LineNumer = line_number;
            BlockNumber = block_number;
            Words = words;
            BaseText = base_text;
            PageNumber = page_number;
        }

        public void AddWord(WordItem w)
        {
            Words.Add(w);
            // Keeps the words in left-to-right order, then rebuilds the stored text from them and
            // discards the previous text.
            Words = Words.OrderBy(x => x.X).ToList();

            text = string.Join(" ", Words.Select(v => v.Text));
        }

        public object Clone() => MemberwiseClone();

        public override string ToString() => this.LineId + "|" + this.text;
    }
}
