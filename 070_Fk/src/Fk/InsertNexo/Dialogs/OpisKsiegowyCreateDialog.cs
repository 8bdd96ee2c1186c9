/*
 * Dialog for creating a new accounting description in the FK program. The user enters a required
 * text and optional remarks, and confirming passes them to OpisKsiegowyNexoCreator. The created
 * record, with its new ID, is then exposed through Opis.
 */
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Fk.InsertNexo.Creators;
using Meltalix.Data.Items;
using Meltalix.Data.Interfaces;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Fk.InsertNexo.Dialogs
{
    public class OpisKsiegowyCreateDialog : BaseOkCancelDialog
    {
        private readonly IProgramFKClass programFK;

        public DaneIdKodClass Opis { get; private set; }

        private IContainer components;

        private LayoutControl layoutControl2;
        private TextEdit uwagiEdit;
        private TextEdit trescEdit;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem2;

        public OpisKsiegowyCreateDialog(IProgramFKClass programFK)
        {
            this.programFK = programFK;
            InitializeComponent();
        }

        /// <summary>
        /// The form fails validation only when the Treść field is empty.
        /// </summary>
        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            if (string.IsNullOrEmpty(trescEdit.Text))
            {
                m_ErrorProvider.SetError(trescEdit, "Uzupełnij treść");
            }

            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            // Treść is stored as Kod and Uwagi as Nazwa.
            var opis = new DaneIdKodClass
            {
                Kod = trescEdit.Text,
                Nazwa = uwagiEdit.Text
            };

            var creator = new OpisKsiegowyNexoCreator(programFK, Context);
            // A failed create throws with the creator's error text, so Opis stays null and
            // DialogResult is not set to OK.
            if (!creator.Create(opis))
            {
                throw new Exception(creator.Error);
            }

            // IdFk is converted to int, so a value that does not convert throws here.
            opis.ID = Convert.ToInt32(creator.IdFk);
            Opis = opis;
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Treść sits in the first 40-pixel row and Uwagi in the second, and an empty space item
        /// fills the third.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpisKsiegowyCreateDialog));
            layoutControl2 = new LayoutControl();
            uwagiEdit = new TextEdit();
            trescEdit = new TextEdit();
            Root = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem2 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_ErrorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uwagiEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trescEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(layoutControl2);
            mainPanel.Size = new System.Drawing.Size(473, 134);
            mainPanel.Controls.SetChildIndex(layoutControl2, 0);
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new System.Drawing.Size(495, 76);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(uwagiEdit);
            layoutControl2.Controls.Add(trescEdit);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = Root;
            layoutControl2.Size = new System.Drawing.Size(473, 134);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // uwagiEdit
            // 
            uwagiEdit.Location = new System.Drawing.Point(75, 50);
            uwagiEdit.MenuManager = ribbonControl1;
            uwagiEdit.Name = "uwagiEdit";
            uwagiEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F);
            uwagiEdit.Properties.Appearance.Options.UseFont = true;
            uwagiEdit.Size = new System.Drawing.Size(388, 34);
            uwagiEdit.StyleController = layoutControl2;
            uwagiEdit.TabIndex = 5;
            // 
            // trescEdit
            // 
            trescEdit.Location = new System.Drawing.Point(75, 10);
            trescEdit.MenuManager = ribbonControl1;
            trescEdit.Name = "trescEdit";
            trescEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            trescEdit.Properties.Appearance.Options.UseFont = true;
            trescEdit.Size = new System.Drawing.Size(388, 34);
            trescEdit.StyleController = layoutControl2;
            trescEdit.TabIndex = 4;
            // 
            // Root
            // 
            Root.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            Root.AppearanceItemCaption.Options.UseFont = true;
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1, layoutControlItem2 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            Root.Size = new System.Drawing.Size(473, 134);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = trescEdit;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(459, 40);
            layoutControlItem1.Text = "Treść:";
            layoutControlItem1.TextSize = new System.Drawing.Size(49, 20);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 80);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(459, 40);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = uwagiEdit;
            layoutControlItem2.Location = new System.Drawing.Point(0, 40);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(459, 40);
            layoutControlItem2.Text = "Uwagi:";
            layoutControlItem2.TextSize = new System.Drawing.Size(49, 20);
            // 
            // OpisKsiegowyCreateDialog
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(495, 288);
            IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("OpisKsiegowyCreateDialog.IconOptions.Icon")));
            IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("OpisKsiegowyCreateDialog.IconOptions.Image")));
            Name = "OpisKsiegowyCreateDialog";
            Text = "Opis operacji gospodarczej";
            ((System.ComponentModel.ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_ErrorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)uwagiEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)trescEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
