using System.Windows.Forms;
using Aml.Items;
using DevExpress.XtraEditors;

namespace Aml.View.Forms
{
    /// <summary>
    /// One question of the knowledge test: its text and five answers to tick.
    /// </summary>
    public class CustomWizardPage : XtraUserControl
    {
        private readonly CheckEdit[] odpowiedzi = new CheckEdit[5];

        public PytanieItem Pytanie { get; private set; }

        public CustomWizardPage(PytanieItem pytanie)
        {
            Pytanie = pytanie;
            var tresci = new[] { pytanie.Odpowiedz1, pytanie.Odpowiedz2, pytanie.Odpowiedz3, pytanie.Odpowiedz4, pytanie.Odpowiedz5 };
            for (int i = odpowiedzi.Length - 1; i >= 0; i--)
            {
                odpowiedzi[i] = new CheckEdit
                {
                    Dock = DockStyle.Top,
                    Text = (tresci[i] ?? string.Empty).Replace("#", string.Empty),
                    Visible = !string.IsNullOrEmpty(tresci[i])
                };
                Controls.Add(odpowiedzi[i]);
            }
            Controls.Add(new LabelControl { Dock = DockStyle.Top, Text = pytanie.Tresc });
        }

        /// <summary>
        /// Whether answer number nr (1-5) is ticked.
        /// </summary>
        public bool IsZaznaczona(int nr)
        {
            return odpowiedzi[nr - 1].Checked;
        }

        public void Zaznacz(int nr, bool zaznaczona)
        {
            odpowiedzi[nr - 1].Checked = zaznaczona;
        }

        /// <summary>
        /// Correct when exactly the answers marked "#" are ticked.
        /// </summary>
        public bool IsPoprawnie()
        {
            return IsZaznaczona(1) == Pytanie.Poprawna1 && IsZaznaczona(2) == Pytanie.Poprawna2
                && IsZaznaczona(3) == Pytanie.Poprawna3 && IsZaznaczona(4) == Pytanie.Poprawna4
                && IsZaznaczona(5) == Pytanie.Poprawna5;
        }
    }
}
