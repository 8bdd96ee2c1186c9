using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Fk.Insert.Dialogs
{
    /// <summary>
    /// Logs in to InsERT GT: the company (its database on the GT server of the InsERT settings), the operator
    /// and the password. OK logs the operator in; Insert is then the logged-in adapter. The filters page is
    /// hidden here and shown by LoginInsertDialog.
    /// </summary>
    public class LoginInsertBaseDialog : BaseOkCancelDialog, ILoginFkDialog
    {
        private string defaultFirma = string.Empty;

        protected XtraTabControl xtraTabControl1;
        protected XtraTabPage logowanieXtraTabPage;
        protected XtraTabPage filtryXtraTabPage2;
        protected PanelControl panelControl2;
        protected LayoutControl layoutControl1;
        protected LayoutControlGroup Root;
        protected ComboBoxEdit firmaEdit;
        protected ComboBoxEdit operatorEdit;
        protected TextEdit hasloEdit;

        public InsertClass Insert { get; private set; }

        public IProgramFKClass Program => Insert;

        /// <summary>
        /// Lists the companies of the office that use MT940 statements instead of all its companies.
        /// </summary>
        public bool IsMt940 { get; set; }

        public LoginFkDialogResult DialogItemResult => GetDialogResult();

        public LoginInsertBaseDialog()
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

        protected virtual LoginFkDialogResult GetDialogResult()
        {
            return new LoginFkDialogResult { ProgramFK = Insert };
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            operatorEdit.Text = Meltalix.Business.ContextApp.LastLoginUser;
            try
            {
                Insert = new InsertClass();
                Insert.Init(Context);
                firmaEdit.Properties.Items.AddRange((IsMt940 ? Insert.FirmyMt940 : Insert.Firmy).Union(Insert.FirmyAll).Distinct().OrderBy(a => a).ToList());
                firmaEdit.Text = string.IsNullOrEmpty(defaultFirma) ? Meltalix.Business.ContextApp.LastLoginCompany : defaultFirma;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void FirmaEdit_EditValueChanged(object sender, EventArgs e)
        {
            operatorEdit.Properties.Items.Clear();
            if (Insert == null || string.IsNullOrEmpty(firmaEdit.Text))
            {
                return;
            }

            try
            {
                Insert.GetPracownicy(firmaEdit.Text);
                operatorEdit.Properties.Items.AddRange(Insert.Operatorzy);
            }
            catch (Exception ex)
            {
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
            if (string.IsNullOrEmpty(operatorEdit.Text))
            {
                m_ErrorProvider.SetError(operatorEdit, "Podaj operatora");
            }

            return !m_ErrorProvider.HasErrors;
        }

        /// <summary>
        /// The operators of the company are read again before the login, since Zaloguj checks the password
        /// against them.
        /// </summary>
        protected override void OnOkClick()
        {
            base.OnOkClick();
            try
            {
                Insert.GetPracownicy(firmaEdit.Text);
                if (!Insert.Zaloguj(string.Empty, firmaEdit.Text, operatorEdit.Text, hasloEdit.Text, false, null, out string err))
                {
                    CommonDialogs.MessageBoxError(err);
                    return;
                }
                Insert.LOGIN_FIRM = firmaEdit.Text;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void InitializeComponent()
        {
            xtraTabControl1 = new XtraTabControl();
            logowanieXtraTabPage = new XtraTabPage();
            filtryXtraTabPage2 = new XtraTabPage();
            panelControl2 = new PanelControl();
            layoutControl1 = new LayoutControl();
            Root = new LayoutControlGroup();
            firmaEdit = new ComboBoxEdit();
            operatorEdit = new ComboBoxEdit();
            hasloEdit = new TextEdit();
            ((System.ComponentModel.ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            logowanieXtraTabPage.SuspendLayout();
            filtryXtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            SuspendLayout();
            //
            // mainPanel
            //
            mainPanel.Controls.Add(xtraTabControl1);
            //
            // xtraTabControl1
            //
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { logowanieXtraTabPage, filtryXtraTabPage2 });
            //
            // logowanieXtraTabPage
            //
            logowanieXtraTabPage.Controls.Add(layoutControl1);
            logowanieXtraTabPage.Name = "logowanieXtraTabPage";
            logowanieXtraTabPage.Text = "Logowanie";
            //
            // filtryXtraTabPage2
            //
            filtryXtraTabPage2.Controls.Add(panelControl2);
            filtryXtraTabPage2.Name = "filtryXtraTabPage2";
            filtryXtraTabPage2.PageVisible = false;
            filtryXtraTabPage2.Text = "Filtry";
            //
            // panelControl2
            //
            panelControl2.Dock = DockStyle.Fill;
            panelControl2.Name = "panelControl2";
            //
            // layoutControl1
            //
            layoutControl1.Controls.Add(firmaEdit);
            layoutControl1.Controls.Add(operatorEdit);
            layoutControl1.Controls.Add(hasloEdit);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            //
            // editors
            //
            firmaEdit.Name = "firmaEdit";
            firmaEdit.EditValueChanged += FirmaEdit_EditValueChanged;
            operatorEdit.Name = "operatorEdit";
            hasloEdit.Name = "hasloEdit";
            hasloEdit.Properties.UseSystemPasswordChar = true;
            //
            // Root
            //
            Root.GroupBordersVisible = false;
            Root.Name = "Root";
            Root.TextVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Control = firmaEdit, Name = "firmaItem", Text = "Firma:" },
                new LayoutControlItem { Control = operatorEdit, Name = "operatorItem", Text = "Operator:" },
                new LayoutControlItem { Control = hasloEdit, Name = "hasloItem", Text = "Hasło:" }
            });
            //
            // LoginInsertBaseDialog
            //
            ClientSize = new System.Drawing.Size(617, 400);
            Name = "LoginInsertBaseDialog";
            Text = "Logowanie do InsERT GT";
            ((System.ComponentModel.ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            logowanieXtraTabPage.ResumeLayout(false);
            filtryXtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
