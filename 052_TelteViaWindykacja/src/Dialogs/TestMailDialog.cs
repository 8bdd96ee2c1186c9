/*
 * Collects one test recipient, either an e-mail address or a phone number, depending on the
 * MessageTyp passed in. The constructor hides the field that type does not need, and IsFormValid
 * requires only the field for that type. OK and Cancel set DialogResult so the caller can read
 * Email or Telefon after the dialog closes.
 */
using Common.Enums;
using Common.UI.Dialogs;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelteVia.Windykacja.Dialogs
{
    public class TestMailDialog : BaseOkCancelDialog
    {
        /// <summary>
        /// Decides which field is shown and which is required.
        /// </summary>
        private readonly MessageTyp typ;
        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        public string Email => textEdit1.Text;
        /// <summary>
        /// Dashes are stripped, so "123-456-789" becomes "123456789".
        /// </summary>
        public string Telefon => textEdit2.Text.Replace("-","");

        public TestMailDialog(MessageTyp typ)
        {
            this.typ = typ;
            this.InitializeComponent();
            // For any other type, both fields stay visible and IsFormValid requires neither.
            switch (typ)
            {
                case MessageTyp.SMS:
                    layoutControlItem1.HideToCustomization();
                    break;
                case MessageTyp.MAIL:
                    layoutControlItem2.HideToCustomization();
                    break;
            }
        }

        protected override bool IsFormValid()
        {
            // Errors from an earlier attempt are cleared first; otherwise HasErrors would stay
            // true after the user corrects the field.
            m_ErrorProvider.ClearErrors();

            if (string.IsNullOrEmpty(textEdit1.Text) && typ == MessageTyp.MAIL)
            {
                m_ErrorProvider.SetError(textEdit1, "Wpisz adres e-mail");
            }

            if (string.IsNullOrEmpty(textEdit2.Text) && typ == MessageTyp.SMS)
            {
                m_ErrorProvider.SetError(textEdit2, "Wpisz numer telefonu");
            }

            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            // This is set after the base handler runs, so closing reports OK to the caller.
            DialogResult = DialogResult.OK;
        }
        protected override void OnCancelClick()
        {
            base.OnCancelClick();
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TestMailDialog));
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            textEdit2 = new DevExpress.XtraEditors.TextEdit();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)this.mainPanel).BeginInit();
            this.mainPanel.SuspendLayout();
            ((ISupportInitialize)this.m_ErrorProvider).BeginInit();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)textEdit2.Properties).BeginInit();
            ((ISupportInitialize)textEdit1.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(layoutControl2);
            this.mainPanel.Size = new Size(597, 127);
            // 
            // ribbonControl1
            // 
            ribbonControl1.EmptyAreaImageOptions.ImagePadding = new Padding(34, 35, 34, 35);
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Margin = new Padding(3, 4, 3, 4);
            ribbonControl1.OptionsMenuMinWidth = 371;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new Size(619, 83);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(textEdit2);
            layoutControl2.Controls.Add(textEdit1);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup2;
            layoutControl2.Size = new Size(597, 127);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // textEdit2
            // 
            textEdit2.Location = new Point(119, 50);
            textEdit2.MenuManager = ribbonControl1;
            textEdit2.Name = "textEdit2";
            textEdit2.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            textEdit2.Properties.Appearance.Options.UseFont = true;
            textEdit2.Properties.Mask.EditMask = "\\d\\d\\d-\\d\\d\\d-\\d\\d\\d";
            textEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            textEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit2.Size = new Size(468, 34);
            textEdit2.StyleController = layoutControl2;
            textEdit2.TabIndex = 5;
            // 
            // textEdit1
            // 
            textEdit1.Location = new Point(119, 10);
            textEdit1.MenuManager = ribbonControl1;
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            textEdit1.Properties.Appearance.Options.UseFont = true;
            textEdit1.Size = new Size(468, 34);
            textEdit1.StyleController = layoutControl2;
            textEdit1.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AppearanceItemCaption.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1, layoutControlItem2 });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            layoutControlGroup2.Size = new Size(597, 127);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = textEdit1;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(583, 40);
            layoutControlItem1.Text = "Adres e-mail:";
            layoutControlItem1.TextSize = new Size(93, 20);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 80);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(583, 33);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = textEdit2;
            layoutControlItem2.Location = new Point(0, 40);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(583, 40);
            layoutControlItem2.Text = "Telefon:";
            layoutControlItem2.TextSize = new Size(93, 20);
            // 
            // TestMailDialog
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(619, 288);
            IconOptions.Icon = (Icon)resources.GetObject("TestMailDialog.IconOptions.Icon");
            IconOptions.Image = (Image)resources.GetObject("TestMailDialog.IconOptions.Image");
            Margin = new Padding(3, 4, 3, 4);
            Name = "TestMailDialog";
            Text = "Mail testowy";
            ((ISupportInitialize)this.mainPanel).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((ISupportInitialize)this.m_ErrorProvider).EndInit();
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)textEdit2.Properties).EndInit();
            ((ISupportInitialize)textEdit1.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
