using Common.Enums;
using Common.UI.Dialogs;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fk.Enova;
using Fk.Enova.Classes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Enova.Dialogs
{
    /// <summary>
    /// The enova documents of the register type from the month of the date, to choose the one a correction corrects.
    /// </summary>
    public class DocumentsCorrectDialog : BaseOkCancelDialog
    {
        private readonly GridControl documentsGrid = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView documentsView = new GridView();

        public DocumentsCorrectDialog(DateTime okres, EnovaClass enova, TypRejestru typ)
        {
            Text = "Dokument korygowany";
            ClientSize = new Size(800, 450);
            StartPosition = FormStartPosition.CenterParent;
            documentsGrid.MainView = documentsView;
            documentsView.OptionsBehavior.Editable = false;
            documentsGrid.DataSource = enova.DocumentsList(typ, okres);
            mainPanel.Controls.Add(documentsGrid);
        }

        public RejestrVatEnovaItem Document { get; private set; }

        protected override bool IsFormValid()
        {
            return documentsView.GetFocusedRow() is RejestrVatEnovaItem;
        }

        protected override void OnOkClick()
        {
            Document = (RejestrVatEnovaItem)documentsView.GetFocusedRow();
            DialogResult = DialogResult.OK;
        }
    }
}
