using System;

namespace DalreFen.DaneFaktury.HelperItems
{
    /// <summary>
    /// Box of a recognised value on the scan, kept as fractions of the page size so the viewer
    /// can scale it to any zoom.
    /// </summary>
    [Serializable]
    public class PositionItem
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public int PageNr { get; set; }
        public int Rotate { get; set; }

        public void Init(float pageWidth, float pageHeight, float x, float y, float width, float height, int pageNr, int rotate)
        {
            X = x / pageWidth;
            Y = y / pageHeight;
            Width = width / pageWidth;
            Height = height / pageHeight;
            PageNr = pageNr;
            Rotate = rotate;
        }
    }
}
