using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

namespace Common.Analizer.View.Controls
{
    /// <summary>
    /// A read-only grid with the given columns, for the analyser's dialogs and result tabs.
    /// </summary>
    internal static class GridHelper
    {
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
