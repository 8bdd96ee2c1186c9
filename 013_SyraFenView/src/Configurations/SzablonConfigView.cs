/*
 * Lists template records from the database session in a grid fed by a BindingSource, with add,
 * edit and delete buttons routed through one click handler. LoadData loads every row into a list
 * that becomes the binding source's data. Add and Delete change that list directly once their
 * transaction commits, while Edit changes the focused object in place and redraws the view. Add
 * and Edit show a waiter before building the editor form and close it from the form's Shown event.
 * CustomDrawCell shows the template kind's description text instead of its raw value.
 */
using Common.Core.Attributes;
using Common.Core.View.Configuration.Controls;
using Common.Enums;
using Common.Functions;
using Common.Types.Events;
using Common.UI;
using DevExpress.XtraGrid.Views.Base;
using Meltalix.DB.Model;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SyraFen.View.Configurations
{
    [Configuration("SzablonyDokumentowPanel", false, 2, 6, false)]
    public class SzablonConfigView : BaseConfigControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private Common.Types.AddEditDeleteButtonsControl addEditDeleteButtonsControl1;
        private Common.Types.CustomGridControl szablonyGrid;
        private Common.Types.CustomGridView szablonyView;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource szablonDokumentuBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colDataUtworzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajSzablonu;

        public SzablonConfigView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Yields null when no row is focused or the focused row is not a SzablonDokumentu, and
        /// Edit and Delete then return without doing anything.
        /// </summary>
        SzablonDokumentu GetSzablonDokumentu()
        {
            return szablonyView.GetFocusedRow() as SzablonDokumentu;
        }

        public override void LoadData()
        {
            base.LoadData();

            // The list is queried once here, and later edits keep it in step by adding or removing
            // the same objects rather than querying again.
            szablonDokumentuBindingSource.DataSource = context.DbSession.Query<SzablonDokumentu>().ToList();
        }

        void Add()
        {
            // An empty DokumentyPath or a missing folder stops Add before anything is created, so
            // SzablonyPath is only made once the documents folder exists.
            if (string.IsNullOrEmpty(context.Vars.DokumentyPath))
            {
                CommonDialogs.MessageBoxInfo("Brak ustawionej ściezki dokumentów.");
                return;
            }
            if (!Directory.Exists(context.Vars.DokumentyPath))
            {
                CommonDialogs.MessageBoxInfo($"Brak ścieżki dokumentów {context.Vars.DokumentyPath}.");
                return;
            }
            // CreateDirectory does nothing when the folder is already there, so repeated adds are
            // harmless.
            Directory.CreateDirectory(context.Vars.SzablonyPath);

            // The waiter stays up while the editor is built and initialised, and TextEditor_Shown
            // closes it once the dialog appears.
            context.ShowWaiter(null);
            var textEditor = new TextEditorForm();
            textEditor.Shown += TextEditor_Shown;
            textEditor.Init(null, context.Vars.SzablonyPath);
            // A cancelled dialog leaves both the database and the grid unchanged.
            if (textEditor.ShowDialog() != DialogResult.OK) return;

            using (var trans = context.DbSession.BeginTransaction())
            {
                // Every field except the creation time is read from the editor after its dialog
                // closes, and DataUtworzenia uses local time.
                var szablon = new SzablonDokumentu
                {
                    DataUtworzenia = DateTime.Now,
                    DokumentObject = textEditor.DokumentObjectJson,
                    Nazwa = textEditor.NazwaSzablonu,
                    SzablonFilePath = textEditor.SzablonFilePath,
                    Opis = textEditor.OpisSzablonu,
                    RodzajSzablonuDok = textEditor.RodzajSzablonuDok
                };
                context.DbSession.Save(szablon);
                trans.Commit();

                // The row reaches the grid only after Save and Commit succeed.
                szablonDokumentuBindingSource.Add(szablon);
            }
        }

        /// <summary>
        /// Add and Edit both attach this handler, so the waiter each of them opens is closed by
        /// whichever editor is shown.
        /// </summary>
        private void TextEditor_Shown(object sender, EventArgs e)
        {
            context.CloseWaiter();
        }

        void Edit()
        {
            var szablon = GetSzablonDokumentu();
            if (szablon == null) return;

            context.ShowWaiter(null);
            var textEditor = new TextEditorForm();
            textEditor.Shown += TextEditor_Shown;
            textEditor.Init(szablon.DokumentObject, context.Vars.SzablonyPath);
            // The editor first gets the stored JSON and then the file at the stored path.
            textEditor.LoadSzablonFile(szablon.SzablonFilePath);
            if (textEditor.ShowDialog() != DialogResult.OK) return;

            using (var trans = context.DbSession.BeginTransaction())
            {
                // Only DokumentObject is written back, so the name, description, file path and
                // kind keep their stored values.
                szablon.DokumentObject = textEditor.DokumentObjectJson;

                context.DbSession.Update(szablon);
                trans.Commit();

                // The object in the list was changed in place, so the view is refreshed to redraw
                // that row.
                szablonyView.RefreshData();
            }

            CommonDialogs.MessageBoxInfo("Szablon został zmieniony");
        }

        public void Delete()
        {
            var szablon = GetSzablonDokumentu();
            if (szablon == null) return;

            // Only a No answer cancels, and any other result goes on to delete.
            if (CommonDialogs.MessageBoxYesNo($"Czy na pewno chcesz usunąć szablon {szablon.Nazwa}?") == DialogResult.No) return;

            try
            {
                using (var trans = context.DbSession.BeginTransaction())
                {
                    // The file is removed only after the database delete is committed, so a failed
                    // Delete or Commit leaves both the row and its file. The catch below reports the
                    // error.
                    context.DbSession.Delete(szablon);
                    trans.Commit();

                    // The object is taken out of the grid's list only after the commit succeeds.
                    szablonDokumentuBindingSource.Remove(szablon);
                    if (File.Exists(szablon.SzablonFilePath)) File.Delete(szablon.SzablonFilePath);
                }
                CommonDialogs.MessageBoxInfo("Szablon został usunięty");
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Click types other than Add, Edit and Delete fall through the switch and do nothing.
        /// </summary>
        private void AddEditDeleteButtonsControl1_ButtonClickHandler(ButtonClickEvent e)
        {
            switch (e.ClickType)
            {
                case ButtonClickType.Add:
                    {
                        Add();
                        break;
                    }
                case ButtonClickType.Edit:
                    {
                        Edit();
                        break;
                    }
                case ButtonClickType.Delete:
                    {
                        Delete();
                        break;
                    }
            }
        }

        private void SzablonyView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles, such as the auto-filter row enabled below, and null values keep
            // the grid's default text.
            if (e.RowHandle < 0 || e.CellValue == null) return;
            // The raw cell value is cast to RodzajSzablonuDok, and the text from
            // Tools.DescriptionAttr replaces it on screen.
            if (e.Column == colRodzajSzablonu)
                e.DisplayText = Tools.DescriptionAttr((RodzajSzablonuDok)e.CellValue);
        }

        protected override void Dispose(bool disposing)
        {
            // The binding source was created with this container, so it is disposed here too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid sits above the buttons, and colID has no Visible setting, so it stays hidden.
        /// The binding source's design-time type is replaced by the loaded list in LoadData.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.addEditDeleteButtonsControl1 = new Common.Types.AddEditDeleteButtonsControl();
            this.szablonyGrid = new Common.Types.CustomGridControl();
            this.szablonDokumentuBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.szablonyView = new Common.Types.CustomGridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajSzablonu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.szablonyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szablonDokumentuBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szablonyView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl2);
            this.panelControl1.Size = new System.Drawing.Size(636, 551);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.addEditDeleteButtonsControl1);
            this.layoutControl2.Controls.Add(this.szablonyGrid);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new System.Drawing.Size(636, 551);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // addEditDeleteButtonsControl1
            // 
            this.addEditDeleteButtonsControl1.Location = new System.Drawing.Point(10, 498);
            this.addEditDeleteButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 43);
            this.addEditDeleteButtonsControl1.Name = "addEditDeleteButtonsControl1";
            this.addEditDeleteButtonsControl1.ShowDeleteButton = true;
            this.addEditDeleteButtonsControl1.ShowEditButton = true;
            this.addEditDeleteButtonsControl1.Size = new System.Drawing.Size(616, 43);
            this.addEditDeleteButtonsControl1.TabIndex = 5;
            this.addEditDeleteButtonsControl1.ButtonClickHandler += new Common.Types.Events.ButtonClickDelegate(this.AddEditDeleteButtonsControl1_ButtonClickHandler);
            // 
            // szablonyGrid
            // 
            this.szablonyGrid.DataSource = this.szablonDokumentuBindingSource;
            this.szablonyGrid.Location = new System.Drawing.Point(10, 10);
            this.szablonyGrid.MainView = this.szablonyView;
            this.szablonyGrid.Name = "szablonyGrid";
            this.szablonyGrid.Size = new System.Drawing.Size(616, 482);
            this.szablonyGrid.TabIndex = 4;
            this.szablonyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.szablonyView});
            // 
            // szablonDokumentuBindingSource
            // 
            this.szablonDokumentuBindingSource.DataSource = typeof(Meltalix.DB.Model.SzablonDokumentu);
            // 
            // szablonyView
            // 
            this.szablonyView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szablonyView.Appearance.HeaderPanel.Options.UseFont = true;
            this.szablonyView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szablonyView.Appearance.Row.Options.UseFont = true;
            this.szablonyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa,
            this.colOpis,
            this.colDataUtworzenia,
            this.colID,
            this.colRodzajSzablonu});
            this.szablonyView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.szablonyView.GridControl = this.szablonyGrid;
            this.szablonyView.IndicatorWidth = 45;
            this.szablonyView.Name = "szablonyView";
            this.szablonyView.OptionsView.ShowAutoFilterRow = true;
            this.szablonyView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.szablonyView.OptionsView.ShowGroupPanel = false;
            this.szablonyView.ShowFindRow = true;
            this.szablonyView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.SzablonyView_CustomDrawCell);
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.AllowEdit = false;
            this.colNazwa.OptionsColumn.ReadOnly = true;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            this.colNazwa.Width = 146;
            // 
            // colOpis
            // 
            this.colOpis.Caption = "Opis";
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            this.colOpis.OptionsColumn.AllowEdit = false;
            this.colOpis.OptionsColumn.ReadOnly = true;
            this.colOpis.Visible = true;
            this.colOpis.VisibleIndex = 2;
            this.colOpis.Width = 153;
            // 
            // colDataUtworzenia
            // 
            this.colDataUtworzenia.Caption = "Data utworzenia";
            this.colDataUtworzenia.FieldName = "DataUtworzenia";
            this.colDataUtworzenia.Name = "colDataUtworzenia";
            this.colDataUtworzenia.OptionsColumn.AllowEdit = false;
            this.colDataUtworzenia.OptionsColumn.ReadOnly = true;
            this.colDataUtworzenia.Visible = true;
            this.colDataUtworzenia.VisibleIndex = 3;
            this.colDataUtworzenia.Width = 122;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.ReadOnly = true;
            // 
            // colRodzajSzablonu
            // 
            this.colRodzajSzablonu.Caption = "Rodzaj";
            this.colRodzajSzablonu.FieldName = "RodzajSzablonuDok";
            this.colRodzajSzablonu.Name = "colRodzajSzablonu";
            this.colRodzajSzablonu.OptionsColumn.AllowEdit = false;
            this.colRodzajSzablonu.OptionsColumn.ReadOnly = true;
            this.colRodzajSzablonu.Visible = true;
            this.colRodzajSzablonu.VisibleIndex = 1;
            this.colRodzajSzablonu.Width = 146;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(636, 551);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.szablonyGrid;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(622, 488);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.addEditDeleteButtonsControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 488);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(622, 49);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // SzablonConfigView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SzablonConfigView";
            this.ShowSavePanel = false;
            this.Size = new System.Drawing.Size(732, 585);
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.szablonyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szablonDokumentuBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szablonyView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
