/*
 * Builds a dialog for making a PDF report about one counterparty, held in knt. The user picks a
 * save path through a file dialog opened from a button on a read-only path editor, and the
 * counterparty name is shown read-only. Subclasses put their own controls in controlsPanel. They
 * call GetItem<T> to build a form item from the counterparty's data, then fill in their own fields
 * through SetItemValues. Validation requires a file path, then adds any errors from the DoValidate
 * hook.
 */
using Common.CRM.PdfFormItems;
using Common.CRM.View.Properties;
using Common.UI.Dialogs;
using Meltalix.DB;
using Meltalix.DB.Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Common.CRM.View.PdfReportDialogs {

    public class PdfFormBaseDialog : BaseOkCancelDialog {

        protected readonly Kontrahenci knt;

        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.XtraSaveFileDialog xtraSaveFileDialog1;
        private DevExpress.XtraEditors.ButtonEdit raportFileNameEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        protected DevExpress.XtraEditors.PanelControl controlsPanel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit klientEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        public IPdfFormItem Item { get; set; }

        public string FileName {
            get {
                return raportFileNameEdit.Text;
            }
        }

        /// <summary>
        /// With no counterparty, LoadForm leaves the client field empty.
        /// </summary>
        public PdfFormBaseDialog() : this(null) { }

        /// <summary>
        /// Suggested name for the save dialog and for SetDefaultFileName; subclasses can change it
        /// before either reads it.
        /// </summary>
        protected string destFileName = "raport.pdf";

        public PdfFormBaseDialog(Kontrahenci knt) {
            this.knt = knt;
            InitializeComponent();
        }

        protected override void LoadForm() {
            base.LoadForm();
            // Replaces the designer's default file name with destFileName.
            xtraSaveFileDialog1.FileName = destFileName;

            if (knt == null) {
                return;
            }

            klientEdit.Text = knt.Nazwa;
        }

        public void LoadPdfForm() {
            LoadForm();
        }

        /// <summary>
        /// For example, folder "C:\Raporty" with the default name gives "C:\Raporty\raport.pdf".
        /// </summary>
        public void SetDefaultFileName(string folder) {
            raportFileNameEdit.Text = Path.Combine(folder, destFileName);
        }

        /// <summary>
        /// Refreshes knt first so the copied values match the database. Kraj is always fixed, and
        /// US is set only when current parameters exist. SetItemValues runs last, so a subclass can
        /// overwrite any field set here.
        /// </summary>
        protected T GetItem<T>() where T : IPdfFormItem{
            Context.DbSession.Refresh(knt);
            IPdfFormItem item = (T)Activator.CreateInstance(typeof(T));

            item.Nip = knt.NIP;
            item.Nazwa = knt.Nazwa;
            item.Kraj = "Polska";
            item.Wojewodztwo = knt.Wojewodztwo;
            item.Powiat = knt.Powiat;
            item.Gmina = knt.Gmina;
            item.Ulica = knt.Ulica;
            item.NrDomu = knt.NrDomu;
            item.NrLokalu = knt.NrLokalu;
            item.Miejscowosc = knt.Miejscowosc;
            item.KodPocztowy = knt.KodPocztowy;
            PodatnikParametry param = knt.AktualneParametry();
            if (param != null) {
                item.US = param.VatUS;
            }
            SetItemValues(item);

            return (T)item;
        }

        protected virtual void SetItemValues(IPdfFormItem item) {

        }


        private void RaportFileNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // Only the designer's button tagged "save" opens the dialog; other buttons are
            // ignored.
            if (e.Button.Tag == null) {
                return;
            }
            if (e.Button.Tag.ToString() == "save") {
                SaveFile();
            }
        }

        private void SaveFile() {
            xtraSaveFileDialog1.ShowDialog();
        }

        private void XtraSaveFileDialog1_FileOk(object sender, CancelEventArgs e) {
            // Fires only when the user confirms, so cancelling keeps the previous path.
            raportFileNameEdit.Text = xtraSaveFileDialog1.FileName;
        }

        protected override bool IsFormValid() {
            // Old errors are cleared so they can't block a later check; DoValidate adds its errors
            // to the same provider.
            m_ErrorProvider.ClearErrors();
            if (string.IsNullOrEmpty(raportFileNameEdit.Text)) {
                m_ErrorProvider.SetError(raportFileNameEdit, "Wybierz plik zapisu raportu");
            }
            DoValidate();
            return !m_ErrorProvider.HasErrors;
        }

        protected virtual void DoValidate() {
        }

        public void CommitForm() {
            OnOkClick();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PdfFormBaseDialog));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.klientEdit = new DevExpress.XtraEditors.TextEdit();
            this.controlsPanel = new DevExpress.XtraEditors.PanelControl();
            this.raportFileNameEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraSaveFileDialog1 = new DevExpress.XtraEditors.XtraSaveFileDialog(this.components);
            ((ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            ((ISupportInitialize)(this.m_ErrorProvider)).BeginInit();
            ((ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize)(this.klientEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.controlsPanel)).BeginInit();
            ((ISupportInitialize)(this.raportFileNameEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.layoutControl2);
            this.mainPanel.Size = new Size(677, 371);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.ribbonControl1.Size = new Size(693, 48);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.klientEdit);
            this.layoutControl2.Controls.Add(this.controlsPanel);
            this.layoutControl2.Controls.Add(this.raportFileNameEdit);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new Size(677, 371);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // klientEdit
            // 
            this.klientEdit.Location = new Point(133, 44);
            this.klientEdit.MenuManager = this.ribbonControl1;
            this.klientEdit.Name = "klientEdit";
            this.klientEdit.Properties.Appearance.Font = new Font("Nunito", 9.749998F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.klientEdit.Properties.Appearance.Options.UseFont = true;
            this.klientEdit.Properties.ReadOnly = true;
            this.klientEdit.Size = new Size(535, 32);
            this.klientEdit.StyleController = this.layoutControl2;
            this.klientEdit.TabIndex = 12;
            // 
            // controlsPanel
            // 
            this.controlsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.controlsPanel.Location = new Point(6, 82);
            this.controlsPanel.Name = "controlsPanel";
            this.controlsPanel.Size = new Size(665, 283);
            this.controlsPanel.TabIndex = 11;
            // 
            // raportFileNameEdit
            // 
            this.raportFileNameEdit.Location = new Point(133, 6);
            this.raportFileNameEdit.Name = "raportFileNameEdit";
            this.raportFileNameEdit.Properties.Appearance.Font = new Font("Nunito", 9.749998F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.raportFileNameEdit.Properties.Appearance.Options.UseFont = true;
            editorButtonImageOptions1.Image = Resources.katalog;
            this.raportFileNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "save", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.raportFileNameEdit.Properties.ReadOnly = true;
            this.raportFileNameEdit.Size = new Size(535, 32);
            this.raportFileNameEdit.StyleController = this.layoutControl2;
            this.raportFileNameEdit.TabIndex = 10;
            this.raportFileNameEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RaportFileNameEdit_ButtonClick);
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Font = new Font("Nunito SemiBold", 9.749998F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.Root.Size = new Size(677, 371);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.raportFileNameEdit;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 3, 3);
            this.layoutControlItem1.Size = new Size(671, 38);
            this.layoutControlItem1.Text = "Zapisz raport jako:";
            this.layoutControlItem1.TextSize = new Size(108, 18);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.controlsPanel;
            this.layoutControlItem2.Location = new Point(0, 76);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(671, 289);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.klientEdit;
            this.layoutControlItem3.Location = new Point(0, 38);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 3, 3);
            this.layoutControlItem3.Size = new Size(671, 38);
            this.layoutControlItem3.Text = "Klient:";
            this.layoutControlItem3.TextSize = new Size(108, 18);
            // 
            // xtraSaveFileDialog1
            // 
            this.xtraSaveFileDialog1.FileName = "Czynny  żal JPK.pdf";
            this.xtraSaveFileDialog1.Filter = "Plik pdf (*.pdf)|*.pdf";
            this.xtraSaveFileDialog1.FileOk += new CancelEventHandler(this.XtraSaveFileDialog1_FileOk);
            // 
            // PdfFormBaseDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(693, 491);
            this.IconOptions.Icon = ((Icon)(resources.GetObject("PdfFormBaseDialog.IconOptions.Icon")));
            this.IconOptions.Image = ((Image)(resources.GetObject("PdfFormBaseDialog.IconOptions.Image")));
            this.Name = "PdfFormBaseDialog";
            this.Text = "PdfFormBaseDialog";
            ((ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.m_ErrorProvider)).EndInit();
            ((ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.klientEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.controlsPanel)).EndInit();
            ((ISupportInitialize)(this.raportFileNameEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
