// Stand-in for the DevExpress grid (DevExpress.XtraGrid), built on Windows Forms: what a view writes and prints -
// its visible columns and the rows it shows, as CSV text, as a spreadsheet (through ClosedXML; an .xls name gets the
// same Open XML workbook, which spreadsheet programs open by its content) or on paper (a PrintDocument).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    internal static class GridExport
    {
        private static List<GridColumn> Columns(ColumnView view)
        {
            return view.VisibleColumns.ToList();
        }

        /// <summary>The caption line and a line of display texts for each row, separated by the culture's list separator.</summary>
        public static void ToCsv(ColumnView view, string filePath)
        {
            var separator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            var columns = Columns(view);
            var text = new StringBuilder();
            text.AppendLine(string.Join(separator, columns.Select(c => Quote(c.GetCaption(), separator))));
            for (int h = 0; h < view.RowCount; h++)
                text.AppendLine(string.Join(separator, columns.Select(c => Quote(view.GetExportText(h, c), separator))));
            File.WriteAllText(filePath, text.ToString(), new UTF8Encoding(true));
        }

        private static string Quote(string value, string separator)
        {
            value = value ?? "";
            if (value.Contains(separator) || value.Contains("\"") || value.Contains("\n") || value.Contains("\r"))
                return "\"" + value.Replace("\"", "\"\"") + "\"";
            return value;
        }

        /// <summary>A worksheet with the captions, the rows (numbers, dates and flags as values) and the footer summaries.</summary>
        public static void ToWorkbook(ColumnView view, string filePath)
        {
            var columns = Columns(view);
            using (var book = new XLWorkbook())
            {
                var sheet = book.Worksheets.Add(string.IsNullOrEmpty(view.ViewCaption) ? "Arkusz1" : Sheet(view.ViewCaption));
                for (int c = 0; c < columns.Count; c++)
                {
                    var cell = sheet.Cell(1, c + 1);
                    cell.Value = columns[c].GetCaption();
                    cell.Style.Font.Bold = true;
                }
                for (int h = 0; h < view.RowCount; h++)
                {
                    for (int c = 0; c < columns.Count; c++)
                        sheet.Cell(h + 2, c + 1).Value = CellValue(view, h, columns[c]);
                }
                if (view is GridView grid && grid.OptionsView.ShowFooter)
                {
                    int row = view.RowCount + 2;
                    for (int c = 0; c < columns.Count; c++)
                    {
                        var items = columns[c].Summary.Where(s => s.SummaryType != Data.SummaryItemType.None).ToList();
                        if (items.Count > 0)
                            sheet.Cell(row, c + 1).Value = string.Join(" ", items.Select(s => s.GetDisplayText(s.SummaryValue)));
                    }
                }
                sheet.Columns().AdjustToContents();
                using (var stream = new MemoryStream())
                {
                    book.SaveAs(stream);
                    File.WriteAllBytes(filePath, stream.ToArray());
                }
            }
        }

        private static string Sheet(string caption)
        {
            var name = new string(caption.Where(ch => "[]:*?/\\".IndexOf(ch) < 0).ToArray());
            return name.Length == 0 ? "Arkusz1" : name.Length > 31 ? name.Substring(0, 31) : name;
        }

        private static XLCellValue CellValue(ColumnView view, int rowHandle, GridColumn column)
        {
            var value = view.GetRowCellValue(rowHandle, column);
            bool plain = column.ColumnEdit == null || column.ColumnEdit.GetType() == typeof(RepositoryItemTextEdit) || column.ColumnEdit is RepositoryItemSpinEdit || column.ColumnEdit is RepositoryItemDateEdit;
            if (plain || column.ColumnEdit is RepositoryItemCheckEdit)
            {
                switch (value)
                {
                    case null:
                        return Blank.Value;
                    case bool b:
                        return b;
                    case DateTime d:
                        return d;
                    case TimeSpan t:
                        return t;
                    case decimal m:
                        return (double)m;
                    case double d2:
                        return d2;
                    case float f:
                        return f;
                    case int i:
                        return i;
                    case long l:
                        return l;
                    case short s:
                        return s;
                }
            }
            return view.GetExportText(rowHandle, column);
        }

        /// <summary>Prints the view as a table of its visible columns, page by page.</summary>
        public static void Print(ColumnView view, bool showDialog)
        {
            var columns = Columns(view);
            int next = -1;
            using (var document = new PrintDocument())
            {
                document.DocumentName = string.IsNullOrEmpty(view.ViewCaption) ? view.Name : view.ViewCaption;
                document.PrintPage += (s, e) =>
                {
                    var bounds = DevExpress.Drawing.Printing.PrintPageInPoints.MarginBounds(e);
                    var font = Control.DefaultFont;
                    using (var bold = new Font(font, FontStyle.Bold))
                    {
                        float total = Math.Max(1, columns.Sum(c => c.Width));
                        var widths = columns.Select(c => bounds.Width * c.Width / total).ToList();
                        float lineHeight = font.GetHeight(e.Graphics) + 4;
                        float y = bounds.Top;
                        DrawLine(e.Graphics, bold, bounds.Left, y, widths, columns.Select(c => c.GetCaption()).ToList());
                        y += lineHeight;
                        e.Graphics.DrawLine(Pens.Black, bounds.Left, y - 2, bounds.Right, y - 2);
                        if (next < 0)
                            next = 0;
                        while (next < view.RowCount && y + lineHeight <= bounds.Bottom)
                        {
                            DrawLine(e.Graphics, font, bounds.Left, y, widths, columns.Select(c => view.GetRowCellDisplayText(next, c)).ToList());
                            y += lineHeight;
                            next++;
                        }
                    }
                    e.HasMorePages = next < view.RowCount;
                };
                if (showDialog)
                {
                    using (var dialog = new System.Windows.Forms.PrintDialog { Document = document, UseEXDialog = true })
                    {
                        if (dialog.ShowDialog() != DialogResult.OK)
                            return;
                    }
                }
                document.Print();
            }
        }

        private static void DrawLine(Graphics g, Font font, float x, float y, List<float> widths, List<string> texts)
        {
            using (var format = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
            {
                for (int i = 0; i < texts.Count; i++)
                {
                    g.DrawString(texts[i] ?? "", font, Brushes.Black, new RectangleF(x, y, widths[i], font.GetHeight(g) + 2), format);
                    x += widths[i];
                }
            }
        }
    }
}
