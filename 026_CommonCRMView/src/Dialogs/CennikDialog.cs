/*
 * Adds a new price-list entry or edits an existing one. A null argument starts a blank form with
 * active and paid ticked. Otherwise the controls are filled from the entry and the name is locked.
 * On OK the fields are validated, and inside a database transaction the entity is created if
 * needed, filled from the controls and saved or updated. The result is exposed through CennikItem.
 * The paid checkbox shows or hides the amount row while the dialog is open.
 */
using Common.Enums;
using Common.Functions;
using Common.UI;
using Common.UI.Dialogs;
using Meltalix.DB.Model;
using Meltalix.Lang;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Common.CRM.View.Dialogs
{
    public class CennikDialog : BaseOkCancelDialog
    {
        private readonly bool edit;
        private IContainer components;
        public Cennik CennikItem { get; private set; }
        public CennikDialog(Cennik cennik_item)
        {
            CennikItem = cennik_item;
            InitializeComponent();
            // Computed from the argument rather than CennikItem, so the mode stays fixed after
            // OnOkClick assigns a new entity.
            edit = cennik_item != null;
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            // Items are added in Enum.GetValues order, and JednMiary is read and written as the
            // combo's SelectedIndex, so the stored number is a position in this list.
            foreach (JednostkaMiary item in Enum.GetValues(typeof(JednostkaMiary)))
            {
                jednMiaryEdit.Properties.Items.Add(Tools.DescriptionAttr(item));
            }

            if (CennikItem == null)
            {
                // A new entry defaults to active and paid, which keeps the amount row visible.
                Text = "Dodaj nową usługę";
                activeCheck.Checked = true;
                platneCheck.Checked = true;
                return;
            }
            Text = "Edytuj usługę [" + CennikItem.Nazwa + "]";
            LoadData();
        }

        private void LoadData()
        {
            nazwaEdit.Text = CennikItem.Nazwa;
            nazwaEdit.Properties.ReadOnly = true;
            jednMiaryEdit.SelectedIndex = CennikItem.JednMiary;
            kwotaEdit.Text = CennikItem.Wartosc.ToString();
            activeCheck.Checked = CennikItem.Aktywne;
            // Any Typ other than the two listed leaves the paid checkbox at its designer default.
            switch ((TypUslugi)CennikItem.Typ)
            {
                case TypUslugi.PLATNA: platneCheck.Checked = true; break;
                case TypUslugi.NIEPLATNA:
                    platneCheck.Checked = false;
                    // The checkbox starts unchecked, so setting it to false may raise no
                    // CheckedChanged event; the row is therefore hidden explicitly here.
                    layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;
            }
        }

        private bool ValidData()
        {
            m_ErrorProvider.ClearErrors();
            if (string.IsNullOrEmpty(nazwaEdit.Text))
            {
                m_ErrorProvider.SetError(nazwaEdit, "Wprowadź nazwę pozycji cennika");
            }
            if (string.IsNullOrEmpty(jednMiaryEdit.Text))
            {
                m_ErrorProvider.SetError(jednMiaryEdit, "Wybierz jednostkę miary");
            }
            // An amount is required only for paid services. An unpaid one may keep zero.
            if (Converters.StringToDecimal(kwotaEdit.Text) <= 0 && platneCheck.Checked)
            {
                m_ErrorProvider.SetError(kwotaEdit, "Wprowadź kwotę większą od zera");
            }
            // Every check runs before this, so all invalid fields are marked at once rather than
            // only the first.
            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            if (!ValidData())
            {
                CommonDialogs.MessageBoxError(MainLang.error_form);
                return;
            }
            using (var trans = Context.DbSession.BeginTransaction())
            {
                if (!edit)
                {
                    // When editing, the object passed to the constructor is modified in place
                    // instead.
                    CennikItem = new Cennik();
                }
                CennikItem.Aktywne = activeCheck.Checked;
                CennikItem.Nazwa = nazwaEdit.Text;
                CennikItem.JednMiary = jednMiaryEdit.SelectedIndex;
                CennikItem.Wartosc = Converters.StringToDecimal(kwotaEdit.Text);
                CennikItem.Typ = platneCheck.Checked ? (int)TypUslugi.PLATNA : (int)TypUslugi.NIEPLATNA;
                Context.DbSession.SaveOrUpdate(CennikItem);
                // DialogResult is set only after the commit succeeds, so callers reading
                // CennikItem on OK see the saved entity.
                trans.Commit();
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Keeps the amount row visible only while the service is marked as paid.
        /// </summary>
        private void PlatneCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (platneCheck.Checked)
            {
                layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            // resources
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CennikDialog));
            // controls
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            platneCheck = new DevExpress.XtraEditors.CheckEdit();
            jednMiaryEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            activeCheck = new DevExpress.XtraEditors.CheckEdit();
            kwotaEdit = new DevExpress.XtraEditors.TextEdit();
            nazwaEdit = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();

            // 
            // CennikDialog
            //
            ((System.ComponentModel.ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_ErrorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)platneCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)jednMiaryEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)activeCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kwotaEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nazwaEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(layoutControl2);
            mainPanel.Size = new System.Drawing.Size(587, 198);
            // 
            // ribbonControl1
            // 
            ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(34, 35, 34, 35);
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.OptionsMenuMinWidth = 371;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new System.Drawing.Size(609, 48);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(platneCheck);
            layoutControl2.Controls.Add(jednMiaryEdit);
            layoutControl2.Controls.Add(activeCheck);
            layoutControl2.Controls.Add(kwotaEdit);
            layoutControl2.Controls.Add(nazwaEdit);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup2;
            layoutControl2.Size = new System.Drawing.Size(587, 198);
            layoutControl2.TabIndex = 2;
            layoutControl2.Text = "layoutControl2";
            // 
            // platneCheck
            // 
            platneCheck.Location = new System.Drawing.Point(10, 50);
            platneCheck.Name = "platneCheck";
            platneCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            platneCheck.Properties.Appearance.Options.UseFont = true;
            platneCheck.Properties.Caption = "Usługa płatna";
            platneCheck.Size = new System.Drawing.Size(567, 24);
            platneCheck.StyleController = layoutControl2;
            platneCheck.TabIndex = 8;
            platneCheck.CheckedChanged += PlatneCheck_CheckedChanged;
            // 
            // jednMiaryEdit
            // 
            jednMiaryEdit.Location = new System.Drawing.Point(140, 120);
            jednMiaryEdit.Name = "jednMiaryEdit";
            jednMiaryEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            jednMiaryEdit.Properties.Appearance.Options.UseFont = true;
            jednMiaryEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            jednMiaryEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            jednMiaryEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            jednMiaryEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            jednMiaryEdit.Size = new System.Drawing.Size(437, 34);
            jednMiaryEdit.StyleController = layoutControl2;
            jednMiaryEdit.TabIndex = 7;
            // 
            // activeCheck
            // 
            activeCheck.Location = new System.Drawing.Point(10, 160);
            activeCheck.Name = "activeCheck";
            activeCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            activeCheck.Properties.Appearance.Options.UseFont = true;
            activeCheck.Properties.Caption = "Aktywne";
            activeCheck.Size = new System.Drawing.Size(567, 24);
            activeCheck.StyleController = layoutControl2;
            activeCheck.TabIndex = 6;
            // 
            // kwotaEdit
            // 
            kwotaEdit.Location = new System.Drawing.Point(140, 80);
            kwotaEdit.Name = "kwotaEdit";
            kwotaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            kwotaEdit.Properties.Appearance.Options.UseFont = true;
            kwotaEdit.Properties.Mask.EditMask = "f2";
            kwotaEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            kwotaEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            kwotaEdit.Size = new System.Drawing.Size(437, 34);
            kwotaEdit.StyleController = layoutControl2;
            kwotaEdit.TabIndex = 5;
            // 
            // nazwaEdit
            // 
            nazwaEdit.Location = new System.Drawing.Point(140, 10);
            nazwaEdit.Name = "nazwaEdit";
            nazwaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            nazwaEdit.Properties.Appearance.Options.UseFont = true;
            nazwaEdit.Size = new System.Drawing.Size(437, 34);
            nazwaEdit.StyleController = layoutControl2;
            nazwaEdit.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5 });
            layoutControlGroup2.Name = "layoutControlGroup1";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            layoutControlGroup2.Size = new System.Drawing.Size(587, 198);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = nazwaEdit;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(573, 40);
            layoutControlItem1.Text = "Nazwa:";
            layoutControlItem1.TextSize = new System.Drawing.Size(114, 20);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = kwotaEdit;
            layoutControlItem2.Location = new System.Drawing.Point(0, 70);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(573, 40);
            layoutControlItem2.Text = "Kwota:";
            layoutControlItem2.TextSize = new System.Drawing.Size(114, 20);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = activeCheck;
            layoutControlItem3.Location = new System.Drawing.Point(0, 150);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(573, 34);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = jednMiaryEdit;
            layoutControlItem4.Location = new System.Drawing.Point(0, 110);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(573, 40);
            layoutControlItem4.Text = "Jednostka miary:";
            layoutControlItem4.TextSize = new System.Drawing.Size(114, 20);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = platneCheck;
            layoutControlItem5.Location = new System.Drawing.Point(0, 40);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(573, 30);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // CennikDialog
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(609, 324);
            IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CennikDialog.IconOptions.Icon")));
            IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("CennikDialog.IconOptions.Image")));
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            Name = "CennikDialog";
            Text = "Cennik";
            ((System.ComponentModel.ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_ErrorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)platneCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)jednMiaryEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)activeCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)kwotaEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)nazwaEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.CheckEdit platneCheck;
        private DevExpress.XtraEditors.ComboBoxEdit jednMiaryEdit;
        private DevExpress.XtraEditors.CheckEdit activeCheck;
        private DevExpress.XtraEditors.TextEdit kwotaEdit;
        private DevExpress.XtraEditors.TextEdit nazwaEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
