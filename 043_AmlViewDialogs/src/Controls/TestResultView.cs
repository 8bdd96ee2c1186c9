using System.Drawing;
using System.Windows.Forms;
using Aml.View.Forms;
using DevExpress.XtraEditors;

namespace Aml.View.Controls
{
    /// <summary>
    /// The result of one test question: correct answers in green bold, the user's ticks underlined.
    /// </summary>
    public class TestResultView : XtraUserControl
    {
        private readonly FlowLayoutPanel panel;
        private readonly Label pytanieLabel;
        private readonly Label[] odpowiedzi = new Label[5];

        public CustomWizardPage Page { get; set; }
        public bool? Poprawnie { get; set; }

        public TestResultView()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, WrapContents = false };
            pytanieLabel = new Label { AutoSize = true, MaximumSize = new Size(820, 0) };
            panel.Controls.Add(pytanieLabel);
            for (int i = 0; i < odpowiedzi.Length; i++)
            {
                odpowiedzi[i] = new Label { AutoSize = true, MaximumSize = new Size(800, 0), Margin = new Padding(20, 2, 3, 2) };
                panel.Controls.Add(odpowiedzi[i]);
            }
            Controls.Add(panel);
        }

        public string PytanieText
        {
            get { return pytanieLabel.Text; }
            set { pytanieLabel.Text = value; }
        }

        public bool Odpowiedz1Enabled { get { return odpowiedzi[0].Visible; } set { odpowiedzi[0].Visible = value; } }
        public bool Odpowiedz2Enabled { get { return odpowiedzi[1].Visible; } set { odpowiedzi[1].Visible = value; } }
        public bool Odpowiedz3Enabled { get { return odpowiedzi[2].Visible; } set { odpowiedzi[2].Visible = value; } }
        public bool Odpowiedz4Enabled { get { return odpowiedzi[3].Visible; } set { odpowiedzi[3].Visible = value; } }
        public bool Odpowiedz5Enabled { get { return odpowiedzi[4].Visible; } set { odpowiedzi[4].Visible = value; } }

        public string Odpowiedz1Tresc { get { return odpowiedzi[0].Text; } set { SetOdpowiedz(1, value); } }
        public string Odpowiedz2Tresc { get { return odpowiedzi[1].Text; } set { SetOdpowiedz(2, value); } }
        public string Odpowiedz3Tresc { get { return odpowiedzi[2].Text; } set { SetOdpowiedz(3, value); } }
        public string Odpowiedz4Tresc { get { return odpowiedzi[3].Text; } set { SetOdpowiedz(4, value); } }
        public string Odpowiedz5Tresc { get { return odpowiedzi[4].Text; } set { SetOdpowiedz(5, value); } }

        /// <summary>
        /// "#" marks a correct answer and is not shown.
        /// </summary>
        private void SetOdpowiedz(int nr, string tresc)
        {
            var label = odpowiedzi[nr - 1];
            tresc = tresc ?? string.Empty;
            label.Text = tresc.Replace("#", string.Empty);
            var styl = FontStyle.Regular;
            if (tresc.Contains("#"))
            {
                styl |= FontStyle.Bold;
                label.ForeColor = Color.Green;
            }
            if (Page != null && Page.IsZaznaczona(nr))
            {
                styl |= FontStyle.Underline;
            }
            label.Font = new Font(Font, styl);
        }
    }
}
