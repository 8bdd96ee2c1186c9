using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

namespace Common.Stats.View.Dialogs
{
    /// <summary>
    /// Builds the controls the statistics dialogs share: a caption/editor table and a read-only grid.
    /// </summary>
    internal static class DialogControls
    {
        public static TableLayoutPanel Table(params (string caption, Control control)[] rows)
        {
            var table = new TableLayoutPanel() { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2, Padding = new Padding(10) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            foreach (var (caption, control) in rows)
            {
                control.Dock = DockStyle.Fill;
                table.Controls.Add(new Label() { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
                table.Controls.Add(control);
            }
            return table;
        }

        public static GridControl Grid(out GridView view, params (string field, string caption)[] columns)
        {
            view = new GridView();
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            var grid = new GridControl() { Dock = DockStyle.Fill, MainView = view };
            view.GridControl = grid;
            var i = 0;
            foreach (var (field, caption) in columns)
            {
                view.Columns.Add(new GridColumn() { FieldName = field, Caption = caption, Name = "col" + field, Visible = true, VisibleIndex = i++ });
            }
            return grid;
        }
    }
}
