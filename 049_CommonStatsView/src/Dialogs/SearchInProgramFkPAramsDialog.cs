using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Common.Stats.View.Dialogs
{
    /// <summary>
    /// Asks for the period and the counterparty (NIP or part of the name) to search for in the FK
    /// program.
    /// </summary>
    public class SearchInProgramFkPAramsDialog : BaseOkCancelDialog
    {
        private readonly DateEdit dataOdEdit = new DateEdit();
        private readonly DateEdit dataDoEdit = new DateEdit();
        private readonly TextEdit nipEdit = new TextEdit();
        private readonly TextEdit nazwaEdit = new TextEdit();

        public DateTime DataOd => dataOdEdit.DateTime.Date;
        public DateTime DataDo => dataDoEdit.DateTime.Date;
        public string NIP => nipEdit.Text.Trim();
        public string NazwaKnt => nazwaEdit.Text.Trim();

        public SearchInProgramFkPAramsDialog()
        {
            Text = "Wyszukaj w programie FK";
            ClientSize = new System.Drawing.Size(600, 260);
            dataOdEdit.DateTime = DateTime.Today.AddMonths(-3);
            dataDoEdit.DateTime = DateTime.Today;
            mainPanel.Controls.Add(DialogControls.Table(("Data od", dataOdEdit), ("Data do", dataDoEdit), ("NIP kontrahenta", nipEdit), ("Nazwa kontrahenta", nazwaEdit)));
        }

        protected override bool IsFormValid()
        {
            if (string.IsNullOrEmpty(NIP) && string.IsNullOrEmpty(NazwaKnt))
            {
                CommonDialogs.MessageBoxInfo("Wprowadź NIP lub nazwę kontrahenta");
                return false;
            }
            if (DataOd > DataDo)
            {
                CommonDialogs.MessageBoxInfo(Langs.Stats.WprowadzDateOdDo);
                return false;
            }
            return true;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            DialogResult = DialogResult.OK;
        }
    }
}
