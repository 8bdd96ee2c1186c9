using System.Windows.Forms;

namespace Meltalix.Kancelaria.View.Dialogs
{
    /// <summary>
    /// The fields of a dialog, a caption beside each editor.
    /// </summary>
    internal class PolaPanel : TableLayoutPanel
    {
        public PolaPanel()
        {
            Dock = DockStyle.Fill;
            ColumnCount = 2;
            Padding = new Padding(8);
            ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150f));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        }

        public T Dodaj<T>(string caption, T control, int wysokosc = 28) where T : Control
        {
            RowCount++;
            RowStyles.Add(new RowStyle(SizeType.Absolute, wysokosc));
            Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft }, 0, RowCount - 1);
            control.Dock = DockStyle.Fill;
            Controls.Add(control, 1, RowCount - 1);
            return control;
        }
    }
}
