/*
 * Collects two import options in an OK/Cancel dialog: a sales register picked from the priteno's
 * list and a flag for opening the Priteno window. Callers read RejestrSprzedazy and OpenPriteno
 * afterwards, and the OK handler sets an OK result only when a register is filled in.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using Fk.Priteno;
using Meltalix.Lang;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Common.UI.Dialogs;
using Common.UI;
using Meltalix.Utils;

namespace Common.Konektor.View.Dialogs
{
    public class OptionImportFileDialog : BaseOkCancelDialog
    {
        private IContainer components;
        private LayoutControl layoutControl2;
        private CheckEdit openPritenoCheck;
        private ComboBoxEdit rejestryEdit;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem2;
    
        public string RejestrSprzedazy => rejestryEdit.Text;
        public bool OpenPriteno => openPritenoCheck.Checked;
        public OptionImportFileDialog(PritenoClass priteno)
        {
            // Must run first, since it creates rejestryEdit, the control the register items are
            // added to.
            InitializeComponent();
            // With no priteno the list stays empty, so no register can be picked from it.
            if (priteno != null)
                rejestryEdit.Properties.Items.AddRange(priteno.RejestrySprzedazy);

        }

        #region Zdarzenia

        protected override void OnOkClick()
        {
            base.OnOkClick();
            // With an empty register, a message is shown and the method returns before
            // DialogResult is set to OK.
            if (string.IsNullOrEmpty(rejestryEdit.Text))
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_registr_sales);
                return;
            }
            DialogResult = DialogResult.OK;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The items stack vertically: the combo takes rows 0–40, the checkbox 40–70 and the spacer
        /// 70–86; with 7 of padding on each side, the group's height comes to 100.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OptionImportFileDialog));
            layoutControl2 = new LayoutControl();
            openPritenoCheck = new CheckEdit();
            rejestryEdit = new ComboBoxEdit();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem2 = new LayoutControlItem();
            ((ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((ISupportInitialize)m_ErrorProvider).BeginInit();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)openPritenoCheck.Properties).BeginInit();
            ((ISupportInitialize)rejestryEdit.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(layoutControl2);
            mainPanel.Size = new Size(528, 100);
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Margin = new Padding(4, 5, 4, 5);
            ribbonControl1.OptionsMenuMinWidth = 371;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new Size(550, 76);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(openPritenoCheck);
            layoutControl2.Controls.Add(rejestryEdit);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup2;
            layoutControl2.Size = new Size(528, 100);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // openPritenoCheck
            // 
            openPritenoCheck.Location = new Point(10, 50);
            openPritenoCheck.Name = "openPritenoCheck";
            openPritenoCheck.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            openPritenoCheck.Properties.Appearance.Options.UseFont = true;
            openPritenoCheck.Properties.Caption = "Otwórz okno Comarch ERP Priteno";
            openPritenoCheck.Size = new Size(508, 24);
            openPritenoCheck.StyleController = layoutControl2;
            openPritenoCheck.TabIndex = 4;
            // 
            // rejestryEdit
            // 
            rejestryEdit.Location = new Point(186, 10);
            rejestryEdit.Name = "rejestryEdit";
            rejestryEdit.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            rejestryEdit.Properties.Appearance.Options.UseFont = true;
            rejestryEdit.Properties.AppearanceDropDown.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            rejestryEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            rejestryEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            rejestryEdit.Size = new Size(332, 34);
            rejestryEdit.StyleController = layoutControl2;
            rejestryEdit.TabIndex = 3;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AppearanceItemCaption.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1, layoutControlItem2 });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            layoutControlGroup2.Size = new Size(528, 100);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = rejestryEdit;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(514, 40);
            layoutControlItem1.Text = "Rejestr VAT sprzedaży:";
            layoutControlItem1.TextSize = new Size(160, 20);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 70);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(514, 16);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = openPritenoCheck;
            layoutControlItem2.Location = new Point(0, 40);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(514, 30);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // OptionImportFileDialog
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(550, 254);
            IconOptions.Icon = (Icon)resources.GetObject("OptionImportFileDialog.IconOptions.Icon");
            IconOptions.Image = (Image)resources.GetObject("OptionImportFileDialog.IconOptions.Image");
            Margin = new Padding(4, 5, 4, 5);
            Name = "OptionImportFileDialog";
            Text = "Opcje";
            ((ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((ISupportInitialize)m_ErrorProvider).EndInit();
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)openPritenoCheck.Properties).EndInit();
            ((ISupportInitialize)rejestryEdit.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
