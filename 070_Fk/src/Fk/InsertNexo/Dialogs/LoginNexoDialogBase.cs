using Common.UI;
using Common.UI.Dialogs;
using Common.Functions;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Meltalix.Data.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Fk.InsertNexo.Dialogs
{
    /// <summary>
    /// Signs in to InsERT nexo: the company (its nexo database), the product and the operator. OK starts
    /// the Sfera of the company and signs the operator in; Program is then the signed-in adapter.
    /// </summary>
    public class LoginNexoDialogBase : BaseOkCancelDialog, ILoginFkDialog
    {
        private string defaultFirma = string.Empty;

        private LayoutControl layoutControl2;
        private ComboBoxEdit firmaEdit;
        private LookUpEdit produktEdit;
        private TextEdit userEdit;
        private TextEdit passEdit;
        private LayoutControlGroup Root;
        private LayoutControlItem firmaItem;
        private LayoutControlItem produktItem;
        private LayoutControlItem userItem;
        private LayoutControlItem passItem;

        public InsertNexoClass Program { get; private set; }

        IProgramFKClass ILoginFkDialog.Program => Program;

        public Meltalix.Data.Items.LoginFkDialogResult DialogItemResult { get; private set; }

        /// <summary>
        /// Lists every company database of the server, not only the office's clients.
        /// </summary>
        public bool AllFirmy { get; set; }

        public LoginNexoDialogBase()
        {
            InitializeComponent();
        }

        public LoginNexoDialogBase(IProgramFKClass program) : this()
        {
            Program = (InsertNexoClass)program;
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
                    Program = new InsertNexoClass();
                    Program.Init(Context);
                }
                List<string> firmy = AllFirmy ? Program.FirmyAll : Program.FirmyAll.Where(a => Program.Firmy.Contains(a)).ToList();
                firmaEdit.Properties.Items.AddRange(firmy);
                firmaEdit.Text = defaultFirma;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void FirmaEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                List<KeyValueItem> produkty = Program.GetProductTypes(firmaEdit.Text);
                produktEdit.Properties.DataSource = produkty;
                produktEdit.EditValue = produkty.Select(a => (object)a.Id).FirstOrDefault();
            }
            catch (Exception ex)
            {
                produktEdit.Properties.DataSource = null;
                CommonDialogs.MessageBoxError(ex);
            }
        }

        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            if (string.IsNullOrEmpty(firmaEdit.Text))
            {
                m_ErrorProvider.SetError(firmaEdit, "Wybierz firmę");
            }
            if (produktEdit.EditValue == null)
            {
                m_ErrorProvider.SetError(produktEdit, "Wybierz program");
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
            try
            {
                Program.UruchomSfere(firmaEdit.Text, (NexoProducts)Convert.ToInt32(produktEdit.EditValue));
                if (!Program.Zaloguj(string.Empty, firmaEdit.Text, userEdit.Text, passEdit.Text, false, null, out string err))
                {
                    Program.Wyloguj();
                    CommonDialogs.MessageBoxError(err);
                    return;
                }
                Program.LOGIN_FIRM = firmaEdit.Text;
                DialogItemResult = new Meltalix.Data.Items.LoginFkDialogResult { ProgramFK = Program };
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void InitializeComponent()
        {
            layoutControl2 = new LayoutControl();
            firmaEdit = new ComboBoxEdit();
            produktEdit = new LookUpEdit();
            userEdit = new TextEdit();
            passEdit = new TextEdit();
            Root = new LayoutControlGroup();
            firmaItem = new LayoutControlItem();
            produktItem = new LayoutControlItem();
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
            layoutControl2.Controls.Add(produktEdit);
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
            // produktEdit
            // 
            produktEdit.Name = "produktEdit";
            produktEdit.Properties.DisplayMember = "Value";
            produktEdit.Properties.ValueMember = "Id";
            produktEdit.Properties.ShowHeader = false;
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
            Root.Items.AddRange(new BaseLayoutItem[] { firmaItem, produktItem, userItem, passItem });
            Root.Name = "Root";
            Root.TextVisible = false;
            // 
            // layout items
            // 
            firmaItem.Control = firmaEdit;
            firmaItem.Name = "firmaItem";
            firmaItem.Text = "Firma:";
            produktItem.Control = produktEdit;
            produktItem.Name = "produktItem";
            produktItem.Text = "Program:";
            userItem.Control = userEdit;
            userItem.Name = "userItem";
            userItem.Text = "Operator:";
            passItem.Control = passEdit;
            passItem.Name = "passItem";
            passItem.Text = "Hasło:";
            // 
            // LoginNexoDialogBase
            // 
            ClientSize = new System.Drawing.Size(600, 300);
            Name = "LoginNexoDialogBase";
            Text = "Logowanie do InsERT nexo";
            ((System.ComponentModel.ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ResumeLayout(false);
        }
    }
}
