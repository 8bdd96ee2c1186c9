// Stand-in for DevExpress' Word-to-PDF export (DevExpress.Office): lays the paragraphs and tables of a Word package
// (DocumentFormat.OpenXml) out on pages and writes them with PDFsharp, with the header's text boxes (watermarks)
// on every page.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DevExpress.Docs;
using DevExpress.XtraPrinting;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Vml = DocumentFormat.OpenXml.Vml;

namespace DevExpress.Office.Internal
{
    internal class DocumentPdfWriter
    {
        private readonly DocumentModel model;
        private readonly PdfSharp.Pdf.PdfDocument pdf = new PdfSharp.Pdf.PdfDocument();
        private readonly double pageWidth, pageHeight, left, right, top, bottom;
        private readonly string defaultFont = "Calibri";
        private readonly double defaultSize = 11;
        private XGraphics g;
        private double y;

        private DocumentPdfWriter(DocumentModel model)
        {
            this.model = model;
            var section = model.Body.Descendants<SectionProperties>().LastOrDefault();
            var size = section?.GetFirstChild<PageSize>();
            var margin = section?.GetFirstChild<PageMargin>();
            pageWidth = (size?.Width?.Value ?? 11906) / 20.0;
            pageHeight = (size?.Height?.Value ?? 16838) / 20.0;
            left = (margin?.Left?.Value ?? 1417) / 20.0;
            right = (margin?.Right?.Value ?? 1417) / 20.0;
            top = (margin?.Top?.Value ?? 1417) / 20.0;
            bottom = (margin?.Bottom?.Value ?? 1417) / 20.0;
            var defaults = model.Package.MainDocumentPart.StyleDefinitionsPart?.Styles?.DocDefaults?.RunPropertiesDefault?.RunPropertiesBaseStyle;
            defaultFont = defaults?.RunFonts?.Ascii?.Value ?? defaultFont;
            double half;
            if (double.TryParse(defaults?.FontSize?.Val?.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out half))
            {
                defaultSize = half / 2;
            }
        }

        public static void Write(DocumentModel model, Stream stream, PdfExportOptions options)
        {
            PdfFonts.Install();
            var writer = new DocumentPdfWriter(model);
            var pdf = writer.pdf;
            pdf.Info.Author = options.DocumentOptions.Author ?? string.Empty;
            pdf.Info.Title = options.DocumentOptions.Title ?? string.Empty;
            pdf.Options.CompressContentStreams = options.Compressed;
            pdf.Options.NoCompression = !options.Compressed;
            writer.NewPage();
            foreach (var element in model.Body.ChildElements)
            {
                if (element is Paragraph paragraph)
                {
                    writer.DrawParagraph(paragraph, writer.left, writer.pageWidth - writer.left - writer.right, true);
                }
                else if (element is Table table)
                {
                    writer.DrawTable(table);
                }
            }
            writer.g.Dispose();
            pdf.Save(stream, false);
        }

        private void NewPage()
        {
            g?.Dispose();
            var page = pdf.AddPage();
            page.Width = XUnit.FromPoint(pageWidth);
            page.Height = XUnit.FromPoint(pageHeight);
            g = XGraphics.FromPdfPage(page);
            y = top;
            DrawHeader();
        }

