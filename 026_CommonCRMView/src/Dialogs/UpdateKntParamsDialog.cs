/*
 * Asks before a contractor update whether data should be fetched from GUS, using a single check
 * box. On OK the box's state is copied into PobierzZGUS and the dialog closes with
 * DialogResult.OK, so callers read the property after the dialog returns.
 */
using Common.UI.Dialogs;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.CRM.View.Dialogs
{
    public class UpdateKntParamsDialog : BaseOkCancelDialog
    {
        private IContainer components;
        private LayoutControl layoutControl2;
        private CheckEdit gusCheck;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Set only in OnOkClick, so it keeps its default false when the dialog is cancelled.
        /// </summary>
        public bool PobierzZGUS { get; private set; }

        public UpdateKntParamsDialog()
        {
            InitializeComponent();
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            // Copied after the base OK handling and before DialogResult is set.
            PobierzZGUS = gusCheck.Checked;
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UpdateKntParamsDialog));
            layoutControl2 = new LayoutControl();
            gusCheck = new CheckEdit();
            Root = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((ISupportInitialize)m_ErrorProvider).BeginInit();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)gusCheck.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(layoutControl2);
            mainPanel.Size = new Size(524, 91);
            // 
            // ribbonControl1
            // 
            ribbonControl1.EmptyAreaImageOptions.ImagePadding = new Padding(34, 35, 34, 35);
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Margin = new Padding(3, 4, 3, 4);
            ribbonControl1.OptionsMenuMinWidth = 371;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new Size(546, 76);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(gusCheck);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = Root;
            layoutControl2.Size = new Size(524, 91);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // gusCheck
            // 
            gusCheck.Location = new Point(10, 10);
            gusCheck.MenuManager = ribbonControl1;
            gusCheck.Name = "gusCheck";
            gusCheck.Properties.Appearance.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            gusCheck.Properties.Appearance.Options.UseFont = true;
            gusCheck.Properties.Caption = "Pobierz dane z GUS";
            gusCheck.Size = new Size(504, 24);
            gusCheck.StyleController = layoutControl2;
            gusCheck.TabIndex = 4;
            // 
            // Root
            // 
            Root.AppearanceGroup.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            Root.AppearanceGroup.Options.UseFont = true;
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            Root.Size = new Size(524, 91);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gusCheck;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(510, 30);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 30);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(510, 47);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // UpdateKntParamsDialog
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(546, 245);
            IconOptions.Icon = (Icon)resources.GetObject("UpdateKntParamsDialog.IconOptions.Icon");
            IconOptions.Image = (Image)resources.GetObject("UpdateKntParamsDialog.IconOptions.Image");
            Margin = new Padding(3, 4, 3, 4);
            Name = "UpdateKntParamsDialog";
            Text = "Parametry aktualizacji";
            ((ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((ISupportInitialize)m_ErrorProvider).EndInit();
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)gusCheck.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
