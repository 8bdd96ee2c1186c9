// Stand-in for DevExpress.Spreadsheet and DevExpress.Export (DevExpress): a workbook whose sheets and cells are
// ClosedXML's; .xlsx is saved by ClosedXML, .csv by DevExpress.Export.CsvWriter.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ClosedXML.Excel;
using DevExpress.Export;

namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat
    {
        Undefined,
        Xlsx,
        Csv,
        Text
    }

    public class Workbook : IDisposable
    {
        private readonly XLWorkbook book = new XLWorkbook();

        public Workbook()
        {
            book.Worksheets.Add("Sheet1");
            Worksheets = new WorksheetCollection(book);
        }

        public WorksheetCollection Worksheets { get; }

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        /// <summary>Saves the workbook; Csv and Text write the first sheet's values only.</summary>
        public void SaveDocument(string fileName, DocumentFormat format)
        {
            switch (format)
            {
                case DocumentFormat.Csv:
                    CsvWriter.Write(book.Worksheet(1), fileName, ',');
                    break;
                case DocumentFormat.Text:
                    CsvWriter.Write(book.Worksheet(1), fileName, '\t');
                    break;
                default:
                    book.SaveAs(fileName);
                    break;
            }
        }

        public void Dispose()
        {
            book.Dispose();
        }
    }

    public class WorksheetCollection
    {
        private readonly XLWorkbook book;

        internal WorksheetCollection(XLWorkbook book)
        {
            this.book = book;
        }

        public int Count => book.Worksheets.Count;
        public Worksheet this[int index] => new Worksheet(book.Worksheet(index + 1));
        public Worksheet this[string name] => new Worksheet(book.Worksheet(name));

        public Worksheet Add(string name)
        {
            return new Worksheet(book.Worksheets.Add(name));
        }
    }

    public class Worksheet
    {
        private readonly IXLWorksheet sheet;

        internal Worksheet(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        public string Name
        {
            get { return sheet.Name; }
            set { sheet.Name = value; }
        }

        public RowCollection Rows => new RowCollection(sheet);
        public ColumnCollection Columns => new ColumnCollection(sheet);
        public Cell this[int rowIndex, int columnIndex] => new Cell(sheet.Cell(rowIndex + 1, columnIndex + 1));
    }

    public class RowCollection
    {
        private readonly IXLWorksheet sheet;

        internal RowCollection(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>A row by index from 0.</summary>
        public Row this[int index] => new Row(sheet.Row(index + 1));
    }

    public class Row
    {
        private readonly IXLRow row;

        internal Row(IXLRow row)
        {
            this.row = row;
        }

        public Cell this[int columnIndex] => new Cell(row.Cell(columnIndex + 1));
    }

    public class ColumnCollection
    {
        private readonly IXLWorksheet sheet;

        internal ColumnCollection(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        public Column this[int index] => new Column(sheet.Column(index + 1));
        public Column this[string letter] => new Column(sheet.Column(letter));
    }

    public class Column
    {
        private readonly IXLColumn column;

        internal Column(IXLColumn column)
        {
            this.column = column;
        }

        public Cell this[int rowIndex] => new Cell(column.Cell(rowIndex + 1));
    }

    public class Cell
    {
        private readonly IXLCell cell;

        internal Cell(IXLCell cell)
        {
            this.cell = cell;
        }

        public CellValue Value
        {
            get { return new CellValue(cell.Value); }
            set { cell.Value = value?.Value ?? Blank.Value; }
        }
    }

    public class CellValue
    {
        internal CellValue(XLCellValue value)
        {
            Value = value;
        }

        internal XLCellValue Value { get; }

        public static implicit operator CellValue(string value) => new CellValue(value);
        public static implicit operator CellValue(int value) => new CellValue(value);
        public static implicit operator CellValue(long value) => new CellValue(value);
        public static implicit operator CellValue(double value) => new CellValue(value);
        public static implicit operator CellValue(decimal value) => new CellValue((double)value);
        public static implicit operator CellValue(DateTime value) => new CellValue(value);
        public static implicit operator CellValue(bool value) => new CellValue(value);

        public override string ToString()
        {
            return Value.ToString(CultureInfo.CurrentCulture);
        }
    }
}

namespace DevExpress.Export
{
    /// <summary>Writes a sheet's cells from A1 to its last used cell as separated values (UTF-8).</summary>
    internal static class CsvWriter
    {
        public static void Write(IXLWorksheet sheet, string fileName, char separator)
        {
            var lastRow = sheet.LastRowUsed();
            var text = new StringBuilder();
            if (lastRow != null)
            {
                int rows = lastRow.RowNumber(), columns = sheet.LastColumnUsed().ColumnNumber();
                for (int r = 1; r <= rows; r++)
                {
                    text.AppendLine(string.Join(separator.ToString(), Enumerable.Range(1, columns).Select(c => Quote(Text(sheet.Cell(r, c).Value), separator))));
                }
            }
            File.WriteAllText(fileName, text.ToString(), new UTF8Encoding(true));
        }

        private static string Text(XLCellValue value)
        {
            if (value.IsNumber) return value.GetNumber().ToString(CultureInfo.CurrentCulture);
            if (value.IsDateTime) return value.GetDateTime().ToString(CultureInfo.CurrentCulture);
            return value.ToString(CultureInfo.CurrentCulture);
        }

        private static string Quote(string value, char separator)
        {
            return value.IndexOfAny(new[] { separator, '"', '\n', '\r' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
        }
    }
}
