/*
 * Asks for a name for a copied collection template. It accepts the name only when it is non-empty
 * and no SzablonWindykacji of the same action type already uses it. The type given to the
 * constructor scopes the duplicate check, so one name can exist once per type. Nazwa is read after
 * the dialog closes with OK.
 */
using Common.Enums;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using Meltalix.DB.Model;
using NHibernate.Linq;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TelteVia.Windykacja.Langs;

namespace TelteVia.Windykacja.Dialogs
{
    public class CopySzablonDialog : BaseOkCancelDialog
    {
        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit nazwaEdit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        #region Pola

        /// <summary>
        /// Action type fixed at construction and used only to limit the uniqueness query to
        /// templates of that type.
        /// </summary>
        private readonly TypDzialania typ;

        /// <summary>
        /// Nazwa po stronie dialoga.
        /// </summary>
        public string Nazwa
        {
            get { return nazwaEdit.Text; }
        }

        #endregion

        #region Konstruktor

        public CopySzablonDialog(TypDzialania typ)
        {
            this.typ = typ;
            InitializeComponent();
        }

        #endregion

        #region Metody prywatne

        /// <summary>
        /// For example, a name that exists only under a different type counts 0 and passes, while
        /// the same name under this type counts 1 and fails.
        /// </summary>
        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();

            if (string.IsNullOrEmpty(nazwaEdit.Text))
            {
                m_ErrorProvider.SetError(nazwaEdit, Langs.Windykacja.WpiszNazwe);
            }
            else if (Context.DbSession.Query<SzablonWindykacji>().Count(q => q.Nazwa.Equals(Nazwa) && q.Typ == typ) > 0)
            {
                m_ErrorProvider.SetError(nazwaEdit, Langs.Windykacja.SzablonJuzIstnieje);
            }

            return !m_ErrorProvider.HasErrors;
        }

        #endregion

        protected override void OnOkClick()
        {
            base.OnOkClick();

            // Marks the result OK after the base handling, so the caller can take Nazwa.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only when disposing managed resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CopySzablonDialog));
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            nazwaEdit = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((ISupportInitialize)m_ErrorProvider).BeginInit();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)nazwaEdit.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(layoutControl2);
            mainPanel.Size = new System.Drawing.Size(608, 81);
            // 
            // ribbonControl1
            // 
            ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(34, 35, 34, 35);
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ribbonControl1.OptionsMenuMinWidth = 371;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new System.Drawing.Size(630, 49);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(nazwaEdit);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = Root;
            layoutControl2.Size = new System.Drawing.Size(608, 81);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // nazwaEdit
            // 
            nazwaEdit.Location = new System.Drawing.Point(143, 10);
            nazwaEdit.MenuManager = ribbonControl1;
            nazwaEdit.Name = "nazwaEdit";
            nazwaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            nazwaEdit.Properties.Appearance.Options.UseFont = true;
            nazwaEdit.Size = new System.Drawing.Size(455, 34);
            nazwaEdit.StyleController = layoutControl2;
            nazwaEdit.TabIndex = 4;
            // 
            // Root
            // 
            Root.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            Root.AppearanceItemCaption.Options.UseFont = true;
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            Root.Size = new System.Drawing.Size(608, 81);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = nazwaEdit;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(594, 40);
            layoutControlItem1.Text = "Nazwa szablonu:";
            layoutControlItem1.TextSize = new System.Drawing.Size(117, 20);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 40);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(594, 27);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CopySzablonDialog
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(630, 208);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("CopySzablonDialog.IconOptions.Icon");
            IconOptions.Image = (System.Drawing.Image)resources.GetObject("CopySzablonDialog.IconOptions.Image");
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "CopySzablonDialog";
            Text = "Kopiuj szablon...";
            ((ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((ISupportInitialize)m_ErrorProvider).EndInit();
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)nazwaEdit.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