        private void DrawHeader()
        {
            var section = model.Body.Descendants<SectionProperties>().LastOrDefault();
            var reference = section?.Elements<HeaderReference>().FirstOrDefault(r => r.Type == null || r.Type.Value == HeaderFooterValues.Default);
            if (reference == null)
            {
                return;
            }
            var header = ((HeaderPart)model.Package.MainDocumentPart.GetPartById(reference.Id)).Header;
            var text = new OpenXmlText(header).GetText();
            if (!string.IsNullOrWhiteSpace(text))
            {
                g.DrawString(text.Replace("\n", " "), Font(header.Descendants<Run>().FirstOrDefault()), XBrushes.Black, new XPoint(left, top / 2), XStringFormats.TopLeft);
            }
            foreach (var shape in header.Descendants<Vml.Shape>())
            {
                var content = shape.Descendants<TextBoxContent>().FirstOrDefault();
                if (content == null)
                {
                    continue;
                }
                var style = (shape.Style?.Value ?? string.Empty).Split(';').Select(p => p.Split(':')).Where(p => p.Length == 2)
                    .ToDictionary(p => p[0].Trim(), p => p[1].Trim());
                Func<string, double> points = key => style.TryGetValue(key, out var v) && double.TryParse(v.Replace("pt", string.Empty), NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : 0;
                var run = content.Descendants<Run>().FirstOrDefault();
                var font = Font(run);
                var centre = new XPoint(points("margin-left") + points("width") / 2, points("margin-top") + points("height") / 2);
                var state = g.Save();
                g.TranslateTransform(centre.X, centre.Y);
                g.RotateTransform(points("rotation"));
                g.DrawString(new OpenXmlText(content).GetText(), font, new XSolidBrush(ColorOf(run)), new XPoint(0, 0), XStringFormats.Center);
                g.Restore(state);
            }
        }

        /// <summary>Draws a paragraph at y between x and x + width; returns its height. With draw false it only measures.</summary>
        private double DrawParagraph(Paragraph paragraph, double x, double width, bool flow, bool draw = true)
        {
            var runs = paragraph.Descendants<Run>().Where(r => r.Ancestors<Paragraph>().First() == paragraph).ToList();
            if (flow && (paragraph.ParagraphProperties?.PageBreakBefore != null || runs.Any(r => r.Elements<Break>().Any(b => b.Type?.Value == BreakValues.Page))))
            {
                NewPage();
            }
            var text = string.Concat(runs.SelectMany(r => r.ChildElements).Select(e => e is Text t ? t.Text : e is TabChar ? "    " : e is Break b && b.Type == null ? "\n" : string.Empty));
            var font = Font(runs.FirstOrDefault(r => r.Elements<Text>().Any(t => t.Text.Length > 0)));
            var lines = PdfText.Wrap(g, text, font, width, true);
            var lineHeight = PdfText.LineHeight(font);
            var justification = paragraph.ParagraphProperties?.Justification?.Val;
            var horizontal = justification == null ? 0 : justification.Value == JustificationValues.Center ? 0.5 : justification.Value == JustificationValues.Right ? 1 : 0;
            var after = double.TryParse(paragraph.ParagraphProperties?.SpacingBetweenLines?.After?.Value, out var twips) ? twips / 20 : 4;
            var startY = y;
            var brush = new XSolidBrush(ColorOf(runs.FirstOrDefault()));
            foreach (var line in lines)
            {
                if (flow && y + lineHeight > pageHeight - bottom)
                {
                    NewPage();
                    startY = y;
                }
                if (draw)
                {
                    var lineX = x + (width - g.MeasureString(line, font).Width) * horizontal;
                    g.DrawString(line, font, brush, new XPoint(lineX, y), XStringFormats.TopLeft);
                }
                y += lineHeight;
            }
            y += after;
            return y - startY;
        }

        private void DrawTable(Table table)
        {
            var available = pageWidth - left - right;
            var grid = table.GetFirstChild<TableGrid>()?.Elements<GridColumn>().Select(c => double.TryParse(c.Width?.Value, out var w) ? w / 20 : 0).ToList() ?? new List<double>();
            var total = grid.Sum();
            var scale = total > available || total <= 0 ? (total > 0 ? available / total : 1) : 1;
            var properties = table.GetFirstChild<TableProperties>();
            var borders = properties?.TableBorders != null || (properties?.TableStyle?.Val?.Value ?? string.Empty).IndexOf("Grid", StringComparison.OrdinalIgnoreCase) >= 0;
            foreach (var row in table.Elements<TableRow>())
            {
                var cells = row.Elements<TableCell>().ToList();
                var widths = new List<double>();
                int column = 0;
                foreach (var cell in cells)
                {
                    var span = cell.TableCellProperties?.GridSpan?.Val?.Value ?? 1;
                    var width = grid.Count >= column + span ? grid.Skip(column).Take(span).Sum() * scale : available / Math.Max(1, cells.Count);
                    widths.Add(width);
                    column += span;
                }
                var rowTop = y;
                var height = cells.Select((cell, i) => MeasureCell(cell, widths[i])).DefaultIfEmpty(0).Max();
                if (rowTop + height > pageHeight - bottom && rowTop > top)
                {
                    NewPage();
                    rowTop = y;
                }
                var x = left;
                for (int i = 0; i < cells.Count; i++)
                {
                    y = rowTop + 2;
                    foreach (var paragraph in cells[i].Elements<Paragraph>())
                    {
                        DrawParagraph(paragraph, x + 3, widths[i] - 6, false);
                    }
                    if (borders)
                    {
                        g.DrawRectangle(new XPen(XColors.Black, 0.5), x, rowTop, widths[i], height);
                    }
                    x += widths[i];
                }
                y = rowTop + height;
            }
            y += 4;
        }

        private double MeasureCell(TableCell cell, double width)
        {
            var start = y;
            var height = cell.Elements<Paragraph>().Sum(p => DrawParagraph(p, 0, width - 6, false, false));
            y = start;
            return height + 4;
        }

        private XFont Font(Run run)
        {
            var properties = run?.RunProperties;
            var name = properties?.RunFonts?.Ascii?.Value ?? defaultFont;
            var size = double.TryParse(properties?.FontSize?.Val?.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out var half) ? half / 2 : defaultSize;
            var style = XFontStyleEx.Regular;
            if (properties?.Bold != null && (properties.Bold.Val == null || properties.Bold.Val.Value)) style |= XFontStyleEx.Bold;
            if (properties?.Italic != null && (properties.Italic.Val == null || properties.Italic.Val.Value)) style |= XFontStyleEx.Italic;
            return new XFont(name, size, style);
        }

        private static XColor ColorOf(Run run)
        {
            var value = run?.RunProperties?.Color?.Val?.Value;
            int rgb;
            return value != null && int.TryParse(value, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out rgb)
                ? XColor.FromArgb(255, (rgb >> 16) & 255, (rgb >> 8) & 255, rgb & 255) : XColors.Black;
        }
    }
}
