/*
 * Shows a modal options dialog for the profitability report with two check boxes, and on OK copies
 * their states into two read-only properties. The RCP box starts disabled and is enabled only
 * while the employee-costs box is checked.
 */
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;

namespace Common.Stats.View.Dialogs
{
    public class RentownoscOptDialog : BaseOkCancelDialog
    {
        #region PUBLIC
        #region PROPERTIES

        /// <summary>
        /// Both stay false unless OK is clicked, because only OnOkClick assigns them, so callers
        /// should read them after the dialog returns OK.
        /// </summary>
        public bool KosztyPracwonicze { get; private set; }
        public bool UwzgledniajRCP { get; private set; }

        #endregion PROPERTIES
        #region CONSTRUCTORS

        public RentownoscOptDialog()
        {
            InitializeComponent();
        }

        #endregion CONSTRUCTORS
        #region EVENTS
        /// <summary>
        /// Changes only Enabled, so a checked RCP box stays checked when it is disabled, and
        /// OnOkClick reads that state unchanged.
        /// </summary>
        private void KosztyPracCheck_CheckedChanged(object sender, EventArgs e)
        {
            danezRcpCheck.Enabled = kosztyPracCheck.Checked;
        }
        #endregion EVENTS

        protected override void OnOkClick()
        {
            base.OnOkClick();
            // Copied after the base handler runs, so the values match the boxes at the moment OK
            // is accepted.
            KosztyPracwonicze = kosztyPracCheck.Checked;
            UwzgledniajRCP = danezRcpCheck.Checked;

            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion PUBLIC

        #region SYSTEM

        #endregion SYSTEM

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControl2;
        private CheckEdit danezRcpCheck;
        private CheckEdit kosztyPracCheck;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem2;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RentownoscOptDialog));
            layoutControl2 = new LayoutControl();
            danezRcpCheck = new CheckEdit();
            kosztyPracCheck = new CheckEdit();
            Root = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem2 = new LayoutControlItem();
            ((ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((ISupportInitialize)m_ErrorProvider).BeginInit();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)danezRcpCheck.Properties).BeginInit();
            ((ISupportInitialize)kosztyPracCheck.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(layoutControl2);
            mainPanel.Size = new System.Drawing.Size(489, 151);
            // 
            // ribbonControl1
            // 
            ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(45, 46, 45, 46);
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            ribbonControl1.MaximumSize = new System.Drawing.Size(0, 74);
            ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.OptionsMenuMinWidth = 495;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new System.Drawing.Size(511, 74);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(danezRcpCheck);
            layoutControl2.Controls.Add(kosztyPracCheck);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = Root;
            layoutControl2.Size = new System.Drawing.Size(489, 151);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // danezRcpCheck
            // 
            danezRcpCheck.Enabled = false;
            danezRcpCheck.Location = new System.Drawing.Point(53, 46);
            danezRcpCheck.MenuManager = ribbonControl1;
            danezRcpCheck.Name = "danezRcpCheck";
            danezRcpCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F);
            danezRcpCheck.Properties.Appearance.Options.UseFont = true;
            danezRcpCheck.Properties.Caption = "Uwzględniaj dane z RCP";
            danezRcpCheck.Size = new System.Drawing.Size(420, 24);
            danezRcpCheck.StyleController = layoutControl2;
            danezRcpCheck.TabIndex = 5;
            // 
            // kosztyPracCheck
            // 
            kosztyPracCheck.Location = new System.Drawing.Point(16, 16);
            kosztyPracCheck.MenuManager = ribbonControl1;
            kosztyPracCheck.Name = "kosztyPracCheck";
            kosztyPracCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            kosztyPracCheck.Properties.Appearance.Options.UseFont = true;
            kosztyPracCheck.Properties.Caption = "Uwzględniaj koszty pracownicze";
            kosztyPracCheck.Size = new System.Drawing.Size(457, 24);
            kosztyPracCheck.StyleController = layoutControl2;
            kosztyPracCheck.TabIndex = 4;
            kosztyPracCheck.CheckedChanged += KosztyPracCheck_CheckedChanged;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1, layoutControlItem2 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(489, 151);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = kosztyPracCheck;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(463, 30);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 60);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(463, 65);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = danezRcpCheck;
            layoutControlItem2.Location = new System.Drawing.Point(0, 30);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 3, 3, 3);
            layoutControlItem2.Size = new System.Drawing.Size(463, 30);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // RentownoscOptDialog
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(511, 303);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("RentownoscOptDialog.IconOptions.Icon");
            IconOptions.Image = (System.Drawing.Image)resources.GetObject("RentownoscOptDialog.IconOptions.Image");
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            Name = "RentownoscOptDialog";
            Text = "Opcje raporty rentowności";
            ((ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((ISupportInitialize)m_ErrorProvider).EndInit();
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)danezRcpCheck.Properties).EndInit();
            ((ISupportInitialize)kosztyPracCheck.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
