// Stand-in for DevExpress.Pdf.Drawing (DevExpress): draws PDF pages onto System.Drawing surfaces (thumbnails, the
// viewer, printing). The page content is read with PdfPig: vector paths, images and the letters at their places.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Graphics.Colors;
using PigDocument = UglyToad.PdfPig.PdfDocument;

namespace DevExpress.Pdf.Drawing
{
    internal static class PdfPageRenderer
    {
        public static Bitmap Render(byte[] pdf, int pageIndex, int largestEdgeLength)
        {
            using (var document = PigDocument.Open(pdf))
            {
                var page = document.GetPage(pageIndex + 1);
                var scale = largestEdgeLength / Math.Max(page.Width, page.Height);
                return Render(page, scale);
            }
        }

        public static Bitmap Render(Page page, double scale)
        {
            var bitmap = new Bitmap(Math.Max(1, (int)Math.Round(page.Width * scale)), Math.Max(1, (int)Math.Round(page.Height * scale)));
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                g.ScaleTransform((float)scale, (float)scale);
                Draw(page, g);
            }
            switch (page.Rotation.Value)
            {
                case 90: bitmap.RotateFlip(RotateFlipType.Rotate90FlipNone); break;
                case 180: bitmap.RotateFlip(RotateFlipType.Rotate180FlipNone); break;
                case 270: bitmap.RotateFlip(RotateFlipType.Rotate270FlipNone); break;
            }
            return bitmap;
        }

        /// <summary>Draws the page in points, top-left at the origin of g.</summary>
        public static void Draw(Page page, Graphics g)
        {
            var height = page.Height;
            Func<PdfPoint, PointF> map = p => new PointF((float)p.X, (float)(height - p.Y));

            foreach (var path in page.Paths.Where(p => !p.IsClipping && (p.IsFilled || p.IsStroked)))
            {
                using (var shape = new GraphicsPath())
                {
                    foreach (var subpath in path)
                    {
                        shape.StartFigure();
                        foreach (var command in subpath.Commands)
                        {
                            if (command is PdfSubpath.Line line)
                            {
                                shape.AddLine(map(line.From), map(line.To));
                            }
                            else if (command is PdfSubpath.CubicBezierCurve curve)
                            {
                                shape.AddBezier(map(curve.StartPoint), map(curve.FirstControlPoint), map(curve.SecondControlPoint), map(curve.EndPoint));
                            }
                            else if (command is PdfSubpath.Close)
                            {
                                shape.CloseFigure();
                            }
                        }
                    }
                    if (path.IsFilled)
                    {
                        using (var brush = new SolidBrush(ToColor(path.FillColor, Color.Black)))
                        {
                            g.FillPath(brush, shape);
                        }
                    }
                    if (path.IsStroked)
                    {
                        using (var pen = new Pen(ToColor(path.StrokeColor, Color.Black), (float)Math.Max(path.LineWidth, 0.5)))
                        {
                            g.DrawPath(pen, shape);
                        }
                    }
                }
            }

            foreach (var image in page.GetImages())
            {
                var picture = ToImage(image);
                if (picture == null)
                {
                    continue;
                }
                var b = image.Bounds;
                using (picture)
                {
                    g.DrawImage(picture, new RectangleF((float)b.Left, (float)(height - b.Top), (float)b.Width, (float)b.Height));
                }
            }

            foreach (var letter in page.Letters.Where(l => !string.IsNullOrWhiteSpace(l.Value)))
            {
                var size = (float)Math.Max(letter.PointSize, 1);
                var style = (letter.FontName ?? string.Empty).IndexOf("Bold", StringComparison.OrdinalIgnoreCase) >= 0 ? FontStyle.Bold : FontStyle.Regular;
                using (var font = new Font(FontFamily.GenericSansSerif, size, style, GraphicsUnit.Pixel))
                using (var brush = new SolidBrush(ToColor(letter.Color, Color.Black)))
                {
                    var start = map(letter.StartBaseLine);
                    var end = map(letter.EndBaseLine);
                    var state = g.Save();
                    g.TranslateTransform(start.X, start.Y);
                    var angle = Math.Atan2(end.Y - start.Y, end.X - start.X) * 180 / Math.PI;
                    if (Math.Abs(angle) > 0.5)
                    {
                        g.RotateTransform((float)angle);
                    }
                    var ascent = size * font.FontFamily.GetCellAscent(style) / font.FontFamily.GetEmHeight(style);
                    g.DrawString(letter.Value, font, brush, 0, -ascent, StringFormat.GenericTypographic);
                    g.Restore(state);
                }
            }
        }

        private static Image ToImage(IPdfImage image)
        {
            try
            {
                byte[] png;
                if (image.TryGetPng(out png))
                {
                    return Image.FromStream(new MemoryStream(png));
                }
                // DCT (JPEG) images come as they are stored.
                return Image.FromStream(new MemoryStream(image.RawMemory.ToArray()));
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static Color ToColor(IColor color, Color fallback)
        {
            if (color == null)
            {
                return fallback;
            }
            var rgb = color.ToRGBValues();
            return Color.FromArgb(Channel(rgb.r), Channel(rgb.g), Channel(rgb.b));
        }

        private static int Channel(double value)
        {
            return Math.Max(0, Math.Min(255, (int)Math.Round(value * 255)));
        }
    }
}
