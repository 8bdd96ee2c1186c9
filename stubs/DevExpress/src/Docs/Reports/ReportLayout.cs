// Stand-in for DevExpress.XtraReports (DevExpress): lays a report's bands out on pages, a detail band for each data
// row, in report units (hundredths of an inch). Text is measured with PDFsharp so that the PDF matches the layout.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.Docs;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using PdfSharp.Drawing;

namespace DevExpress.XtraReports.UI
{
    internal class LayoutItem
    {
        public RectangleF Bounds;
        public string Text;
        public DXFont Font;
        public TextAlignment Alignment;
        public bool WordWrap;
        public PaddingInfo Padding;
        public Color ForeColor;
        public Color BackColor;
        public BorderSide Borders;
        public float BorderWidth;
        public Color BorderColor;
    }

    internal class LayoutPage
    {
        public List<LayoutItem> Items { get; } = new List<LayoutItem>();
    }

    /// <summary>Field values of the current data row and the report's parameters, for [Field] names and expressions.</summary>
    internal class ReportDataContext
    {
        private static readonly Regex field = new Regex(@"\[([^\[\]]+)\]");
        private readonly XtraReport report;

        public ReportDataContext(XtraReport report)
        {
            this.report = report;
        }

        public object Row { get; set; }

        private bool TryGetField(string path, out object value)
        {
            value = null;
            object current = Row;
            var parts = path.Trim().Split('.');
            if (parts.Length > 1 && parts[0] == "Parameters")
            {
                var parameter = report.Parameters[parts[1]];
                value = parameter?.Value;
                return parameter != null;
            }
            foreach (var part in parts)
            {
                if (current == null)
                {
                    return false;
                }
                var property = TypeDescriptor.GetProperties(current).Find(part, true);
                if (property == null)
                {
                    return false;
                }
                current = property.GetValue(current);
            }
            value = current;
            return true;
        }

        public object GetField(string path)
        {
            object value;
            TryGetField(path ?? string.Empty, out value);
            return value;
        }

        /// <summary>Replaces each [Field] the row or the parameters know; others stay as written.</summary>
        public string FillFields(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text ?? string.Empty;
            }
            return field.Replace(text, m =>
            {
                object value;
                return TryGetField(m.Groups[1].Value, out value) ? Convert.ToString(value, CultureInfo.CurrentCulture) : m.Value;
            });
        }

        /// <summary>Evaluates a binding expression: [Field], 'text', numbers, FormatString('{0}', ...) joined by +.</summary>
        public object Evaluate(string expression)
        {
            var terms = Split(expression ?? string.Empty, '+').Select(EvaluateTerm).ToList();
            if (terms.Count == 1)
            {
                return terms[0];
            }
            if (terms.All(t => t is decimal || t is int || t is long || t is double || t is float))
            {
                return terms.Sum(t => Convert.ToDecimal(t));
            }
            return string.Concat(terms.Select(t => Convert.ToString(t, CultureInfo.CurrentCulture)));
        }

        private object EvaluateTerm(string term)
        {
            term = term.Trim();
            decimal number;
            if (term.StartsWith("[") && term.EndsWith("]"))
            {
                return GetField(term.Substring(1, term.Length - 2));
            }
            if (term.Length >= 2 && term.StartsWith("'") && term.EndsWith("'"))
            {
                return term.Substring(1, term.Length - 2).Replace("''", "'");
            }
            if (decimal.TryParse(term, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            if (term.StartsWith("FormatString(", StringComparison.OrdinalIgnoreCase) && term.EndsWith(")"))
            {
                var args = Split(term.Substring(13, term.Length - 14), ',').Select(EvaluateTerm).ToArray();
                return string.Format(CultureInfo.CurrentCulture, Convert.ToString(args[0]), args.Skip(1).ToArray());
            }
            return term;
        }

        private static List<string> Split(string text, char separator)
        {
            var parts = new List<string>();
            var current = new StringBuilder();
            int depth = 0;
            bool quoted = false;
            foreach (var c in text)
            {
                if (c == '\'') quoted = !quoted;
                else if (!quoted && (c == '(' || c == '[')) depth++;
                else if (!quoted && (c == ')' || c == ']')) depth--;
                if (c == separator && !quoted && depth == 0)
                {
                    parts.Add(current.ToString());
                    current.Clear();
                }
                else
                {
                    current.Append(c);
                }
            }
            parts.Add(current.ToString());
            return parts;
        }
    }

    internal class ReportLayout
    {
        private const float PointsPerUnit = 0.72f;
        private readonly XtraReport report;
        private readonly ReportDataContext data;
        private readonly XGraphics measure;
        private readonly List<LayoutPage> pages = new List<LayoutPage>();
        private LayoutPage page;
        private float y;
        private float contentTop;
        private float contentBottom;

        public ReportLayout(XtraReport report)
        {
            this.report = report;
            data = new ReportDataContext(report);
            measure = PdfText.MeasureContext();
        }

        private T Band<T>() where T : Band
        {
            return report.Bands.OfType<T>().FirstOrDefault(b => b.Visible);
        }

