using System;
using System.Drawing;
using System.Windows.Forms;
using CDNBase;
using CDNHeal;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using Fk.Priteno;

namespace Common.Priteno.Dialogs.UI
{
    /// <summary>
    /// Adds a category (code and description) to Optima.
    /// </summary>
    public class KategoriaDialog : BaseOkCancelDialog
    {
        private readonly PritenoClass priteno;
        private readonly TextEdit kodEdit = new TextEdit { Location = new Point(100, 12), Width = 260 };
        private readonly TextEdit opisEdit = new TextEdit { Location = new Point(100, 44), Width = 260 };
        private readonly RadioButton zakupRadio = new RadioButton { Text = "Zakup", Location = new Point(100, 76), AutoSize = true, Checked = true };
        private readonly RadioButton sprzedazRadio = new RadioButton { Text = "Sprzedaż", Location = new Point(200, 76), AutoSize = true };

        public KategoriaDialog(PritenoClass priteno)
        {
            this.priteno = priteno;
            Text = "Nowa kategoria";
            ClientSize = new Size(380, 160);
            StartPosition = FormStartPosition.CenterParent;
            mainPanel.Controls.Add(new Label { Text = "Kod", Location = new Point(12, 15), AutoSize = true });
            mainPanel.Controls.Add(kodEdit);
            mainPanel.Controls.Add(new Label { Text = "Opis", Location = new Point(12, 47), AutoSize = true });
            mainPanel.Controls.Add(opisEdit);
            mainPanel.Controls.Add(zakupRadio);
            mainPanel.Controls.Add(sprzedazRadio);
        }

        public IKategoria Kategoria { get; private set; }

        public void SetDefaultKodOpis(string kod, string opis)
        {
            kodEdit.Text = kod;
            opisEdit.Text = opis;
        }

        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            if (string.IsNullOrWhiteSpace(kodEdit.Text))
            {
                m_ErrorProvider.SetError(kodEdit, "Podaj kod kategorii");
            }
            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            try
            {
                var kategorie = (ICollection)priteno.Sesja.CreateObject("CDN.Kategorie", null);
                var kategoria = (IKategoria)kategorie.AddNew();
                kategoria.KodSzczegol = kodEdit.Text.Trim();
                kategoria.Opis = opisEdit.Text;
                kategoria.Typ = zakupRadio.Checked ? 1 : 2;
                priteno.Sesja.Save();
                priteno.GetKategorie(true);
                Kategoria = kategoria;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
