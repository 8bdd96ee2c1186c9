using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Core.View.Dialogs
{
    /// <summary>
    /// Asks for a date range; the end may not precede the start.
    /// </summary>
    public class ZakresDatDialog : BaseOkCancelDialog
    {
        private readonly DateEdit odEdit = new DateEdit { Location = new Point(110, 12), Width = 160 };
        private readonly DateEdit doEdit = new DateEdit { Location = new Point(110, 44), Width = 160 };

        public DateTime DataOd => odEdit.DateTime.Date;

        public DateTime DataDo => doEdit.DateTime.Date;

        public ZakresDatDialog()
        {
            Text = "Zakres dat";
            ClientSize = new Size(320, 150);
            StartPosition = FormStartPosition.CenterParent;
            mainPanel.Controls.Add(new Label { Text = "Data od", Location = new Point(12, 15), AutoSize = true });
            mainPanel.Controls.Add(odEdit);
            mainPanel.Controls.Add(new Label { Text = "Data do", Location = new Point(12, 47), AutoSize = true });
            mainPanel.Controls.Add(doEdit);
        }

        public void SetDefaultDates(DateTime od, DateTime @do)
        {
            odEdit.DateTime = od;
            doEdit.DateTime = @do;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (DataDo < DataOd)
            {
                m_ErrorProvider.SetError(doEdit, "Data do jest wcześniejsza niż data od");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
