using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Common.UI.Dialogs
{
    /// <summary>
    /// A BaseOkDialog with a cancelling button beside the confirming one; Escape cancels too.
    /// </summary>
    public class BaseOkCancelDialog : BaseOkDialog
    {
        protected SimpleButton cancelButton;

        public BaseOkCancelDialog() : this("OK")
        {
        }

        public BaseOkCancelDialog(string okText) : base(okText)
        {
            InitializeComponent();
        }

        protected virtual void OnCancelClick()
        {
            DialogResult = DialogResult.Cancel;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            OnCancelClick();
        }

        private void InitializeComponent()
        {
            cancelButton = new SimpleButton();
            buttonsPanel.SuspendLayout();
            SuspendLayout();
            // 
            // okButton
            // 
            okButton.Location = new System.Drawing.Point(376, 10);
            // 
            // cancelButton
            // 
            cancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cancelButton.Location = new System.Drawing.Point(488, 10);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(100, 30);
            cancelButton.TabIndex = 1;
            cancelButton.Text = "Anuluj";
            cancelButton.Click += CancelButton_Click;
            buttonsPanel.Controls.Add(cancelButton);
            // 
            // BaseOkCancelDialog
            // 
            CancelButton = cancelButton;
            Name = "BaseOkCancelDialog";
            buttonsPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
