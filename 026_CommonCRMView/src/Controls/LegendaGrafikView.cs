using Common.Enums;
using System.Drawing;
using System.Windows.Forms;

namespace Common.CRM.View.Controls
{
    /// <summary>
    /// The legend of the declaration state icons shown in the report grids.
    /// </summary>
    public class LegendaGrafikView : DevExpress.XtraEditors.XtraUserControl
    {
        public LegendaGrafikView()
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            Dodaj(panel, BoolDeklFlag.None, "Nie dotyczy");
            Dodaj(panel, BoolDeklFlag.NotReady, "Nie gotowy");
            Dodaj(panel, BoolDeklFlag.Ready, "Do wysłania");
            Dodaj(panel, BoolDeklFlag.Sent, "Wysłany");
            Dodaj(panel, BoolDeklFlag.Confirmed, "Potwierdzony");
            Dodaj(panel, BoolDeklFlag.Error, "Błąd");
            Controls.Add(panel);
        }

        private static void Dodaj(FlowLayoutPanel panel, BoolDeklFlag flag, string opis)
        {
            panel.Controls.Add(new PictureBox { Image = flag.GetImage(), Size = new Size(16, 16), Margin = new Padding(6, 6, 2, 0) });
            panel.Controls.Add(new Label { Text = opis, AutoSize = true, Margin = new Padding(0, 7, 10, 0) });
        }
    }
}
