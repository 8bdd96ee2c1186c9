/*
 * Lets the user pick a chart or report type from a drop-down and turns the choice into a
 * RodzajWykresu value based on its position in the list. The list holds five fixed entries, plus a
 * payment report entry that the constructor adds only for the KASPAR program type. The caller
 * reads RodzajWykresy after the dialog closes with OK.
 */
using Common.Enums;
using Common.UI.Dialogs;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Meltalix.Business;
using System.ComponentModel;

namespace Common.Stats.View.Dialogs
{
    public class RodzajWykresuDialog : BaseOkCancelDialog
    {
        #region PUBLIC

        #region PROPERTIES

        /// <summary>
        /// Casts the zero-based index straight to the enum, so list order must match enum order;
        /// for example, index 2 gives (RodzajWykresu)2. With nothing selected the index is -1, and
        /// RodzajWykresu.NULL is returned.
        /// </summary>
        public RodzajWykresu RodzajWykresy
        {
            get
            {
                if (rodzajWykresuEdit.SelectedIndex < 0)
                {
                    return RodzajWykresu.NULL;
                }
                return (RodzajWykresu)rodzajWykresuEdit.SelectedIndex;
            }
        }

        #endregion PROPERTIES

        #region CONSTRUCTORS

        public RodzajWykresuDialog()
        {
            InitializeComponent();

            // Added after InitializeComponent, so it lands at index 5, after the five designer
            // entries.
            if (ContextApp.PROGRAM_TYP == ProgramFKTyp.KASPAR)
            {
                rodzajWykresuEdit.Properties.Items.Add("raport płatności");
            }
        }

        #endregion CONSTRUCTORS

        #region EVENTS

        #endregion EVENTS

        protected override void OnOkClick()
        {
            base.OnOkClick();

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
        private DevExpress.XtraEditors.ComboBoxEdit rodzajWykresuEdit;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RodzajWykresuDialog));
            layoutControl2 = new LayoutControl();
            rodzajWykresuEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((ISupportInitialize)m_ErrorProvider).BeginInit();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)rodzajWykresuEdit.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(layoutControl2);
            mainPanel.Size = new System.Drawing.Size(731, 124);
            // 
            // ribbonControl1
            // 
            ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(45, 46, 45, 46);
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            ribbonControl1.OptionsMenuMinWidth = 495;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new System.Drawing.Size(753, 76);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(rodzajWykresuEdit);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup2;
            layoutControl2.Size = new System.Drawing.Size(731, 124);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // rodzajWykresuEdit
            // 
            rodzajWykresuEdit.Location = new System.Drawing.Point(16, 42);
            rodzajWykresuEdit.Name = "rodzajWykresuEdit";
            rodzajWykresuEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            rodzajWykresuEdit.Properties.Appearance.Options.UseFont = true;
            rodzajWykresuEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            rodzajWykresuEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            rodzajWykresuEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            rodzajWykresuEdit.Properties.Items.AddRange(new object[] { "wykres efektywności pracy", "wykres porównania pracowników", "efektywność rozpoznania OCR", "raport audytu", "raport ilość zeskanowanych faktur" });
            rodzajWykresuEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            rodzajWykresuEdit.Size = new System.Drawing.Size(699, 34);
            rodzajWykresuEdit.StyleController = layoutControl2;
            rodzajWykresuEdit.TabIndex = 3;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1 });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(731, 124);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = rodzajWykresuEdit;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(705, 66);
            layoutControlItem1.Text = "Wybierz rodzaj wykresu:";
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem1.TextSize = new System.Drawing.Size(172, 20);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 66);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(705, 32);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // RodzajWykresuDialog
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(753, 278);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("RodzajWykresuDialog.IconOptions.Icon");
            IconOptions.Image = (System.Drawing.Image)resources.GetObject("RodzajWykresuDialog.IconOptions.Image");
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            Name = "RodzajWykresuDialog";
            Text = "Wykresy";
            ((ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((ISupportInitialize)m_ErrorProvider).EndInit();
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)rodzajWykresuEdit.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
