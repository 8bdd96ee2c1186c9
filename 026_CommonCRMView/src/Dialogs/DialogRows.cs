using System.Drawing;
using System.Windows.Forms;

namespace Common.CRM.View.Dialogs
{
    /// <summary>
    /// Lays the editors of the dialogs below out on their main panel, one captioned row each.
    /// </summary>
    internal static class DialogRows
    {
        public static T Add<T>(Control panel, string caption, T editor, int height = 0) where T : Control
        {
            var table = panel.Controls.Count > 0 ? panel.Controls[0] as TableLayoutPanel : null;
            if (table == null)
            {
                table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8), AutoScroll = true };
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170));
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                panel.Controls.Add(table);
            }
            table.RowStyles.Add(height > 0 ? new RowStyle(SizeType.Absolute, height) : new RowStyle(SizeType.AutoSize));
            table.Controls.Add(new Label { Text = caption, AutoSize = true, Margin = new Padding(3, 6, 3, 3) }, 0, table.RowCount);
            editor.Dock = DockStyle.Fill;
            table.Controls.Add(editor, 1, table.RowCount);
            table.RowCount++;
            return editor;
        }

        public static void Size(Form form, int width, int height)
        {
            form.ClientSize = new Size(width, height);
            form.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
