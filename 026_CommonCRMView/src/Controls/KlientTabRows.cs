using Common.FK.Items;
using Common.Functions;
using Common.Types;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Common.CRM.View.Controls
{
    /// <summary>
    /// Lays out the tabs of the client card: captioned groups of label-editor rows, stacked from the
    /// top, and lists with their add/edit/delete buttons filling the rest.
    /// </summary>
    internal static class KlientTabRows
    {
        /// <summary>
        /// A group docked below the groups added before it; height 0 fills what is left.
        /// </summary>
        public static GroupControl Grupa(Control parent, string caption, int height)
        {
            var grupa = new GroupControl { Text = caption, Dock = height > 0 ? DockStyle.Top : DockStyle.Fill, Height = height };
            parent.Controls.Add(grupa);
            grupa.BringToFront();
            return grupa;
        }

        public static T Wiersz<T>(GroupControl grupa, string caption, T editor) where T : Control
        {
            var table = grupa.Controls.OfType<TableLayoutPanel>().FirstOrDefault();
            if (table == null)
            {
                table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(6), AutoScroll = true };
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220));
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                grupa.Controls.Add(table);
                table.BringToFront();
            }
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.Controls.Add(new Label { Text = caption, AutoSize = true, Margin = new Padding(3, 6, 3, 3) }, 0, table.RowCount);
            editor.Dock = DockStyle.Fill;
            table.Controls.Add(editor, 1, table.RowCount);
            table.RowCount++;
            return editor;
        }

        /// <summary>
        /// A read-only list in the group, with the add/edit/delete buttons above it when given.
        /// </summary>
        public static GridView Lista(GroupControl grupa, AddEditDeleteButtonsControl przyciski, out GridControl grid, params string[] kolumny)
        {
            if (przyciski != null)
            {
                przyciski.Dock = DockStyle.Top;
                przyciski.Height = 34;
                grupa.Controls.Add(przyciski);
                przyciski.BringToFront();
            }
            grid = new GridControl { Dock = DockStyle.Fill };
            var view = new GridView();
            grid.MainView = view;
            view.GridControl = grid;
            view.OptionsBehavior.Editable = false;
            // Pairs of field name and caption.
            for (int i = 0; i + 1 < kolumny.Length; i += 2)
            {
                view.Columns.Add(new GridColumn { FieldName = kolumny[i], Caption = kolumny[i + 1], Visible = true, VisibleIndex = i / 2 });
            }
            grupa.Controls.Add(grid);
            grid.BringToFront();
            return view;
        }

        /// <summary>
        /// A lookup of the enum's values by their descriptions; its value is the member's number.
        /// </summary>
        public static LookUpEdit Wartosci<TEnum>(params TEnum[] wartosci) where TEnum : struct, Enum
        {
            var edit = new LookUpEdit();
            edit.Properties.DisplayMember = "Nazwa";
            edit.Properties.ValueMember = "Wartosc";
            edit.Properties.ShowHeader = false;
            edit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa"));
            var lista = wartosci.Length > 0 ? wartosci : Enum.GetValues(typeof(TEnum)).Cast<TEnum>().Distinct().ToArray();
            edit.Properties.DataSource = lista.Select(a => new DaneClass(a.DescriptionAttr(), Convert.ToInt32(a))).ToList();
            return edit;
        }

        public static TEnum? Wartosc<TEnum>(LookUpEdit edit) where TEnum : struct, Enum
        {
            return edit.EditValue == null ? (TEnum?)null : (TEnum)Enum.ToObject(typeof(TEnum), Convert.ToInt32(edit.EditValue));
        }
    }
}
