/*
 * Collects the output of one OCR run: the joined text, the lines with their words, the layout
 * blocks and the detected language. A failure is reported through OK and ErrorMsg rather than by
 * throwing.
 */
using DalreFen.Core.DocItems;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalreFen.Core.Items
{
    public class OcrOutputItem
    {
        public Languages Lang { get; set; }
        /// <summary>
        /// Average word confidence, or zero when the result has no words.
        /// </summary>
        public double Quality()
        {
            List<WordItem> all = AllLines.SelectMany(c => c.Words).ToList();

            if (all.Count == 0)
                return 0;

            // For example, two words with quality 90 and 70 give (90 + 70) / 2 = 80.
            return all.Sum(x => x.WordQuality) / all.Count;

        }
        public string ResultTXT { get; set; } = string.Empty;
        public List<LineItem> AllLines { get; set; } = new List<LineItem>();
        public List<BlockItem> Blocks { get; set; } = new List<BlockItem>();
        public bool OK { get; set; } = true;
        public string ErrorMsg { get; set; } = string.Empty;
    }
}
