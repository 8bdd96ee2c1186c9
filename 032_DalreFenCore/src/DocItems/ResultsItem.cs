/*
 * Collects the output of one recognition run: lines, blocks, combined text, error state, engine
 * and languages. It also derives an overall quality score from the words of all lines, recomputed
 * on every read.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using DalreFen;

namespace DalreFen.Core.DocItems
{
    public class ResultsItem
    {
        public List<LineItem> Lines { get; set; }
        public List<BlockItem> Blocks { get; set; }
        public string TxtRazem { get; set; } = string.Empty;
        public string Error { get; set; } = string.Empty;
        public OcrEngine OcrEngine { get; set; }
        public decimal Quality => this.QualityCalc();
        public int Width { get; set; }
        public bool IsError { get; set; }
        public Languages[] Lang { get; set; }
        public Languages DocumentLang { get; set; }
        public string XmlResult { get; set; } = string.Empty;

        public ResultsItem()
        {
            this.Lines = new List<LineItem>();
            this.Blocks = new List<BlockItem>();
        }

        private decimal QualityCalc()
        {
            // Averages over every word rather than per line, so qualities 0.9 and 0.7 in one line
            // and 0.5 in another give 2.1 / 3 = 0.7; a result with no words gives 0.
            try
            {
                decimal ret = 0;

                decimal text_length = 0;
                double sum = 0;

                foreach (var line in Lines)
                {
                    sum += line.Words.Sum(t => t.WordQuality);
                    text_length += line.Words.Count;
                }
                if (text_length > 0)
                {
                    ret = Convert.ToDecimal(sum) / text_length;
                }
                return ret;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
