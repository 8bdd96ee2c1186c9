using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Common.UI.Dialogs
{
    /// <summary>
    /// A dialog with its content in mainPanel and a confirming button below it. The button asks
    /// IsFormValid first and calls OnOkClick only for a valid form; derived dialogs set
    /// DialogResult in OnOkClick when the dialog may close.
    /// </summary>
    public class BaseOkDialog : BaseDialog
    {
        protected PanelControl mainPanel;
        protected PanelControl buttonsPanel;
        protected SimpleButton okButton;

        public BaseOkDialog() : this("OK")
        {
        }

        public BaseOkDialog(string okText)
        {
            InitializeComponent();
            okButton.Text = okText;
        }

        protected virtual bool IsFormValid()
        {
            return true;
        }

        protected virtual void OnOkClick()
        {
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (IsFormValid())
            {
                OnOkClick();
            }
        }

        private void InitializeComponent()
        {
            mainPanel = new PanelControl();
            buttonsPanel = new PanelControl();
            okButton = new SimpleButton();
            ((ISupportInitialize)mainPanel).BeginInit();
            ((ISupportInitialize)buttonsPanel).BeginInit();
            buttonsPanel.SuspendLayout();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            mainPanel.Dock = DockStyle.Fill;
            mainPanel.Name = "mainPanel";
            // 
            // buttonsPanel
            // 
            buttonsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            buttonsPanel.Controls.Add(okButton);
            buttonsPanel.Dock = DockStyle.Bottom;
            buttonsPanel.Name = "buttonsPanel";
            buttonsPanel.Size = new System.Drawing.Size(600, 50);
            // 
            // okButton
            // 
            okButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            okButton.Location = new System.Drawing.Point(488, 10);
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(100, 30);
            okButton.TabIndex = 0;
            okButton.Click += OkButton_Click;
            // 
            // BaseOkDialog
            // 
            Controls.Add(buttonsPanel);
            Controls.Add(mainPanel);
            Controls.SetChildIndex(mainPanel, 0);
            Name = "BaseOkDialog";
            ((ISupportInitialize)mainPanel).EndInit();
            ((ISupportInitialize)buttonsPanel).EndInit();
            buttonsPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
