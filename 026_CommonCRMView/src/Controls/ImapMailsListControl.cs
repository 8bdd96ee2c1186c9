using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Mailer;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Common.CRM.View.Controls
{
    /// <summary>
    /// The messages of the mailbox, several of which can be selected for the import.
    /// </summary>
    public class ImapMailsListControl : XtraUserControl
    {
        private readonly GridControl mailsGrid;
        private readonly GridView mailsView;
        private ImapService imapService;

        public ImapMailsListControl()
        {
            mailsGrid = new GridControl { Dock = DockStyle.Fill };
            mailsView = new GridView();
            mailsGrid.MainView = mailsView;
            mailsView.OptionsSelection.MultiSelect = true;
            mailsView.OptionsBehavior.Editable = false;
            mailsView.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "Date", Caption = "Data", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "From", Caption = "Od", Visible = true, VisibleIndex = 1 },
                new GridColumn { FieldName = "Subject", Caption = "Temat", Visible = true, VisibleIndex = 2 }
            });
            Controls.Add(mailsGrid);
        }

        public int SelectedRows => mailsView.SelectedRowsCount;

        public void Init(ImapService service)
        {
            imapService = service;
        }

        public void LoadMailSource(List<MailMessage> mails)
        {
            mailsGrid.DataSource = mails;
        }

        public List<MailMessage> GetSelectedMails()
        {
            return mailsView.GetSelectedRows().Select(h => mailsView.GetRow(h)).OfType<MailMessage>().ToList();
        }
    }
}
