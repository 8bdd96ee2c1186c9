using Common.CRM.Items;
using Common.CRM.View.Dialogs;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using Meltalix.DB.Model;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Common.CRM.View.ReportParamDialogs
{
    /// <summary>
    /// What every active-repentance letter asks for: the place and day of the letter, the tax
    /// office, the file and whether it is written as a Word file.
    /// </summary>
    public class CzynnyZalBaseDialog : BaseOkCancelDialog
    {
        protected readonly TextEdit miejscowoscEdit;
        protected readonly DateEdit dzienEdit;
        protected readonly ComboBoxEdit usEdit;
        private readonly ButtonEdit fileEdit;
        private readonly CheckEdit wordCheck;

        public Kontrahenci Klient { get; set; }

        public bool SaveToWord => wordCheck.Checked;

        public string FileName => fileEdit.Text;

        public CzynnyZalBaseDialog(string nazwa)
        {
            Text = nazwa;
            DialogRows.Size(this, 520, 300);
            miejscowoscEdit = DialogRows.Add(mainPanel, "Miejscowość", new TextEdit());
            dzienEdit = DialogRows.Add(mainPanel, "Data pisma", new DateEdit());
            dzienEdit.DateTime = DateTime.Today;
            usEdit = DialogRows.Add(mainPanel, "Urząd skarbowy", new ComboBoxEdit());
            usEdit.Properties.Items.AddRange(CrmSources.USList().Select(a => (object)a.Nazwa).ToArray());
            fileEdit = DialogRows.Add(mainPanel, "Plik", new ButtonEdit());
            fileEdit.Text = Path.Combine(Path.GetTempPath(), nazwa + ".pdf");
            fileEdit.ButtonClick += (s, e) =>
            {
                using (var dlg = new SaveFileDialog { FileName = fileEdit.Text, Filter = "Plik pdf (*.pdf)|*.pdf" })
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                        fileEdit.Text = dlg.FileName;
                }
            };
            wordCheck = DialogRows.Add(mainPanel, "Zapisz jako Word", new CheckEdit());
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            miejscowoscEdit.Text = Context.BiuroRachunkowe?.Miejscowosc ?? Klient?.Miejscowosc;
            usEdit.Text = Klient?.AktualneParametry()?.VatUS;
        }

        protected T Fill<T>(T item) where T : RaportItemCore
        {
            item.Klient = Klient;
            item.DzienRaportu = dzienEdit.DateTime;
            item.Miejscowosc = miejscowoscEdit.Text;
            return item;
        }

        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            if (string.IsNullOrEmpty(usEdit.Text))
                m_ErrorProvider.SetError(usEdit, "Podaj urząd skarbowy");
            if (string.IsNullOrEmpty(FileName))
                m_ErrorProvider.SetError(fileEdit, "Wybierz plik zapisu");
            return !m_ErrorProvider.HasErrors;
        }
    }

    public class CzynnyZalJpkDialog : CzynnyZalBaseDialog
    {
        private readonly DateEdit okresEdit;

        public CzynnyZalJpkItem Param { get; private set; }

        public CzynnyZalJpkDialog() : base("Czynny żal JPK")
        {
            okresEdit = DialogRows.Add(mainPanel, "Okres JPK", new DateEdit());
            okresEdit.DateTime = DateTime.Today.AddMonths(-1);
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (!IsFormValid())
                return;
            Param = Fill(new CzynnyZalJpkItem { OkresJpk = okresEdit.DateTime, UrzadSkarbowy = usEdit.Text });
            DialogResult = DialogResult.OK;
        }
    }

    public class CzynnyZalPit36Dialog : CzynnyZalBaseDialog
    {
        private readonly SpinEdit rokEdit;
        private readonly ComboBoxEdit formularzEdit;

        public CzynnyZalPit36Item Param { get; private set; }

        public CzynnyZalPit36Dialog() : base("Czynny żal PIT")
        {
            rokEdit = DialogRows.Add(mainPanel, "Rok zeznania", new SpinEdit());
            rokEdit.Value = DateTime.Today.Year - 1;
            formularzEdit = DialogRows.Add(mainPanel, "Formularz", new ComboBoxEdit());
            formularzEdit.Properties.Items.AddRange(new object[] { "PIT-36", "PIT-36L", "PIT-28", "PIT-37" });
            formularzEdit.Text = "PIT-36";
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (!IsFormValid())
                return;
            Param = Fill(new CzynnyZalPit36Item { RokZeznania = (int)rokEdit.Value, TypFormularza = formularzEdit.Text, UrzadSkarbowy = usEdit.Text });
            DialogResult = DialogResult.OK;
        }
    }

    public class CzynnyZalVatUeDialog : CzynnyZalBaseDialog
    {
        private readonly DateEdit okresEdit;

        public CzynnyZalVatEuItem Param { get; private set; }

        public CzynnyZalVatUeDialog() : base("Czynny żal VAT-UE")
        {
            okresEdit = DialogRows.Add(mainPanel, "Okres", new DateEdit());
            okresEdit.DateTime = DateTime.Today.AddMonths(-1);
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (!IsFormValid())
                return;
            Param = Fill(new CzynnyZalVatEuItem { Okres = okresEdit.DateTime, UrzadSkarbowy = usEdit.Text });
            DialogResult = DialogResult.OK;
        }
    }
}
