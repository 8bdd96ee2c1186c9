/*
 * Extends the shared scan panel with actions that work against an accounting program reached
 * through a PritenoClass object. LoginFK shows a login dialog and, only when it returns OK, stores
 * that object with the category mapping, document type and faster-input choice, then calls
 * LoginFkSuccess. The menu handlers, LoadDocumentByID and GetRejestrString all read the stored
 * object, so they depend on that login having run first. LoadDocumentByID copies register values
 * onto rows in two statuses before the base loader runs, and GetRejestrString turns one register
 * entry into CSV text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon.Gallery;
using Common.Enums;
using Common.Settings;
using Common.UI;
using Common.FK.Core;
using DevExpress.Export;
using DevExpress.XtraGrid.Columns;
using Fk.InsertNexo;
using DevExpress.XtraEditors;
using Meltalix.Data.Items;
using DalreFen.DaneFaktury;
using Fk.Priteno;
using Meltalix.Lang;
using DevExpress.XtraEditors.Controls;
using CDNRVAT;
using Common.Priteno.Dialogs.UI;
using Common.Scan.View.Dialogs;

namespace Common.Scan.View.Modules
{
    public class ScanPanelPriteno : ScanPanelBase
    {
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "PostMessage")]
        public static extern bool PostMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);


        /// <summary>
        /// Set only by LoginFK from the dialog's Program; read for credentials, category lists and
        /// sessions by every method below.
        /// </summary>
        PritenoClass priteno;

        public ScanPanelPriteno()
            :base()
        {
            InitializeComponent();
        }

        protected override void CreateMenuItems()
        {
            base.CreateMenuItems();

            // Icons are picked from menuIcons by index, 14 here and 15 below, matching the key
            // names set in InitializeComponent, so reordering that image list changes these icons.
            DevExpress.Utils.Menu.DXMenuItem itemPriteno = new DevExpress.Utils.Menu.DXMenuItem("Otwórz w oknie Optimy", OpenPriteno_Click, menuIcons.Images[14]) { Tag = "OpenPritenoItem" };

            // The category item is added before the open item, so it follows the base items first.
            menu_items.Add(new DevExpress.Utils.Menu.DXMenuItem("Przypisz kategorię", PrzypiszKategorie_ItemClick, menuIcons.Images[15]));
            menu_items.Add(itemPriteno);
        }

        void OpenPriteno_Click(object sender, EventArgs e)
        {
            var row = GetSelectedRow();
            if (row == null)
                return;

            // Only rows with ID_Wpis of 0 or more reach the call; -1 returns here.
            if (row.ID_Wpis <= -1)
                return;


            // Opens the entry with the credentials kept from the last successful login; until a
            // login succeeds the priteno field is still null.
            PritenoFunctions.OpenInPriteno(priteno.USER, priteno.PASS, priteno.LOGIN_FIRM, row.ID_Wpis, 20101);
        }
    

        void PrzypiszKategorie_ItemClick(object sender, EventArgs e)
        {
            // Only rows in the four listed statuses take a category; selected rows in any other
            // status are dropped before the checks below.
            var rows_select = GetSelectedRows().Where(q=> q.DaneFaktury.Status == DaneFakturyStatus.Nowy || q.DaneFaktury.Status == DaneFakturyStatus.NowyWPrzetworzeniu || q.DaneFaktury.Status == DaneFakturyStatus.Blad || q.DaneFaktury.Status == DaneFakturyStatus.WykonczonoOCR).ToList();

            if (rows_select.Count == 0)
                return;


            List<KategoriaKodOpisClass> listKategorie = null;

            // All kept rows must share the first row's TypeDoc, because one category list is
            // chosen per call; for example, two rows of one type and one of another give 2 against
            // 3, so the dialog is not shown.
            if (rows_select.Count(q=> q.DaneFaktury.TypeDoc == rows_select[0].DaneFaktury.TypeDoc) != rows_select.Count) {

                CommonDialogs.MessageBoxInfo(MainLang.select_items_same_type);
                return;
            }


            // Zakup picks the purchase list; any other type falls through to the sales list.
            if (rows_select[0].DaneFaktury.TypeDoc == TypRejestruView.Zakup)
            {
                listKategorie = priteno.KategorieListZakup;
            }
            else
            {
                listKategorie = priteno.KategorieListSprzedaz;
            }

            PrzypiszKategorieDialog dlg = new PrzypiszKategorieDialog(listKategorie);
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            // One instance is built and the same reference is assigned to every row, with the
            // dialog's ID stored as a string in IdFk.
            DalreFen.DaneFaktury.KategoriaClass kategoria = new DalreFen.DaneFaktury.KategoriaClass()
            {
                IdFk = dlg.Kategoria.ID.ToString(),
                Kod = dlg.Kategoria.Kod,
                Nazwa = dlg.Kategoria.Opis,
            };

            rows_select.ForEach(q => {
                q.Faktura.Kategoria = kategoria;
            });

        }

        protected override void LoginFK()
        {
            base.LoginFK();

            var frm = new PritenoLoginModDlg() { Context = this.Context };

            // A cancelled dialog leaves priteno and the other settings unchanged and skips
            // LoginFkSuccess.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.priteno = (PritenoClass)frm.Program;
                this.odwzorowanie_kategorii = frm.DialogItemResult.OdwzorowanieKategorii;
                this.typDocEdit.SelectedItem = frm.DialogItemResult.TypDokumentu;
                this.faster_input = frm.DialogItemResult.FasterInput;

                // All fields are set before LoginFkSuccess is called.
                InitLoginParameters(frm.DialogItemResult);

                this.LoginFkSuccess();
            }

        }

        protected override void LoadDocumentByID(ScanDataClass d, string id)
        {
            // Only documents in these two statuses are refreshed from the register; others go
            // straight to the base loader.
            if (d.DaneFaktury.Status == DaneFakturyStatus.WymaganaWeryfikacja || d.DaneFaktury.Status == DaneFakturyStatus.Wykonczono)
            {
                // A new ADO session is created on each call here, while GetRejestrString uses
                // priteno.Sesja.
                var ado = priteno.CreateAdoSession();
                var ret = priteno.GetRejestrVatByID(id, ado);
                // When no entry is found for the id, the row keeps its values and only the base
                // loader runs.
                if (ret != null)
                {
                    d.DataWplywu = ret.DataOpe;
                    d.DataDokumentu = ret.DataZap;
                    d.NumerDokumentu = ret.NumerPelny;
                    d.ID_Wpis = ret.ID;

                    d.Netto = ret.RazemNetto;
                    d.Vat = ret.RazemVAT;
                    d.Brutto = ret.RazemBrutto;
                    d.IdKsiegowe = ret.IdentKsieg;
                    d.PodmiotId = ret.PodID;

                    // Runs after all dates, numbers and amounts are copied, so it works from the
                    // register values.
                    d.PoliczRozpocznanieInit();
                }
            }

            // Runs in every case, after the register copy when one took place.
            base.LoadDocumentByID(d, id);
        }

        protected override string GetRejestrString(object id_rvat)
        {
            // The result is cast to VATClass; any other returned type throws InvalidCastException.
            VATClass data = (VATClass)priteno.GetRejestrVatByID(id_rvat.ToString(), priteno.Sesja);

            return ToCSV(data);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanPanelPriteno));
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.currencyItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.notatkaItem = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.qualityPdfItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.nipItemEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.dateEditItem = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.typDocEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notatkaSerwEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuIcons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoExEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTimeEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit11.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notatkaItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qualityPdfItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nipItemEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditItem.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // typDocEdit
            // 
            this.typDocEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.typDocEdit.Properties.Appearance.Options.UseFont = true;
            this.typDocEdit.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.typDocEdit.Properties.AppearanceDisabled.Options.UseFont = true;
            this.typDocEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.typDocEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.typDocEdit.Properties.AppearanceFocused.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.typDocEdit.Properties.AppearanceFocused.Options.UseFont = true;
            this.typDocEdit.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.typDocEdit.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.typDocEdit.Size = new System.Drawing.Size(194, 34);
            // 
            // menuIcons
            // 
            this.menuIcons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("menuIcons.ImageStream")));
            this.menuIcons.Images.SetKeyName(0, "dokument nieczytelny_.png");
            this.menuIcons.Images.SetKeyName(1, "otwórz plik dokumentu_.png");
            this.menuIcons.Images.SetKeyName(2, "kopiuj sciezke dok_.png");
            this.menuIcons.Images.SetKeyName(3, "przejdz do katalogu skanowania_.png");
            this.menuIcons.Images.SetKeyName(4, "usuń zaznaczone_.png");
            this.menuIcons.Images.SetKeyName(5, "PoprawDokument.png");
            this.menuIcons.Images.SetKeyName(6, "dok nie do księgowania_1.png");
            this.menuIcons.Images.SetKeyName(7, "wyslij dokument poczta_.png");
            this.menuIcons.Images.SetKeyName(8, "CofnijZatwierdzenie.png");
            this.menuIcons.Images.SetKeyName(9, "przenies_do_innego_klienta_16x16 .png");
            this.menuIcons.Images.SetKeyName(10, "Sprawdz status podatnika_.png");
            this.menuIcons.Images.SetKeyName(11, "ikona zapisz w wybranej lokalizacji.png");
            this.menuIcons.Images.SetKeyName(12, "drukuj zaznaczone__.png");
            this.menuIcons.Images.SetKeyName(13, "usun permanentnie.png");
            this.menuIcons.Images.SetKeyName(14, "otwórz w oknie OPTIMY_.png");
            this.menuIcons.Images.SetKeyName(15, "przypisz kategorie_.png");
            this.menuIcons.Images.SetKeyName(16, "człowiek_1.png");
            this.menuIcons.Images.SetKeyName(17, "ikona notatka.png");
            this.menuIcons.Images.SetKeyName(18, "ikona zdarzenie crm.png");
            this.menuIcons.Images.SetKeyName(19, "pobierz_plik_ponownie 16x16.png");
            // 
            // mainGrid
            // 
            this.mainGrid.Location = new System.Drawing.Point(16, 42);
            repositoryItemTextEdit7.AutoHeight = false;
            repositoryItemTextEdit7.Mask.EditMask = "c2";
            repositoryItemTextEdit7.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit7.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit7.Name = "currencyItem";
            repositoryItemMemoExEdit11.AutoHeight = false;
            repositoryItemMemoExEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemMemoExEdit11.Name = "notatkaItem";
            repositoryItemTextEdit8.AutoHeight = false;
            repositoryItemTextEdit8.Mask.EditMask = "P2";
            repositoryItemTextEdit8.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit8.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit8.Name = "qualityPdfItem";
            repositoryItemTimeEdit7.AutoHeight = false;
            repositoryItemTimeEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemTimeEdit7.Mask.EditMask = "mm:ss";
            repositoryItemTimeEdit7.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTimeEdit7.Name = "repositoryItemTimeEdit1";
            repositoryItemTextEdit9.AutoHeight = false;
            repositoryItemTextEdit9.Name = "nipItemEdit";
            repositoryItemDateEdit11.AutoHeight = false;
            repositoryItemDateEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemDateEdit11.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemDateEdit11.Mask.EditMask = "dd-MM-yyyy";
            repositoryItemDateEdit11.Name = "dateEditItem";
            repositoryItemMemoEdit7.Appearance.Options.UseTextOptions = true;
            repositoryItemMemoEdit7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            repositoryItemMemoEdit7.Name = "repositoryItemMemoEdit1";
            this.mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemTextEdit7,
            repositoryItemMemoExEdit11,
            repositoryItemTextEdit8,
            repositoryItemTimeEdit7,
            repositoryItemTextEdit9,
            repositoryItemDateEdit11,
            this.notatkaSerwEdit,
            repositoryItemMemoEdit7,
            this.currencyItem,
            this.notatkaItem,
            this.qualityPdfItem,
            this.repositoryItemTimeEdit1,
            this.nipItemEdit,
            this.dateEditItem,
            this.repositoryItemMemoEdit1});
            this.mainGrid.Size = new System.Drawing.Size(1102, 191);
            // 
            // mainView
            // 
            this.mainView.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightGray;
            this.mainView.Appearance.FooterPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainView.Appearance.FooterPanel.Options.UseFont = true;
            this.mainView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.75F, System.Drawing.FontStyle.Bold);
            this.mainView.Appearance.HeaderPanel.Options.UseFont = true;
            this.mainView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainView.Appearance.Row.Options.UseFont = true;
            this.mainView.OptionsFind.AlwaysVisible = true;
            this.mainView.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
            this.mainView.OptionsSelection.MultiSelect = true;
            this.mainView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.mainView.OptionsView.RowAutoHeight = true;
            this.mainView.OptionsView.ShowAutoFilterRow = true;
            this.mainView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.mainView.OptionsView.ShowFooter = true;
            this.mainView.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImageOptions.Image")));
            this.groupControl1.Location = new System.Drawing.Point(16, 254);
            this.groupControl1.Size = new System.Drawing.Size(1102, 109);
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 580);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1134, 37);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(1134, 201);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // currencyItem
            // 
            this.currencyItem.AutoHeight = false;
            this.currencyItem.Mask.EditMask = "c2";
            this.currencyItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.currencyItem.Mask.UseMaskAsDisplayFormat = true;
            this.currencyItem.Name = "currencyItem";
            // 
            // notatkaItem
            // 
            this.notatkaItem.AutoHeight = false;
            this.notatkaItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.notatkaItem.Name = "notatkaItem";
            // 
            // qualityPdfItem
            // 
            this.qualityPdfItem.AutoHeight = false;
            this.qualityPdfItem.Mask.EditMask = "P2";
            this.qualityPdfItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.qualityPdfItem.Mask.UseMaskAsDisplayFormat = true;
            this.qualityPdfItem.Name = "qualityPdfItem";
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit1.Mask.EditMask = "mm:ss";
            this.repositoryItemTimeEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // nipItemEdit
            // 
            this.nipItemEdit.AutoHeight = false;
            this.nipItemEdit.Name = "nipItemEdit";
            // 
            // dateEditItem
            // 
            this.dateEditItem.AutoHeight = false;
            this.dateEditItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditItem.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditItem.Mask.EditMask = "dd-MM-yyyy";
            this.dateEditItem.Name = "dateEditItem";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // ScanPanelPriteno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 617);
            this.IconOptions.ShowIcon = false;
            this.Name = "ScanPanelPriteno";
            this.Text = "ScanPanelPriteno";
            ((System.ComponentModel.ISupportInitialize)(this.typDocEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notatkaSerwEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuIcons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoExEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTimeEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit11.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notatkaItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qualityPdfItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nipItemEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditItem.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #endregion
        /// <summary>
        /// InitializeComponent adds these editors to mainGrid.RepositoryItems together with local
        /// editors carrying the same Name values.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit currencyItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit notatkaItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit qualityPdfItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit nipItemEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dateEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
    }
}
