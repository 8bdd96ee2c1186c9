/*
 * Creates or edits a Rules record in a dialog with two tabs. The first tab holds the txtNazwa and
 * txtOpis text boxes. The second tab holds a grid of per-module entries bound through
 * userModuleInfoBindingSource. LoadForm fills that list from UserWrapper.GetUserModules and copies
 * an existing rule into the editors. IsFormValid flags problems on m_ErrorProvider, and OnOkClick
 * writes the editors and the serialized list back into the rule inside a database transaction.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Common.Functions;
using Meltalix.Business.Items;
using Meltalix.Business.Logic;
using Meltalix.Business.Modules;
using Common.UI;
using Common.UI.Dialogs;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Common.UI.CommonDialogs;

namespace Common.Core.View.Dialogs
{
    public class RulesDialog : BaseOkCancelDialog
    {
        private readonly Rules rule;
        private readonly bool edit;
        private IContainer components;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private LayoutControl layoutControl2;
        private TextEdit txtOpis;
        private TextEdit txtNazwa;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem2;
        private XtraTabPage xtraTabPage2;
        private GridControl gridControl1;
        private GridView gridView1;
        private BindingSource userModuleInfoBindingSource;
        private GridColumn colName;
        private GridColumn colBoolAccess;
        public Rules Rule { get { return rule; } }
#region Inicjalizacja
        public RulesDialog(Rules rule)
        {
            this.rule = rule;
            // edit is taken before a null argument is replaced, so it records whether the caller
            // passed an existing rule; null means create mode with a fresh Rules instance.
            this.edit = rule != null;
            InitializeComponent();
            if (rule == null)
            {
                this.rule = new Rules();
            }
        }

        protected override void LoadForm()
        {
            base.LoadForm();

            List<UserModuleInfo> uprawnienia = new UserWrapper().GetUserModules(ModulesInfo.Modules, rule, Context);
            userModuleInfoBindingSource.DataSource = uprawnienia;


            if (edit)
            {
                LoadItem();
            }
        }

        private void LoadItem()
        {
            txtNazwa.Text = rule.Name;
            // The name is locked when editing, which is why IsFormValid checks name uniqueness
            // only for new rules.
            txtNazwa.Properties.ReadOnly = true;
            txtOpis.Text = rule.Description;
        }

#endregion
        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            if (string.IsNullOrEmpty(txtNazwa.Text))
            {
                m_ErrorProvider.SetError(txtNazwa, "Wpisz nazwę uprawnienia");
            }
            else if (!edit)
            {
                // Any stored rule with exactly this name rejects the new rule.
                if (Context.DbSession.Query<Rules>().Count(q => q.Name == txtNazwa.Text) > 0)
                {
                    m_ErrorProvider.SetError(txtNazwa, "Uprawnienie o podanej nazwie już istnieje");
                }
            }

            if (string.IsNullOrEmpty(txtOpis.Text))
            {
                m_ErrorProvider.SetError(txtOpis, "Wpisz opis uprawnienia");
            }

            // Checks do not stop at the first failure, so an empty name and an empty description
            // are both flagged in one pass.
            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            try
            {
                using (var tran = Context.DbSession.BeginTransaction())
                {
                    rule.Name = txtNazwa.Text;
                    rule.Description = txtOpis.Text;
                    // The grid edits the BoolAccess values of these objects directly, so the whole
                    // list as shown is what gets serialized into Authority.
                    var moduleInfos = userModuleInfoBindingSource.List.Cast<UserModuleInfo>().ToList();

                    rule.Authority = Serialization.SerializeToString(moduleInfos);

                    Context.DbSession.SaveOrUpdate(rule);
                    // The OK result is set only after the commit succeeds; if saving or committing
                    // throws, the exception is shown in a message box instead.
                    tran.Commit();

                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception exception)
            {
                MessageBoxError(exception);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on the managed disposing path; the base class handles
            // the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RulesDialog));
            xtraTabControl1 = new XtraTabControl();
            xtraTabPage1 = new XtraTabPage();
            layoutControl2 = new LayoutControl();
            txtOpis = new TextEdit();
            txtNazwa = new TextEdit();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem2 = new LayoutControlItem();
            xtraTabPage2 = new XtraTabPage();
            gridControl1 = new GridControl();
            userModuleInfoBindingSource = new BindingSource(components);
            gridView1 = new GridView();
            colName = new GridColumn();
            colBoolAccess = new GridColumn();
            ((ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((ISupportInitialize)m_ErrorProvider).BeginInit();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)txtOpis.Properties).BeginInit();
            ((ISupportInitialize)txtNazwa.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            xtraTabPage2.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)userModuleInfoBindingSource).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(xtraTabControl1);
            mainPanel.Size = new Size(730, 511);
            // 
            // ribbonControl1
            // 
            ribbonControl1.EmptyAreaImageOptions.ImagePadding = new Padding(45, 46, 45, 46);
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Margin = new Padding(4, 5, 4, 5);
            ribbonControl1.OptionsMenuMinWidth = 495;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new Size(752, 76);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.AppearancePage.Header.Font = new Font("Nunito SemiBold", 11.25f, FontStyle.Bold);
            xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            xtraTabControl1.AppearancePage.HeaderActive.Font = new Font("Nunito SemiBold", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            xtraTabControl1.AppearancePage.HeaderDisabled.Font = new Font("Nunito SemiBold", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            xtraTabControl1.AppearancePage.HeaderHotTracked.Font = new Font("Nunito SemiBold", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            xtraTabControl1.AppearancePage.PageClient.Font = new Font("Nunito SemiBold", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            xtraTabControl1.AppearancePage.PageClient.Options.UseFont = true;
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.Location = new Point(0, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new Size(730, 511);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { xtraTabPage1, xtraTabPage2 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(layoutControl2);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new Size(728, 479);
            xtraTabPage1.Text = "Ogólne";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(txtOpis);
            layoutControl2.Controls.Add(txtNazwa);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup2;
            layoutControl2.Size = new Size(728, 479);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // txtOpis
            // 
            txtOpis.Location = new Point(83, 56);
            txtOpis.Name = "txtOpis";
            txtOpis.Properties.Appearance.Font = new Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            txtOpis.Properties.Appearance.Options.UseFont = true;
            txtOpis.Size = new Size(629, 34);
            txtOpis.StyleController = layoutControl2;
            txtOpis.TabIndex = 16;
            // 
            // txtNazwa
            // 
            txtNazwa.Location = new Point(83, 16);
            txtNazwa.Name = "txtNazwa";
            txtNazwa.Properties.Appearance.Font = new Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            txtNazwa.Properties.Appearance.Options.UseFont = true;
            txtNazwa.Size = new Size(629, 34);
            txtNazwa.StyleController = layoutControl2;
            txtNazwa.TabIndex = 15;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AppearanceItemCaption.Font = new Font("Nunito SemiBold", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1, layoutControlItem2 });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new Size(728, 479);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = txtNazwa;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(702, 40);
            layoutControlItem1.Text = "Nazwa:";
            layoutControlItem1.TextSize = new Size(51, 20);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 80);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(702, 373);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = txtOpis;
            layoutControlItem2.Location = new Point(0, 40);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(702, 40);
            layoutControlItem2.Text = "Opis:";
            layoutControlItem2.TextSize = new Size(51, 20);
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(gridControl1);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new Size(475, 293);
            xtraTabPage2.Text = "Uprawnienia";
            // 
            // gridControl1
            // 
            gridControl1.DataSource = userModuleInfoBindingSource;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(475, 293);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new BaseView[] { gridView1 });
            // 
            // userModuleInfoBindingSource
            // 
            userModuleInfoBindingSource.DataSource = typeof(UserModuleInfo);
            // 
            // gridView1
            // 
            gridView1.Appearance.HeaderPanel.Font = new Font("Nunito SemiBold", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            gridView1.Appearance.Row.Font = new Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Columns.AddRange(new GridColumn[] { colName, colBoolAccess });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            colName.Caption = "Nazwa modułu";
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.OptionsColumn.AllowEdit = false;
            colName.OptionsColumn.ReadOnly = true;
            colName.Visible = true;
            colName.VisibleIndex = 0;
            colName.Width = 361;
            // 
            // colBoolAccess
            // 
            colBoolAccess.Caption = "Zezwól";
            colBoolAccess.FieldName = "BoolAccess";
            colBoolAccess.Name = "colBoolAccess";
            colBoolAccess.Visible = true;
            colBoolAccess.VisibleIndex = 1;
            colBoolAccess.Width = 92;
            // 
            // RulesDialog
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(9f, 20f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(752, 665);
            IconOptions.Icon = (Icon)resources.GetObject("RulesDialog.IconOptions.Icon");
            IconOptions.Image = (Image)resources.GetObject("RulesDialog.IconOptions.Image");
            Margin = new Padding(4, 5, 4, 5);
            Name = "RulesDialog";
            Text = "Rola użytkownika";
            ((ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((ISupportInitialize)m_ErrorProvider).EndInit();
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)txtOpis.Properties).EndInit();
            ((ISupportInitialize)txtNazwa.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            xtraTabPage2.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)userModuleInfoBindingSource).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
