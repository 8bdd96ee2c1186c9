// Stand-in for DevExpress.Drawing (DevExpress): fonts, images, margins and paper kinds of reports and charts.
// Fonts turn into System.Drawing fonts for the screen and into PDFsharp fonts (DevExpress.Docs.PdfFonts) for PDF.
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace DevExpress.Drawing
{
    [Flags]
    public enum DXFontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4,
        Strikeout = 8
    }

    public enum DXGraphicsUnit
    {
        World = 0,
        Display = 1,
        Pixel = 2,
        Point = 3,
        Inch = 4,
        Document = 5,
        Millimeter = 6
    }

    public class DXFontAdditionalProperty
    {
        public DXFontAdditionalProperty(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; }
    }

    public class DXFont
    {
        public DXFont(string name, float size)
            : this(name, size, DXFontStyle.Regular)
        {
        }

        public DXFont(string name, float size, DXFontStyle style)
            : this(name, size, style, DXGraphicsUnit.Point)
        {
        }

        public DXFont(string name, float size, DXFontStyle style, DXGraphicsUnit unit, params DXFontAdditionalProperty[] additionalProperties)
        {
            Name = name;
            Size = size;
            Style = style;
            Unit = unit;
            AdditionalProperties = additionalProperties ?? new DXFontAdditionalProperty[0];
        }

        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }
        public DXGraphicsUnit Unit { get; }
        public DXFontAdditionalProperty[] AdditionalProperties { get; }
        public bool Bold => (Style & DXFontStyle.Bold) != 0;
        public bool Italic => (Style & DXFontStyle.Italic) != 0;

        /// <summary>The size in points, whatever unit the font was given in.</summary>
        public float SizeInPoints
        {
            get
            {
                switch (Unit)
                {
                    case DXGraphicsUnit.Pixel:
                    case DXGraphicsUnit.Display:
                    case DXGraphicsUnit.World:
                        return Size * 72f / 96f;
                    case DXGraphicsUnit.Inch:
                        return Size * 72f;
                    case DXGraphicsUnit.Document:
                        return Size * 72f / 300f;
                    case DXGraphicsUnit.Millimeter:
                        return Size * 72f / 25.4f;
                    default:
                        return Size;
                }
            }
        }

        public Font ToFont()
        {
            return new Font(Name, SizeInPoints, (FontStyle)(int)Style, GraphicsUnit.Point);
        }
    }

    public class DXImage
    {
        private DXImage(Image image)
        {
            Image = image;
        }

        public Image Image { get; }

        public static implicit operator DXImage(Image image)
        {
            return image == null ? null : new DXImage(image);
        }
    }
}

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind
    {
        Custom = 0,
        Letter = 1,
        Legal = 5,
        A3 = 8,
        A4 = 9,
        A5 = 11
    }

    /// <summary>Page margins in report units (hundredths of an inch).</summary>
    public class DXMargins
    {
        public DXMargins()
            : this(100f, 100f, 100f, 100f)
        {
        }

        public DXMargins(float left, float right, float top, float bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
    }

    /// <summary>A printed page drawn in points: Mono places a printed text in points whatever the page unit.</summary>
    internal static class PrintPageInPoints
    {
        /// <summary>Sets the page's unit to points and gives its margin bounds in points.</summary>
        public static Rectangle MarginBounds(PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = GraphicsUnit.Point;
            var m = e.MarginBounds;
            return Rectangle.Round(new RectangleF(m.X * 0.72f, m.Y * 0.72f, m.Width * 0.72f, m.Height * 0.72f));
        }
    }
}
