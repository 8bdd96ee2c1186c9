using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System;
using System.Windows.Forms;

namespace Common.JpkProgram.Dialogs
{
    /// <summary>
    /// Signs in to the built-in JPK program: the client (company) and the working period. OK loads the
    /// client's data from the program's own database; Program is then the signed-in program.
    /// </summary>
    public class LoginJpkDialog : BaseOkCancelDialog, ILoginFkDialog
    {
        private string defaultFirma = string.Empty;

        private LayoutControl layoutControl2;
        private ComboBoxEdit firmaEdit;
        private DateEdit okresEdit;
        private LayoutControlGroup Root;
        private LayoutControlItem firmaItem;
        private LayoutControlItem okresItem;

        public IProgramFKClass Program { get; private set; }

        public LoginFkDialogResult DialogItemResult { get; private set; }

        public LoginJpkDialog()
        {
            InitializeComponent();
            okresEdit.DateTime = DateTime.Today.AddMonths(-1);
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
            try
            {
                if (Program == null)
                {
                    Program = new JpkProgramClass();
                    Program.Init(Context);
                }
                firmaEdit.Properties.Items.AddRange(Program.Firmy);
                firmaEdit.Text = defaultFirma;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            if (!Program.Firmy.Contains(firmaEdit.Text))
            {
                m_ErrorProvider.SetError(firmaEdit, "Wybierz firmę");
            }

            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            try
            {
                if (!Program.Zaloguj(string.Empty, firmaEdit.Text, string.Empty, string.Empty, false, null, out string err))
                {
                    CommonDialogs.MessageBoxError(err);
                    return;
                }
                Program.LOGIN_FIRM = firmaEdit.Text;
                DialogItemResult = new LoginFkDialogResult { ProgramFK = Program, OkresRoboczy = okresEdit.DateTime };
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
            okresEdit = new DateEdit();
            Root = new LayoutControlGroup();
            firmaItem = new LayoutControlItem();
            okresItem = new LayoutControlItem();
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
            layoutControl2.Controls.Add(okresEdit);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = Root;
            // 
            // firmaEdit
            // 
            firmaEdit.Name = "firmaEdit";
            // 
            // okresEdit
            // 
            okresEdit.Name = "okresEdit";
            okresEdit.Properties.DisplayFormat.FormatString = "MM.yyyy";
            okresEdit.Properties.EditFormat.FormatString = "MM.yyyy";
            okresEdit.Properties.Mask.EditMask = "MM.yyyy";
            // 
            // Root
            // 
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { firmaItem, okresItem });
            Root.Name = "Root";
            Root.TextVisible = false;
            // 
            // layout items
            // 
            firmaItem.Control = firmaEdit;
            firmaItem.Name = "firmaItem";
            firmaItem.Text = "Firma:";
            okresItem.Control = okresEdit;
            okresItem.Name = "okresItem";
            okresItem.Text = "Okres roboczy:";
            // 
            // LoginJpkDialog
            // 
            ClientSize = new System.Drawing.Size(600, 200);
            Name = "LoginJpkDialog";
            Text = "Logowanie do programu JPK";
            ((System.ComponentModel.ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ResumeLayout(false);
        }
    }
}