        public List<LayoutPage> Run()
        {
            var rows = report.GetRows();
            NewPage();
            var header = Band<ReportHeaderBand>();
            if (header != null)
            {
                Flow(header);
            }
            var detail = Band<DetailBand>();
            // An empty data source still prints the detail band once, without data.
            foreach (var row in rows.Count > 0 ? rows.Cast<object>() : new object[] { null })
            {
                data.Row = row;
                if (detail != null)
                {
                    Flow(detail);
                }
            }
            var footer = Band<ReportFooterBand>();
            if (footer != null)
            {
                Flow(footer);
            }
            FinishPage();
            return pages;
        }

        private void NewPage()
        {
            if (page != null)
            {
                FinishPage();
            }
            page = new LayoutPage();
            pages.Add(page);
            var top = Band<TopMarginBand>();
            if (top != null)
            {
                Place(top, 0);
            }
            y = report.Margins.Top;
            var footer = Band<PageFooterBand>();
            contentBottom = report.PageHeight - report.Margins.Bottom - (footer != null ? Height(footer) : 0);
            var header = Band<PageHeaderBand>();
            if (header != null)
            {
                y += Place(header, y);
            }
            contentTop = y;
        }

        private void FinishPage()
        {
            var footer = Band<PageFooterBand>();
            if (footer != null)
            {
                Place(footer, report.PageHeight - report.Margins.Bottom - Height(footer));
            }
            var bottom = Band<BottomMarginBand>();
            if (bottom != null)
            {
                Place(bottom, report.PageHeight - report.Margins.Bottom);
            }
        }

        private void Flow(Band band)
        {
            var height = Height(band);
            if (y + height > contentBottom && y > contentTop)
            {
                NewPage();
            }
            y += Place(band, y);
        }

        private float Height(Band band)
        {
            var bottom = band.Controls.Where(c => c.Visible).Select(c => c.LocationFloat.Y + ControlHeight(c)).DefaultIfEmpty(0f).Max();
            return Math.Max(bottom, band.HeightF);
        }

        private float ControlHeight(XRControl control)
        {
            if (control is XRTable table)
            {
                return RowHeights(table).Sum();
            }
            return GrownHeight(control, control.SizeF.Width, control.SizeF.Height);
        }

        private float GrownHeight(XRControl control, float width, float height)
        {
            if (!control.CanGrow || control is Band)
            {
                return height;
            }
            var text = control.GetPrintText(data);
            if (string.IsNullOrEmpty(text))
            {
                return height;
            }
            var box = control.EffectivePadding.Deflate(new RectangleF(0, 0, width, height));
            var padding = height - box.Height;
            var needed = (float)PdfText.MeasureHeight(measure, text, PdfFonts.Create(FontOf(control)), box.Width * PointsPerUnit, control.WordWrap) / PointsPerUnit + padding;
            return Math.Max(height, needed);
        }

        private List<float> RowHeights(XRTable table)
        {
            var total = table.Rows.Sum(r => r.Weight);
            return table.Rows.Select(row =>
            {
                var height = total > 0 ? (float)(table.SizeF.Height * row.Weight / total) : 0;
                foreach (var cell in Cells(table, row))
                {
                    height = Math.Max(height, GrownHeight(cell.Item1, cell.Item2.Width, height));
                }
                return height;
            }).ToList();
        }

        private static IEnumerable<Tuple<XRTableCell, RectangleF>> Cells(XRTable table, XRTableRow row)
        {
            var total = row.Cells.Sum(c => c.Weight);
            float x = 0;
            foreach (var cell in row.Cells)
            {
                var width = total > 0 ? (float)(table.SizeF.Width * cell.Weight / total) : 0;
                yield return Tuple.Create(cell, new RectangleF(x, 0, width, 0));
                x += width;
            }
        }

        private float Place(Band band, float top)
        {
            foreach (var control in band.Controls.Where(c => c.Visible))
            {
                PlaceControl(control, report.Margins.Left, top);
            }
            return Height(band);
        }

        private void PlaceControl(XRControl control, float left, float top)
        {
            var x = left + control.LocationFloat.X;
            var y0 = top + control.LocationFloat.Y;
            if (control is XRTable table)
            {
                var heights = RowHeights(table);
                var rowTop = y0;
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    foreach (var cell in Cells(table, table.Rows[i]).Where(c => c.Item1.Visible))
                    {
                        Add(cell.Item1, new RectangleF(x + cell.Item2.X, rowTop, cell.Item2.Width, heights[i]));
                    }
                    rowTop += heights[i];
                }
                return;
            }
            Add(control, new RectangleF(x, y0, control.SizeF.Width, GrownHeight(control, control.SizeF.Width, control.SizeF.Height)));
            foreach (var child in control.Controls.Where(c => c.Visible))
            {
                PlaceControl(child, x, y0);
            }
        }

        private void Add(XRControl control, RectangleF bounds)
        {
            page.Items.Add(new LayoutItem
            {
                Bounds = bounds,
                Text = control.GetPrintText(data),
                Font = FontOf(control),
                Alignment = control.TextAlignment,
                WordWrap = control.WordWrap,
                Padding = control.EffectivePadding,
                ForeColor = control.EffectiveForeColor,
                BackColor = control.BackColor,
                Borders = control.Borders,
                BorderWidth = control.BorderWidth,
                BorderColor = control.BorderColor.IsEmpty ? Color.Black : control.BorderColor
            });
        }

        private static DXFont FontOf(XRControl control)
        {
            return control.EffectiveFont ?? new DXFont("Arial", 9.75f);
        }
    }
}
