// Stand-in for DevExpress.Printing and DevExpress.XtraPrinting.Preview (DevExpress): writes laid-out report pages
// to PDF through PDFsharp or to a Word document through DocumentFormat.OpenXml, and shows the PDF in a preview window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Docs;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using PdfSharp.Drawing;
using Packaging = DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DevExpress.Printing
{
    internal static class ReportPdfWriter
    {
        private const double PointsPerUnit = 0.72;

        public static void Write(XtraReport report, List<LayoutPage> pages, Stream stream, PdfExportOptions options)
        {
            PdfFonts.Install();
            using (var document = new PdfSharp.Pdf.PdfDocument())
            {
                document.Info.Author = options.DocumentOptions.Author ?? string.Empty;
                document.Info.Title = options.DocumentOptions.Title ?? report.Name ?? string.Empty;
                document.Info.Subject = options.DocumentOptions.Subject ?? string.Empty;
                document.Info.Keywords = options.DocumentOptions.Keywords ?? string.Empty;
                document.Options.CompressContentStreams = options.Compressed;
                document.Options.NoCompression = !options.Compressed;
                var watermark = WatermarkImage(report.Watermark.ImageSource?.Image);
                foreach (var layoutPage in pages)
                {
                    var page = document.AddPage();
                    page.Width = XUnit.FromPoint(report.PageWidth * PointsPerUnit);
                    page.Height = XUnit.FromPoint(report.PageHeight * PointsPerUnit);
                    using (var g = XGraphics.FromPdfPage(page))
                    {
                        if (watermark != null)
                        {
                            DrawWatermark(g, watermark, report.Watermark.ImageViewMode, page.Width.Point, page.Height.Point);
                        }
                        foreach (var item in layoutPage.Items)
                        {
                            DrawItem(g, item);
                        }
                    }
                }
                document.Save(stream, false);
            }
        }

        private static XImage WatermarkImage(Image image)
        {
            if (image == null)
            {
                return null;
            }
            var memory = new MemoryStream();
            image.Save(memory, image.RawFormat.Equals(ImageFormat.Jpeg) ? ImageFormat.Jpeg : ImageFormat.Png);
            memory.Position = 0;
            return XImage.FromStream(memory);
        }

        private static void DrawWatermark(XGraphics g, XImage image, ImageViewMode mode, double width, double height)
        {
            switch (mode)
            {
                case ImageViewMode.Stretch:
                    g.DrawImage(image, 0, 0, width, height);
                    break;
                case ImageViewMode.Zoom:
                    var scale = Math.Min(width / image.PointWidth, height / image.PointHeight);
                    g.DrawImage(image, (width - image.PointWidth * scale) / 2, (height - image.PointHeight * scale) / 2, image.PointWidth * scale, image.PointHeight * scale);
                    break;
                default:
                    g.DrawImage(image, (width - image.PointWidth) / 2, (height - image.PointHeight) / 2, image.PointWidth, image.PointHeight);
                    break;
            }
        }

        private static void DrawItem(XGraphics g, LayoutItem item)
        {
            var bounds = ToPoints(item.Bounds);
            if (!item.BackColor.IsEmpty && item.BackColor.A > 0)
            {
                g.DrawRectangle(new XSolidBrush(XColor.FromArgb(item.BackColor.ToArgb())), bounds);
            }
            if (!string.IsNullOrEmpty(item.Text))
            {
                var name = item.Alignment.ToString();
                var horizontal = name.EndsWith("Center") ? 0.5 : name.EndsWith("Right") ? 1 : 0;
                var vertical = name.StartsWith("Middle") ? 0.5 : name.StartsWith("Bottom") ? 1 : 0;
                PdfText.Draw(g, item.Text, PdfFonts.Create(item.Font), new XSolidBrush(XColor.FromArgb(item.ForeColor.ToArgb())),
                    ToPoints(item.Padding.Deflate(item.Bounds)), horizontal, vertical, item.WordWrap);
            }
            if (item.Borders != BorderSide.None)
            {
                var pen = new XPen(XColor.FromArgb(item.BorderColor.ToArgb()), item.BorderWidth * 0.75);
                if ((item.Borders & BorderSide.Left) != 0) g.DrawLine(pen, bounds.Left, bounds.Top, bounds.Left, bounds.Bottom);
                if ((item.Borders & BorderSide.Top) != 0) g.DrawLine(pen, bounds.Left, bounds.Top, bounds.Right, bounds.Top);
                if ((item.Borders & BorderSide.Right) != 0) g.DrawLine(pen, bounds.Right, bounds.Top, bounds.Right, bounds.Bottom);
                if ((item.Borders & BorderSide.Bottom) != 0) g.DrawLine(pen, bounds.Left, bounds.Bottom, bounds.Right, bounds.Bottom);
            }
        }

        private static XRect ToPoints(RectangleF r)
        {
            return new XRect(r.X * PointsPerUnit, r.Y * PointsPerUnit, r.Width * PointsPerUnit, r.Height * PointsPerUnit);
        }
    }

    /// <summary>Writes the report's text to Word: items standing side by side on a page become one tab-separated
    /// paragraph, top to bottom, with a page break between pages.</summary>
    internal static class ReportDocxWriter
    {
        public static void Write(XtraReport report, List<LayoutPage> pages, Stream stream)
        {
            var memory = new MemoryStream();
            using (var document = Packaging.WordprocessingDocument.Create(memory, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                var body = new W.Body();
                for (int p = 0; p < pages.Count; p++)
                {
                    var items = pages[p].Items.Where(i => !string.IsNullOrEmpty(i.Text)).OrderBy(i => i.Bounds.Top).ThenBy(i => i.Bounds.Left).ToList();
                    var lines = new List<List<LayoutItem>>();
                    foreach (var item in items)
                    {
                        var line = lines.LastOrDefault();
                        if (line != null && Math.Abs(line[0].Bounds.Top - item.Bounds.Top) < 5)
                        {
                            line.Add(item);
                        }
                        else
                        {
                            lines.Add(new List<LayoutItem> { item });
                        }
                    }
                    foreach (var line in lines)
                    {
                        var paragraph = new W.Paragraph();
                        var ordered = line.OrderBy(i => i.Bounds.Left).ToList();
                        for (int i = 0; i < ordered.Count; i++)
                        {
                            if (i > 0)
                            {
                                paragraph.AppendChild(new W.Run(new W.TabChar()));
                            }
                            paragraph.AppendChild(TextRun(ordered[i]));
                        }
                        body.AppendChild(paragraph);
                    }
                    if (p < pages.Count - 1)
                    {
                        body.AppendChild(new W.Paragraph(new W.Run(new W.Break { Type = W.BreakValues.Page })));
                    }
                }
                body.AppendChild(new W.SectionProperties(
                    new W.PageSize { Width = (uint)(report.PageWidth * 14.4), Height = (uint)(report.PageHeight * 14.4) },
                    new W.PageMargin { Left = (uint)(report.Margins.Left * 14.4), Right = (uint)(report.Margins.Right * 14.4), Top = (int)(report.Margins.Top * 14.4), Bottom = (int)(report.Margins.Bottom * 14.4) }));
                document.AddMainDocumentPart().Document = new W.Document(body);
            }
            memory.Position = 0;
            memory.CopyTo(stream);
        }

        private static W.Run TextRun(LayoutItem item)
        {
            var properties = new W.RunProperties();
            if (item.Font != null)
            {
                properties.AppendChild(new W.RunFonts { Ascii = item.Font.Name, HighAnsi = item.Font.Name });
                if (item.Font.Bold) properties.AppendChild(new W.Bold());
                if (item.Font.Italic) properties.AppendChild(new W.Italic());
                properties.AppendChild(new W.FontSize { Val = ((int)Math.Round(item.Font.SizeInPoints * 2)).ToString() });
            }
            var run = new W.Run(properties);
            var lines = item.Text.Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0)
                {
                    run.AppendChild(new W.Break());
                }
                run.AppendChild(new W.Text(lines[i]) { Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve });
            }
            return run;
        }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>Shows a report's PDF pages, with printing and saving to PDF or Word.</summary>
    internal class ReportPreviewForm : Form
    {
        private readonly XtraReport report;
        private readonly PdfViewer viewer = new PdfViewer { Dock = DockStyle.Fill };

        public ReportPreviewForm(XtraReport report)
        {
            this.report = report;
            Text = string.IsNullOrEmpty(report.Name) ? "Podgląd wydruku" : report.Name;
            Size = new Size(900, 1000);
            StartPosition = FormStartPosition.CenterScreen;
            var tools = new ToolStrip();
            tools.Items.Add("Drukuj", null, (s, e) => viewer.Print());
            tools.Items.Add("Zapisz...", null, (s, e) => Save());
            Controls.Add(viewer);
            Controls.Add(tools);
            var pdf = new MemoryStream();
            report.ExportToPdf(pdf);
            pdf.Position = 0;
            viewer.LoadDocument(pdf);
        }

        private void Save()
        {
            using (var dialog = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf|Word (*.docx)|*.docx", FileName = report.Name })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                if (dialog.FilterIndex == 2)
                {
                    report.ExportToDocx(dialog.FileName);
                }
                else
                {
                    report.ExportToPdf(dialog.FileName);
                }
            }
        }
    }
}
