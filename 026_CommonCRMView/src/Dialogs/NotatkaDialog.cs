/*
 * Creates or edits a note (Notatka) for one Kontrahenci, holding a title, body text and an
 * optional attached file. LoadForm fills the editors from an existing note, and the file button
 * records a picked file in file_info and sets change_file. OnOkClick works inside one database
 * transaction. It creates the note if needed, copies a picked file into the client's note folder
 * under a GUID name through SaveFile, and then saves and commits. Any exception is shown in a
 * message box instead of closing the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Common.CRM.Langs;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Meltalix.DB.Model;
using Meltalix.Logic;

namespace Common.CRM.View.Dialogs
{
    public class NotatkaDialog : BaseOkCancelDialog
    {
        /// <summary>
        /// True when an existing note was passed in. It decides whether an attached file is copied
        /// on every save or only after a new pick.
        /// </summary>
        private readonly bool edit;
        private FileInfo file_info;
        private readonly Kontrahenci kontrahent;
        private readonly ClientMainPathGenerator clientPathGenerator;
        /// <summary>
        /// Set only by a pick made in this dialog. In edit mode it is the only trigger for copying
        /// a file.
        /// </summary>
        private bool change_file;

        private IContainer components;
        private LayoutControl layoutControl2;
        private TextEdit titleEdit;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private ButtonEdit fileEdit;
        private MemoEdit noteEdit;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private XtraOpenFileDialog xtraOpenFileDialog1;

        public Notatka Notatka { get; private set; }

        public NotatkaDialog(Notatka notatka, Kontrahenci kontrahent)
        {
            Notatka = notatka;
            edit = notatka != null;
            this.kontrahent = kontrahent;
            clientPathGenerator = new ClientMainPathGenerator(kontrahent);
            InitializeComponent();
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            if (edit)
            {
                titleEdit.Text = Notatka.Tytul;
                noteEdit.Text = Notatka.Content;
                fileEdit.Text = Notatka.FileName;
                if (!string.IsNullOrEmpty(Notatka.FilePath))
                {
                    // This only remembers the stored path. change_file stays false, so OnOkClick
                    // does not copy this file again.
                    file_info = new FileInfo(Notatka.FilePath);
                }
            }
        }

        private void FileEdit_ButtonClick(object sender,
            DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (xtraOpenFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // A cancelled pick returns above, so any earlier choice and flag stay as they were.
            file_info = new FileInfo(xtraOpenFileDialog1.FileName);
            fileEdit.Text = file_info.Name;
            change_file = true;
        }

        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            // Both checks run, so an empty title and an empty body are reported together.
            // Whitespace-only text passes.
            if (string.IsNullOrEmpty(titleEdit.Text))
            {
                m_ErrorProvider.SetError(titleEdit, Langs.CRM.WpiszTytul);
            }

            if (string.IsNullOrEmpty(noteEdit.Text))
            {
                m_ErrorProvider.SetError(noteEdit, Langs.CRM.WpiszTrescNotatki);
            }

            return !m_ErrorProvider.HasErrors;
        }

        private string SaveFile()
        {
            if (!Directory.Exists(clientPathGenerator.NotePath))
            {
                Directory.CreateDirectory(clientPathGenerator.NotePath);
            }

            // Picking report.pdf stores it as a new GUID followed by ".pdf" inside NotePath. Two
            // files with the same name therefore get distinct destinations.
            var destination = Path.Combine(clientPathGenerator.NotePath, Guid.NewGuid() + file_info.Extension);
            file_info.CopyTo(destination);
            return destination;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            try
            {
                using (var tx = Context.DbSession.BeginTransaction())
                {
                    if (Notatka == null)
                    {
                        // Creation time, client and author are set only for a new note, so an edit
                        // keeps the original values.
                        Notatka = new Notatka
                        {
                            DataUtworzenia = DateTime.Now,
                            Kontrahent = kontrahent,
                            Utworzyl = Context.LoginUser.Name,
                        };
                    }

                    Notatka.Tytul = titleEdit.Text;
                    Notatka.Content = noteEdit.Text;
                    // For a new note, any picked file is copied. For an edit, a file is copied
                    // only after a new pick, otherwise the old FileName and FilePath are kept.
                    if ((file_info != null && !edit) || (change_file && edit))
                    {
                        Notatka.FileName = file_info.Name;
                        // The copy runs inside the transaction block. If it throws, Commit is
                        // skipped and the error is shown.
                        Notatka.FilePath = SaveFile();
                    }

                    Context.DbSession.SaveOrUpdate(Notatka);
                    tx.Commit();
                }

                // Reached only after Commit succeeds, so the dialog stays open on failure.
                DialogResult = DialogResult.OK;
            }
            catch (System.Exception exception)
            {
                CommonDialogs.MessageBoxError(exception);
            }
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
        /// Lays out the title box, the memo and a read-only file box whose folder button is wired
        /// to FileEdit_ButtonClick.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var fileButtonImageOptions = new EditorButtonImageOptions();
            var fileButtonAppearance = new SerializableAppearanceObject();
            var fileButtonAppearanceHovered = new SerializableAppearanceObject();
            var fileButtonAppearancePressed = new SerializableAppearanceObject();
            var fileButtonAppearanceDisabled = new SerializableAppearanceObject();
            var resources = new ComponentResourceManager(typeof(NotatkaDialog));
            layoutControl2 = new LayoutControl();
            fileEdit = new ButtonEdit();
            noteEdit = new MemoEdit();
            titleEdit = new TextEdit();
            Root = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            xtraOpenFileDialog1 = new XtraOpenFileDialog(components);
            ((ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((ISupportInitialize)m_ErrorProvider).BeginInit();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)fileEdit.Properties).BeginInit();
            ((ISupportInitialize)noteEdit.Properties).BeginInit();
            ((ISupportInitialize)titleEdit.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(layoutControl2);
            mainPanel.Size = new Size(628, 258);
            // 
            // ribbonControl1
            // 
            ribbonControl1.EmptyAreaImageOptions.ImagePadding = new Padding(34, 35, 34, 35);
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Margin = new Padding(3, 4, 3, 4);
            ribbonControl1.OptionsMenuMinWidth = 371;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new Size(650, 76);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(fileEdit);
            layoutControl2.Controls.Add(noteEdit);
            layoutControl2.Controls.Add(titleEdit);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = Root;
            layoutControl2.Size = new Size(628, 258);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // fileEdit
            // 
            fileEdit.Location = new Point(83, 214);
            fileEdit.MenuManager = (IDXMenuManager)ribbonControl1;
            fileEdit.Name = "fileEdit";
            fileEdit.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            fileEdit.Properties.Appearance.Options.UseFont = true;
            fileButtonImageOptions.Image = Properties.Resources.katalog;
            fileEdit.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, fileButtonImageOptions,
                    new KeyShortcut(Keys.None), fileButtonAppearance, fileButtonAppearanceHovered,
                    fileButtonAppearancePressed, fileButtonAppearanceDisabled, "", null, null,
                    ToolTipAnchor.Default)
            });
            fileEdit.Properties.ReadOnly = true;
            fileEdit.Size = new Size(535, 34);
            fileEdit.StyleController = layoutControl2;
            fileEdit.TabIndex = 6;
            fileEdit.ButtonClick += FileEdit_ButtonClick;
            // 
            // noteEdit
            // 
            noteEdit.Location = new Point(10, 76);
            noteEdit.MenuManager = (IDXMenuManager)ribbonControl1;
            noteEdit.Name = "noteEdit";
            noteEdit.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            noteEdit.Properties.Appearance.Options.UseFont = true;
            noteEdit.Size = new Size(608, 132);
            noteEdit.StyleController = layoutControl2;
            noteEdit.TabIndex = 5;
            // 
            // titleEdit
            // 
            titleEdit.Location = new Point(83, 10);
            titleEdit.MenuManager = (IDXMenuManager)ribbonControl1;
            titleEdit.Name = "titleEdit";
            titleEdit.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            titleEdit.Properties.Appearance.Options.UseFont = true;
            titleEdit.Size = new Size(535, 34);
            titleEdit.StyleController = layoutControl2;
            titleEdit.TabIndex = 4;
            // 
            // Root
            // 
            Root.AppearanceItemCaption.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            Root.AppearanceItemCaption.Options.UseFont = true;
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[]
            {
                layoutControlItem1,
                layoutControlItem2,
                layoutControlItem3
            });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            Root.Size = new Size(628, 258);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = titleEdit;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(614, 40);
            layoutControlItem1.Text = "Tytuł:";
            layoutControlItem1.TextSize = new Size(57, 20);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = noteEdit;
            layoutControlItem2.Location = new Point(0, 40);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(614, 164);
            layoutControlItem2.Text = "Notatka:";
            layoutControlItem2.TextLocation = Locations.Top;
            layoutControlItem2.TextSize = new Size(57, 20);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = fileEdit;
            layoutControlItem3.Location = new Point(0, 204);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(614, 40);
            layoutControlItem3.Text = "Plik:";
            layoutControlItem3.TextSize = new Size(57, 20);
            // 
            // xtraOpenFileDialog1
            // 
            xtraOpenFileDialog1.FileName = "xtraOpenFileDialog1";
            // 
            // NotatkaDialog
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(650, 412);
            IconOptions.Icon = (Icon)resources.GetObject("NotatkaDialog.IconOptions.Icon");
            IconOptions.Image = (Image)resources.GetObject("NotatkaDialog.IconOptions.Image");
            Margin = new Padding(3, 4, 3, 4);
            Name = "NotatkaDialog";
            Text = "Notatka";
            ((ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((ISupportInitialize)m_ErrorProvider).EndInit();
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)fileEdit.Properties).EndInit();
            ((ISupportInitialize)noteEdit.Properties).EndInit();
            ((ISupportInitialize)titleEdit.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
