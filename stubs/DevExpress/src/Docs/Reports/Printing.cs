// Stand-in for DevExpress.XtraPrinting, DevExpress.XtraPrinting.Drawing and DevExpress.DataAccess (DevExpress): the
// print options, paddings, alignments, watermark images and object data sources that reports use.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment
    {
        TopLeft,
        TopCenter,
        TopRight,
        TopJustify,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        MiddleJustify,
        BottomLeft,
        BottomCenter,
        BottomRight,
        BottomJustify
    }

    [Flags]
    public enum BorderSide
    {
        None = 0,
        Left = 1,
        Top = 2,
        Right = 4,
        Bottom = 8,
        All = Left | Top | Right | Bottom
    }

    /// <summary>Inner spacing of a control, in 1/Dpi of an inch.</summary>
    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
            Dpi = dpi;
        }

        public PaddingInfo(int left, int right, int top, int bottom)
            : this(left, right, top, bottom, 100f)
        {
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }

        internal bool IsSet => Dpi > 0;

        /// <summary>The padding in report units (hundredths of an inch).</summary>
        internal RectangleF Deflate(RectangleF bounds)
        {
            if (!IsSet)
            {
                return bounds;
            }
            var k = 100f / Dpi;
            return new RectangleF(bounds.X + Left * k, bounds.Y + Top * k,
                Math.Max(0, bounds.Width - (Left + Right) * k), Math.Max(0, bounds.Height - (Top + Bottom) * k));
        }
    }

    public class PdfDocumentOptions
    {
        public string Author { get; set; }
        public string Title { get; set; }
        public string Subject { get; set; }
        public string Keywords { get; set; }
    }

    public class PdfExportOptions
    {
        public PdfDocumentOptions DocumentOptions { get; } = new PdfDocumentOptions();
        public bool Compressed { get; set; } = true;
    }
}

namespace DevExpress.XtraPrinting.Drawing
{
    public enum ImageViewMode
    {
        Clip,
        Stretch,
        Zoom
    }

    public class ImageSource
    {
        public ImageSource(DXImage image)
        {
            Image = image?.Image;
        }

        public ImageSource(Image image)
        {
            Image = image;
        }

        public Image Image { get; }
    }
}

namespace DevExpress.DataAccess.ObjectBinding
{
    /// <summary>Hands a report an object or a list; a type alone only describes the fields and gives no rows.</summary>
    public class ObjectDataSource : Component, ISupportInitialize
    {
        public ObjectDataSource()
        {
        }

        public ObjectDataSource(IContainer container)
        {
            container?.Add(this);
        }

        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string Name { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
