/*
 * Turns the shared stage editor into the editor for a stage that blocks the client. It hides the
 * template picker and shows a fixed type label. On save it stamps the stage's type.
 */
using Common.Enums;
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace TelteVia.Windykacja.Dialogs
{
    public class EtapBlokujKntDialog : EtapWindykacjiBaseDialog
    {
        private IContainer components;
        private DevExpress.XtraLayout.LayoutControlGroup Root;

        #region Konstruktor

        public EtapBlokujKntDialog()
        {
            InitializeComponent();
            // Runs after InitializeComponent, since the editor it hides is set up there.
            HideSzablonEdit();
        }

        #endregion

        #region Metody publiczne

        protected override void LoadForm()
        {
            // The label is set before the base loading runs.
            typEdit.Text = "zablokuj klienta";
            base.LoadForm();

        }
        #endregion
        /// <summary>
        /// Writes only the type onto Etap and does not call the base method.
        /// </summary>
        protected override void SaveItem()
        {
            Etap.Typ = TypDzialania.BlokujKnt;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EtapBlokujKntDialog));
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            ((ISupportInitialize)panelControl1).BeginInit();
            ((ISupportInitialize)szablonEdit.Properties).BeginInit();
            ((ISupportInitialize)dniPoEdit.Properties).BeginInit();
            ((ISupportInitialize)nazwaEdit.Properties).BeginInit();
            ((ISupportInitialize)typEdit.Properties).BeginInit();
            ((ISupportInitialize)kodEdit.Properties).BeginInit();
            ((ISupportInitialize)mainPanel).BeginInit();
            ((ISupportInitialize)m_ErrorProvider).BeginInit();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Size = new System.Drawing.Size(724, 40);
            // 
            // szablonEdit
            // 
            szablonEdit.Location = new System.Drawing.Point(470, 68);
            szablonEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            szablonEdit.Properties.Appearance.Options.UseFont = true;
            szablonEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            szablonEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            // 
            // dniPoEdit
            // 
            dniPoEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dniPoEdit.Properties.Appearance.Options.UseFont = true;
            dniPoEdit.Properties.Mask.EditMask = "f0";
            dniPoEdit.Size = new System.Drawing.Size(50, 24);
            // 
            // nazwaEdit
            // 
            nazwaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            nazwaEdit.Properties.Appearance.Options.UseFont = true;
            nazwaEdit.Size = new System.Drawing.Size(669, 24);
            // 
            // typEdit
            // 
            typEdit.Location = new System.Drawing.Point(586, 12);
            typEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            typEdit.Properties.Appearance.Options.UseFont = true;
            typEdit.Properties.Appearance.Options.UseTextOptions = true;
            typEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // kodEdit
            // 
            kodEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            kodEdit.Properties.Appearance.Options.UseFont = true;
            kodEdit.Size = new System.Drawing.Size(310, 24);
            // 
            // mainPanel
            // 
            mainPanel.Size = new System.Drawing.Size(744, 148);
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            ribbonControl1.SearchEditItem.EditWidth = 150;
            ribbonControl1.SearchEditItem.Id = -5000;
            ribbonControl1.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            ribbonControl1.Size = new System.Drawing.Size(768, 36);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Location = new System.Drawing.Point(0, 0);
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(732, 232);
            Root.TextVisible = false;
            // 
            // EtapBlokujKntDialog
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(768, 264);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("EtapBlokujKntDialog.IconOptions.Icon");
            IconOptions.Image = (System.Drawing.Image)resources.GetObject("EtapBlokujKntDialog.IconOptions.Image");
            Name = "EtapBlokujKntDialog";
            Text = "EtapBlokujKntDialog";
            ((ISupportInitialize)panelControl1).EndInit();
            ((ISupportInitialize)szablonEdit.Properties).EndInit();
            ((ISupportInitialize)dniPoEdit.Properties).EndInit();
            ((ISupportInitialize)nazwaEdit.Properties).EndInit();
            ((ISupportInitialize)typEdit.Properties).EndInit();
            ((ISupportInitialize)kodEdit.Properties).EndInit();
            ((ISupportInitialize)mainPanel).EndInit();
            ((ISupportInitialize)m_ErrorProvider).EndInit();
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }



    }
}
