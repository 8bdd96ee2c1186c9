using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using Fk.Priteno;
using Fk.Priteno.Classes;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Common.Priteno.Dialogs.UI
{
    /// <summary>
    /// Logs in to Priteno: the company, the operator and the password. With user_pass only the operator logs
    /// in, without a company (the caller switches companies later). OK logs in; Priteno is then the
    /// logged-in adapter. The filters page is hidden here and shown by PritenoLoginModDlg.
    /// </summary>
    public class LoginPritenoDialog : BaseOkCancelDialog, ILoginFkDialog
    {
        private readonly bool user_pass;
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
        protected CheckEdit kadryCheck;
        private LayoutControlItem firmaItem;
        private LayoutControlItem kadryItem;

        public PritenoClass Priteno { get; private set; }

        public IProgramFKClass Program => Priteno;

        /// <summary>
        /// Lists the companies of the office that use MT940 statements.
        /// </summary>
        public bool IsMt940 { get; set; }

        /// <summary>
        /// Lists the companies of the office that use the EVA module.
        /// </summary>
        public bool IsEva { get; set; }

        public LoginFkDialogResult DialogItemResult => GetDialogResult();

        public LoginPritenoDialog() : this(false)
        {
        }

        public LoginPritenoDialog(bool user_pass)
        {
            this.user_pass = user_pass;
            InitializeComponent();
            firmaItem.Visibility = user_pass ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        public void SetDefaultFirma(string firma)
        {
            defaultFirma = firma ?? string.Empty;
        }

        public IProgramFKClass ShowLoginDlg()
        {
            return ShowDialog() == DialogResult.OK ? Program : null;
        }

        /// <summary>
        /// Shows the choice of logging in with the payroll (Kadry) module.
        /// </summary>
        public void ShowKadryPlace()
        {
            kadryItem.Visibility = LayoutVisibility.Always;
        }

        protected virtual LoginFkDialogResult GetDialogResult()
        {
            return new LoginFkDialogResult { ProgramFK = Priteno };
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            operatorEdit.Text = Meltalix.Business.ContextApp.LastLoginUser;
            try
            {
                Priteno = new PritenoClass();
                Priteno.Init(Context);
                operatorEdit.Properties.Items.AddRange(Priteno.Operatorzy);
                List<string> klienci = IsMt940 ? Priteno.FirmyMt940 : IsEva ? Priteno.FirmyEva : Priteno.Firmy;
                firmaEdit.Properties.Items.AddRange(Priteno.FirmyAll.Where(a => klienci.Contains(a)).OrderBy(a => a).ToList());
                firmaEdit.Text = string.IsNullOrEmpty(defaultFirma) ? Meltalix.Business.ContextApp.LastLoginCompany : defaultFirma;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            if (!user_pass && string.IsNullOrEmpty(firmaEdit.Text))
            {
                m_ErrorProvider.SetError(firmaEdit, "Wybierz firmę");
            }
            if (string.IsNullOrEmpty(operatorEdit.Text))
            {
                m_ErrorProvider.SetError(operatorEdit, "Podaj operatora");
            }

            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            try
            {
                var moduly = new ModuleClass(Priteno) { ModulKadry = kadryCheck.Checked };
                string err = string.Empty;
                bool ok = user_pass
                    ? Priteno.Zaloguj(operatorEdit.Text, hasloEdit.Text, moduly)
                    : Priteno.Zaloguj(string.Empty, firmaEdit.Text, operatorEdit.Text, hasloEdit.Text, false, moduly, out err);
                if (!ok)
                {
                    CommonDialogs.MessageBoxError(string.IsNullOrEmpty(err) ? Priteno.Error?.Message : err);
                    return;
                }
                if (!user_pass)
                {
                    Meltalix.Business.ContextApp.LastLoginCompany = firmaEdit.Text;
                }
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
            kadryCheck = new CheckEdit();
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
            layoutControl1.Controls.Add(kadryCheck);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            //
            // editors
            //
            firmaEdit.Name = "firmaEdit";
            operatorEdit.Name = "operatorEdit";
            hasloEdit.Name = "hasloEdit";
            hasloEdit.Properties.UseSystemPasswordChar = true;
            kadryCheck.Name = "kadryCheck";
            kadryCheck.Text = "Moduł Kadry i Płace";
            //
            // Root
            //
            firmaItem = new LayoutControlItem { Control = firmaEdit, Name = "firmaItem", Text = "Firma:" };
            kadryItem = new LayoutControlItem { Control = kadryCheck, Name = "kadryItem", Text = " ", Visibility = LayoutVisibility.Never };
            Root.GroupBordersVisible = false;
            Root.Name = "Root";
            Root.TextVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[]
            {
                firmaItem,
                new LayoutControlItem { Control = operatorEdit, Name = "operatorItem", Text = "Operator:" },
                new LayoutControlItem { Control = hasloEdit, Name = "hasloItem", Text = "Hasło:" },
                kadryItem
            });
            //
            // LoginPritenoDialog
            //
            ClientSize = new System.Drawing.Size(617, 400);
            Name = "LoginPritenoDialog";
            Text = "Logowanie do Priteno";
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
