using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Fk.Enova;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Common.Enova.Dialogs
{
    /// <summary>
    /// Signs in to enova365: the company (its enova database), the operator and the password. OK logs the
    /// operator in; Program is then the signed-in adapter.
    /// </summary>
    public class LoginEnovaBaseDialog : BaseOkCancelDialog, ILoginFkDialog
    {
        private string defaultFirma = string.Empty;

        private LayoutControl layoutControl2;
        private ComboBoxEdit firmaEdit;
        private ComboBoxEdit userEdit;
        private TextEdit passEdit;
        private LayoutControlGroup Root;
        private LayoutControlItem firmaItem;
        private LayoutControlItem userItem;
        private LayoutControlItem passItem;

        public EnovaClass Program { get; private set; }

        IProgramFKClass ILoginFkDialog.Program => Program;

        public LoginFkDialogResult DialogItemResult { get; private set; }

        /// <summary>
        /// Lists only the companies whose bank statements are read (MT940).
        /// </summary>
        public bool IsMt940 { get; set; }

        public LoginEnovaBaseDialog()
        {
            InitializeComponent();
        }

        public void SetDefaultFirma(string firma)
        {
            defaultFirma = firma ?? string.Empty;
        }

        public IProgramFKClass ShowLoginDlg()
        {
            return ShowDialog() == DialogResult.OK ? Program : null;
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            userEdit.Text = Meltalix.Business.ContextApp.LastLoginUser;
            passEdit.Text = Meltalix.Business.ContextApp.LastLoginPassword;
            try
            {
                if (Program == null)
                {
                    Program = new EnovaClass();
                    Program.Init(Context);
                }
                List<string> klienci = IsMt940 ? Program.FirmyMt940 : Program.Firmy;
                firmaEdit.Properties.Items.AddRange(Program.FirmyAll.Where(a => klienci.Contains(a)).ToList());
                firmaEdit.Text = defaultFirma;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void FirmaEdit_EditValueChanged(object sender, EventArgs e)
        {
            Program.GetOperatorzyFirma(firmaEdit.Text);
            userEdit.Properties.Items.Clear();
            userEdit.Properties.Items.AddRange(Program.Operatorzy);
        }

        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            if (string.IsNullOrEmpty(firmaEdit.Text))
            {
                m_ErrorProvider.SetError(firmaEdit, "Wybierz firmę");
            }
            if (string.IsNullOrEmpty(userEdit.Text))
            {
                m_ErrorProvider.SetError(userEdit, "Podaj operatora");
            }

            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (!Program.Zaloguj(string.Empty, firmaEdit.Text, userEdit.Text, passEdit.Text, false, null, out string err))
            {
                CommonDialogs.MessageBoxError(err);
                return;
            }
            DialogItemResult = new LoginFkDialogResult { ProgramFK = Program };
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            layoutControl2 = new LayoutControl();
            firmaEdit = new ComboBoxEdit();
            userEdit = new ComboBoxEdit();
            passEdit = new TextEdit();
            Root = new LayoutControlGroup();
            firmaItem = new LayoutControlItem();
            userItem = new LayoutControlItem();
            passItem = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(layoutControl2);
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(firmaEdit);
            layoutControl2.Controls.Add(userEdit);
            layoutControl2.Controls.Add(passEdit);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = Root;
            // 
            // firmaEdit
            // 
            firmaEdit.Name = "firmaEdit";
            firmaEdit.EditValueChanged += FirmaEdit_EditValueChanged;
            // 
            // userEdit
            // 
            userEdit.Name = "userEdit";
            // 
            // passEdit
            // 
            passEdit.Name = "passEdit";
            passEdit.Properties.UseSystemPasswordChar = true;
            // 
            // Root
            // 
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { firmaItem, userItem, passItem });
            Root.Name = "Root";
            Root.TextVisible = false;
            // 
            // layout items
            // 
            firmaItem.Control = firmaEdit;
            firmaItem.Name = "firmaItem";
            firmaItem.Text = "Firma:";
            userItem.Control = userEdit;
            userItem.Name = "userItem";
            userItem.Text = "Operator:";
            passItem.Control = passEdit;
            passItem.Name = "passItem";
            passItem.Text = "Hasło:";
            // 
            // LoginEnovaBaseDialog
            // 
            ClientSize = new System.Drawing.Size(600, 250);
            Name = "LoginEnovaBaseDialog";
            Text = "Logowanie do enova365";
            ((System.ComponentModel.ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ResumeLayout(false);
        }
    }
}
