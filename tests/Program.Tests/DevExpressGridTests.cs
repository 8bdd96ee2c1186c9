// Tests of the stand-in for the DevExpress grid (stubs/DevExpress/src/XtraGrid): a grid bound to a list of objects,
// built the way the designer files build one, opens under Xvfb, shows the rows in its columns, reports the focused
// and selected rows as the user clicks, and writes the CSV file that the modules export.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Program.Tests
{
    public class DevExpressGridTests
    {
        public class Pozycja
        {
            public string Nazwa { get; set; }
            public decimal Kwota { get; set; }
            public DateTime DataWystawienia { get; set; }
            public bool Zaplacona { get; set; }
        }

        private static List<Pozycja> Pozycje()
        {
            return new List<Pozycja>
            {
                new Pozycja { Nazwa = "Faktura 1/2024", Kwota = 1234.5m, DataWystawienia = new DateTime(2024, 3, 5), Zaplacona = true },
                new Pozycja { Nazwa = "Faktura 2/2024", Kwota = 10m, DataWystawienia = new DateTime(2024, 1, 2) },
                new Pozycja { Nazwa = "Rachunek; \"pilny\"", Kwota = 99.99m, DataWystawienia = new DateTime(2024, 2, 1) }
            };
        }

        /// <summary>Runs the test on an STA thread with a shown form.</summary>
        private static void WithForm(Action<Form> test)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (var form = new Form { Width = 700, Height = 400 })
                        test(form);
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>A grid as a designer file makes it: columns added first, then their settings, inside BeginInit/EndInit.</summary>
        private static GridControl CreateGrid(Form form, object dataSource, GridMultiSelectMode mode, out GridView view, out GridColumn[] columns)
        {
            var grid = new GridControl();
            view = new GridView();
            var colNazwa = new GridColumn();
            var colKwota = new GridColumn();
            var colData = new GridColumn();
            var colZaplacona = new GridColumn();
            var checkItem = new RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)view).BeginInit();
            grid.DataSource = dataSource;
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            grid.RepositoryItems.AddRange(new RepositoryItem[] { checkItem });
            grid.ViewCollection.AddRange(new BaseView[] { view });
            view.Columns.AddRange(new[] { colNazwa, colKwota, colData, colZaplacona });
            view.GridControl = grid;
            view.OptionsSelection.MultiSelect = true;
            view.OptionsSelection.MultiSelectMode = mode;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowFooter = true;
            view.OptionsFind.AlwaysVisible = true;
            colNazwa.Caption = "Nazwa";
            colNazwa.FieldName = "Nazwa";
            colNazwa.Name = "colNazwa";
            colNazwa.OptionsColumn.AllowEdit = false;
            colNazwa.Visible = true;
            colNazwa.VisibleIndex = 0;
            colKwota.Caption = "Kwota";
            colKwota.DisplayFormat.FormatType = FormatType.Numeric;
            colKwota.DisplayFormat.FormatString = "n2";
            colKwota.FieldName = "Kwota";
            colKwota.Name = "colKwota";
            colKwota.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "Kwota", "{0:n2}") });
            colKwota.Visible = true;
            colKwota.VisibleIndex = 1;
            colData.FieldName = "DataWystawienia";
            colData.Name = "colData";
            colData.Visible = true;
            colData.VisibleIndex = 2;
            colZaplacona.Caption = "Zapłacona";
            colZaplacona.ColumnEdit = checkItem;
            colZaplacona.FieldName = "Zaplacona";
            colZaplacona.Name = "colZaplacona";
            colZaplacona.Visible = true;
            colZaplacona.VisibleIndex = 3;
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)view).EndInit();
            form.Controls.Add(grid);
            form.Show();
            Application.DoEvents();
            columns = new[] { colNazwa, colKwota, colData, colZaplacona };
            return grid;
        }

        private static T Child<T>(Control control) where T : Control
        {
            foreach (Control c in control.Controls)
            {
                if (c is T found)
                    return found;
                var inner = Child<T>(c);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        private static DataGridView Rows(Control control)
        {
            return Child<DataGridView>(control);
        }

        /// <summary>What the DataGridView does when the user presses and releases the left button on a cell.</summary>
        private static void Click(DataGridView rows, int column, int row)
        {
            var e = new DataGridViewCellMouseEventArgs(column, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Invoke(rows, row < 0 ? "OnColumnHeaderMouseClick" : "OnCellMouseDown", e);
            if (row >= 0)
            {
                rows.CurrentCell = rows.Rows[row].Cells[Math.Max(column, 0)];
                Invoke(rows, "OnCellMouseClick", e);
            }
            Application.DoEvents();
        }

        private static void Invoke(DataGridView rows, string method, EventArgs e)
        {
            typeof(DataGridView).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(rows, new object[] { e });
        }

        [Fact]
        public void GridBoundToListShowsTheRowsInItsColumns()
        {
            WithForm(form =>
            {
                var data = Pozycje();
                var grid = CreateGrid(form, new BindingSource { DataSource = data }, GridMultiSelectMode.RowSelect, out var view, out var columns);
                var rows = Rows(grid);

                Assert.True(grid.IsHandleCreated);
                Assert.NotNull(rows);
                Assert.Equal(new[] { "Nazwa", "Kwota", "Data Wystawienia", "Zapłacona" }, rows.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(3, rows.RowCount);
                Assert.Equal(3, view.RowCount);
                Assert.Equal("Faktura 2/2024", rows.Rows[1].Cells[0].FormattedValue);
                Assert.Equal(1234.5m.ToString("n2"), rows.Rows[0].Cells[1].FormattedValue);
                Assert.Equal(new DateTime(2024, 1, 2).ToString("d"), rows.Rows[1].Cells[2].FormattedValue);
                Assert.Equal(true, rows.Rows[0].Cells[3].FormattedValue);
                Assert.Equal(false, rows.Rows[2].Cells[3].FormattedValue);
                Assert.Same(data[2], view.GetRow(2));
                Assert.Equal(99.99m, view.GetRowCellValue(2, "Kwota"));
                Assert.Equal(1344.49m, columns[1].SummaryItem.SummaryValue);

                data.Add(new Pozycja { Nazwa = "Korekta", Kwota = -10m });
                grid.RefreshDataSource();
                Assert.Equal(4, rows.RowCount);
                Assert.Equal("Korekta", rows.Rows[3].Cells[0].FormattedValue);
                Assert.Equal(1334.49m, columns[1].SummaryItem.SummaryValue);
            });
        }

        [Fact]
        public void GridReportsTheFocusedAndSelectedRowsAsTheUserClicks()
        {
            WithForm(form =>
            {
                var data = Pozycje();
                var source = new BindingSource { DataSource = data };
                var grid = CreateGrid(form, source, GridMultiSelectMode.CheckBoxRowSelect, out var view, out var columns);
                var rows = Rows(grid);
                var clicked = new List<int>();
                var focused = new List<int>();
                view.RowClick += (s, e) => clicked.Add(e.RowHandle);
                view.FocusedRowChanged += (s, e) => focused.Add(e.FocusedRowHandle);

                Assert.Equal(0, view.FocusedRowHandle);
                Assert.Same(data[0], view.GetFocusedRow());
                Assert.Equal(0, view.SelectedRowsCount);

                Click(rows, 2, 1);
                Assert.Equal(new[] { 1 }, clicked);
                Assert.Equal(new[] { 1 }, focused);
                Assert.Equal(1, view.FocusedRowHandle);
                Assert.Same(data[1], view.GetFocusedRow());
                Assert.Same(data[1], source.Current);
                Assert.Equal(0, view.SelectedRowsCount);

                Click(rows, 0, 0);
                Click(rows, 0, 2);
                Assert.Equal(new[] { 0, 2 }, view.GetSelectedRows());
                Assert.True(view.IsRowSelected(2));
                Assert.Equal(true, rows.Rows[2].Cells[0].FormattedValue);
                Assert.Equal(new[] { data[0], data[2] }, view.GetSelectedRows().Select(h => view.GetRow(h)));
                Assert.Same(data[2], view.GetFocusedRow());

                view.UnselectRow(0);
                Assert.Equal(new[] { 2 }, view.GetSelectedRows());

                Click(rows, 2, -1);
                Assert.Equal(ColumnSortOrder.Ascending, columns[1].SortOrder);
                Assert.Equal(new[] { 10m, 99.99m, 1234.5m }, Enumerable.Range(0, view.RowCount).Select(h => (decimal)view.GetRowCellValue(h, columns[1])));
                Assert.Same(data[2], view.GetFocusedRow());
                Assert.Equal(new[] { data[2] }, view.GetSelectedRows().Select(h => view.GetRow(h)));

                Click(rows, 4, 0);
                Assert.True(data[1].Zaplacona);
            });
        }

        [Fact]
        public void GridWritesTheCsvOfTheRowsItShows()
        {
            WithForm(form =>
            {
                var grid = CreateGrid(form, Pozycje(), GridMultiSelectMode.RowSelect, out var view, out var columns);
                var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
                try
                {
                    Child<TextBox>(grid).Text = "faktura";
                    Assert.Equal(2, view.RowCount);
                    Assert.Equal(2, Rows(grid).RowCount);
                    view.ExportToCsv(file);
                    var lines = File.ReadAllLines(file);
                    Assert.Equal(new[]
                    {
                        "Nazwa;Kwota;Data Wystawienia;Zapłacona",
                        "Faktura 1/2024;" + 1234.5m.ToString("n2") + ";" + new DateTime(2024, 3, 5).ToString("d") + ";True",
                        "Faktura 2/2024;" + 10m.ToString("n2") + ";" + new DateTime(2024, 1, 2).ToString("d") + ";False"
                    }, lines);

                    Child<TextBox>(grid).Text = "";
                    view.ExportToCsv(file);
                    Assert.Equal("\"Rachunek; \"\"pilny\"\"\";99,99;" + new DateTime(2024, 2, 1).ToString("d") + ";False", File.ReadAllLines(file)[3]);
                }
                finally
                {
                    File.Delete(file);
                }
            });
        }
    }
}
