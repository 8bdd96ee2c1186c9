using System.Collections.Generic;
using System.Linq;
using DalreFen.Core.DocItems;
using DalreFen.DaneFaktury.HelperItems;

namespace DalreFen.Helpers
{
    /// <summary>
    /// Words gathered after a key word; Result joins their text with no separator.
    /// </summary>
    public class FindNextWordResult
    {
        public List<WordItem> Words { get; set; }
        public string Result
        {
            get
            {
                return string.Join("", Words.Select(a => a.Text));
            }
        }


        public FindNextWordResult()
        {
            Words = new List<WordItem>();
        }

        public PositionItem GetPosition()
        {
            if (Words == null)
            {
                return null;
            }

            if (Words.Count == 0)
            {
                return null;
            }

            PositionItem pos = new PositionItem();

            float width = Words[0].Width;
            if (Words.Count > 1)
            {
                // With several words the width runs from the first word's left edge to the last
                // word's right edge, so the last word's own width is included.
                width = Words[Words.Count - 1].X + Words[Words.Count - 1].Width - Words[0].X;
            }

            pos.Init(Words[0].PageWidth, Words[0].PageHeight,
                Words[0].X, Words[0].Y, width,
                Words[0].Height, Words[0].PageNumber, Words[0].PageRotate);

            return pos;
        }
    }
}
