using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.UI;
using Common.Functions;
using Common.Enums;
using Common.IOHelper;
using Common.IOHelper.Events;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Printing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using DevExpress.XtraLayout;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraDataLayout;
using Common.Types;
using Meltalix.DB;

namespace Common.Stats.View.Modules {
    public class IloscEtatowUmowZlecenKadryReport : WykresBaseLoginFKPanel
    {
        private BarEditItem edit_okres;
        private System.ComponentModel.IContainer components;

        public IloscEtatowUmowZlecenKadryReport()
        {
            InitializeComponent();

            this.HideFilterPanel();
        }

        public override void CreateMenu(string module_name)
        {
            //filtry
            DevExpress.XtraBars.Ribbon.RibbonPageGroup group_filtry = base.CreateGroup(Stats.Langs.Stats.Filtry);
            base.CreateStaticItem(Stats.Langs.Stats.Okres + ":", group_filtry);
            this.edit_okres = base.CreateDateItem("", group_filtry, CustomDateTime.FirstMonthDay(DateTime.Today), false, true, 130);
            this.edit_okres.ImageIndex = 81;
            this.edit_okres.EditWidth = 180;

            base.CreateMenu(module_name);

            base.CreateButtonItem("Excel", eksport_group, 43, new ItemClickEventHandler(this.ExportExcel2_ItemClick), false, 70);
        }

        protected override void GenerateWykres()
        {
            base.GenerateWykres();

            if (this.program == null)
            {
                CommonDialogs.MessageBoxInfo("Zaloguj do programu księgowego");
                return;
            }

            Context.ShowWaiter("Pobieranie danych", "Proszę czekać");
            try
            {

            DateTime okres = CustomDateTime.FirstMonthDay((DateTime)this.edit_okres.EditValue);

            Meltalix.Data.Interfaces.IStatsFk sync_priteno = Common.FK.Core.StatsMain.InitStats(this.program);

            List<Meltalix.DB.Model.Kontrahenci> kontrachenci = Meltalix.DB.DataLoaders.LoadKontrahenci(this.Context.DbSession, true, false, TypPodmiotuDB.Firma);

            this.iloscEtatowUmowZlecenItemBindingSource.Clear();

            foreach (Meltalix.DB.Model.Kontrahenci k in kontrachenci)
            {
                IloscEtatowUmowZlecenItem item = new IloscEtatowUmowZlecenItem
                {
                    LoginFk = k.PritenoLogin,
                    Firma = k.Nazwa,
                    Opiekun = k.OpiekunKadry != null ? k.OpiekunKadry.FriendlyName() : string.Empty
                };

                Meltalix.DB.Model.PlatnosciKnt kwoty = this.Context.DbSession.Query<Meltalix.DB.Model.PlatnosciKnt>()
                    .FirstOrDefault(x => x.Kontrahenci.ID == k.ID
                                      && x.DataOd <= okres
                                      && x.DataDo >= okres
                                      && x.PlatnoscKntTyp == PlatnoscKntTyp.Obsluga_kadrowo_placowa);
                if (kwoty != null)
                {
                    item.KwotaZaEtat = kwoty.KwotaEtat;
                    item.KwotaZaWlascieciela = kwoty.Kwota;
                    item.KwotaZaZlecenie = kwoty.KwotaZlecenie;
                }

                string db = this.program.GetDatabaseName(k.PritenoLogin);
                if (!string.IsNullOrEmpty(db))
                {
                    Meltalix.Data.Items.KadryIloscPracUmowItem kadry = sync_priteno.GetKadryStat(db, okres);
                    if (kadry != null)
                    {
                        item.IloscEtatow = kadry.IloscPracownikow;
                        item.IloscUmowZlecen = kadry.IloscUmow;
                        item.Wlasciciele = kadry.Wlasciciele;
                    }

                    this.iloscEtatowUmowZlecenItemBindingSource.Add(item);
                }
            }
            }
            finally
            {
                Context.CloseWaiter();
            }
        }

        protected void ExportExcel2_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveFileHelper saver = new SaveFileHelper(String.Format("{0}", this.FrienldyNazwaModulu()));
            saver.AddFilter("Excel", new string[] { "xlsx" });
            saver.SaveFileOkEvent += this.Saver_SaveFileOkEvent;
            saver.Save();
        }

        private void Saver_SaveFileOkEvent(SaveFileOkEvent e)
        {
            if (this.ExportToExcel(e.FileName))
                CommonDialogs.MessageBoxInfo("Dane zostały wyeksporowane do pliku: " + e.FileName);
        }

        private bool ExportToExcel(string file)
        {
            try
            {
                this.reportView.ExportToXlsx(file);
                return true;
            }
            catch (Exception x)
            {
                CommonDialogs.MessageBoxError(x);
                return false;
            }
        }

        protected override void PrintWykres()
        {
            base.PrintWykres();
            this.reportView.PrintDialog();
        }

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Common.Stats.View.Modules.IloscEtatowUmowZlecenKadryReport));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.repordGrid = new Common.Types.CustomGridControl();
            this.iloscEtatowUmowZlecenItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportView = new Common.Types.CustomGridView();
            this.colFirma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoginFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpiekun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscEtatow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEtatySuma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscUmowZlecen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZleceniaSuma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWlasciciele = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWlascicieleSuma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.wykresPanel)).BeginInit();
            this.wykresPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repordGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iloscEtatowUmowZlecenItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // wykresPanel
            // 
            this.wykresPanel.Controls.Add(this.layoutControl2);
            this.wykresPanel.Size = new System.Drawing.Size(1064, 378);
            this.wykresPanel.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImageOptions.Image")));
            this.groupControl1.Size = new System.Drawing.Size(1064, 85);
            this.groupControl1.TabIndex = 1;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 702);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1096, 37);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(1096, 201);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.repordGrid);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new System.Drawing.Size(1064, 378);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // repordGrid
            // 
            this.repordGrid.DataSource = this.iloscEtatowUmowZlecenItemBindingSource;
            this.repordGrid.Location = new System.Drawing.Point(10, 10);
            this.repordGrid.MainView = this.reportView;
            this.repordGrid.MenuManager = this.ribbon;
            this.repordGrid.Name = "repordGrid";
            this.repordGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.repordGrid.Size = new System.Drawing.Size(1044, 358);
            this.repordGrid.TabIndex = 4;
            this.repordGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.reportView});
            // 
            // iloscEtatowUmowZlecenItemBindingSource
            // 
            this.iloscEtatowUmowZlecenItemBindingSource.DataSource = typeof(Common.Stats.View.Modules.IloscEtatowUmowZlecenItem);
            // 
            // reportView
            // 
            this.reportView.Appearance.FooterPanel.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.reportView.Appearance.FooterPanel.Options.UseFont = true;
            this.reportView.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.reportView.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.reportView.Appearance.GroupFooter.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.reportView.Appearance.GroupFooter.Options.UseFont = true;
            this.reportView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            this.reportView.Appearance.HeaderPanel.Options.UseFont = true;
            this.reportView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.reportView.Appearance.Row.Options.UseFont = true;
            this.reportView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFirma,
            this.colLoginFk,
            this.colOpiekun,
            this.colIloscEtatow,
            this.colEtatySuma,
            this.gridColumn1,
            this.colIloscUmowZlecen,
            this.gridColumn2,
            this.colZleceniaSuma,
            this.colWlasciciele,
            this.gridColumn3,
            this.colWlascicieleSuma});
            this.reportView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.reportView.GridControl = this.repordGrid;
            this.reportView.IndicatorWidth = 45;
            this.reportView.Name = "reportView";
            this.reportView.OptionsFind.AlwaysVisible = true;
            this.reportView.OptionsView.ShowAutoFilterRow = true;
            this.reportView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.reportView.OptionsView.ShowFooter = true;
            this.reportView.OptionsView.ShowGroupPanel = false;
            this.reportView.ShowFindRow = true;
            // 
            // colFirma
            // 
            this.colFirma.Caption = "Nazwa firmy";
            this.colFirma.FieldName = "Firma";
            this.colFirma.Name = "colFirma";
            this.colFirma.OptionsColumn.AllowEdit = false;
            this.colFirma.OptionsColumn.ReadOnly = true;
            this.colFirma.Visible = true;
            this.colFirma.VisibleIndex = 0;
            this.colFirma.Width = 116;
            // 
            // colLoginFk
            // 
            this.colLoginFk.FieldName = "LoginFk";
            this.colLoginFk.Name = "colLoginFk";
            this.colLoginFk.OptionsColumn.AllowEdit = false;
            this.colLoginFk.OptionsColumn.ReadOnly = true;
            this.colLoginFk.Visible = true;
            this.colLoginFk.VisibleIndex = 1;
            this.colLoginFk.Width = 108;
            // 
            // colOpiekun
            // 
            this.colOpiekun.Caption = "Opiekun";
            this.colOpiekun.FieldName = "Opiekun";
            this.colOpiekun.Name = "colOpiekun";
            this.colOpiekun.OptionsColumn.AllowEdit = false;
            this.colOpiekun.OptionsColumn.ReadOnly = true;
            this.colOpiekun.Visible = true;
            this.colOpiekun.VisibleIndex = 2;
            this.colOpiekun.Width = 113;
            // 
            // colIloscEtatow
            // 
            this.colIloscEtatow.AppearanceCell.Options.UseTextOptions = true;
            this.colIloscEtatow.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIloscEtatow.AppearanceHeader.Options.UseTextOptions = true;
            this.colIloscEtatow.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIloscEtatow.Caption = "Ilość etatów";
            this.colIloscEtatow.FieldName = "IloscEtatow";
            this.colIloscEtatow.Name = "colIloscEtatow";
            this.colIloscEtatow.OptionsColumn.AllowEdit = false;
            this.colIloscEtatow.OptionsColumn.ReadOnly = true;
            this.colIloscEtatow.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IloscEtatow", "{0:0.##}")});
            this.colIloscEtatow.Visible = true;
            this.colIloscEtatow.VisibleIndex = 3;
            this.colIloscEtatow.Width = 92;
            // 
            // colEtatySuma
            // 
            this.colEtatySuma.AppearanceCell.Options.UseTextOptions = true;
            this.colEtatySuma.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEtatySuma.Caption = "Kwota za etat";
            this.colEtatySuma.ColumnEdit = this.repositoryItemTextEdit1;
            this.colEtatySuma.FieldName = "KwotaZaEtat";
            this.colEtatySuma.Name = "colEtatySuma";
            this.colEtatySuma.OptionsColumn.AllowEdit = false;
            this.colEtatySuma.OptionsColumn.ReadOnly = true;
            this.colEtatySuma.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KwotaZaEtatyRazem", "{0:n2} zł")});
            this.colEtatySuma.Visible = true;
            this.colEtatySuma.VisibleIndex = 4;
            this.colEtatySuma.Width = 98;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "c2";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Kwota za etaty";
            this.gridColumn1.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn1.FieldName = "KwotaZaEtatyRazem";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            // 
            // colIloscUmowZlecen
            // 
            this.colIloscUmowZlecen.AppearanceCell.Options.UseTextOptions = true;
            this.colIloscUmowZlecen.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIloscUmowZlecen.AppearanceHeader.Options.UseTextOptions = true;
            this.colIloscUmowZlecen.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIloscUmowZlecen.Caption = "Ilość umów zleceń";
            this.colIloscUmowZlecen.FieldName = "IloscUmowZlecen";
            this.colIloscUmowZlecen.Name = "colIloscUmowZlecen";
            this.colIloscUmowZlecen.OptionsColumn.AllowEdit = false;
            this.colIloscUmowZlecen.OptionsColumn.ReadOnly = true;
            this.colIloscUmowZlecen.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IloscUmowZlecen", "{0:0.##}")});
            this.colIloscUmowZlecen.Visible = true;
            this.colIloscUmowZlecen.VisibleIndex = 6;
            this.colIloscUmowZlecen.Width = 125;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Kwota z umowę zlecenie";
            this.gridColumn2.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn2.FieldName = "KwotaZaZlecenie";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 7;
            // 
            // colZleceniaSuma
            // 
            this.colZleceniaSuma.AppearanceCell.Options.UseTextOptions = true;
            this.colZleceniaSuma.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZleceniaSuma.Caption = "Kwota za zlecenia/etaty";
            this.colZleceniaSuma.ColumnEdit = this.repositoryItemTextEdit1;
            this.colZleceniaSuma.FieldName = "KwotaZaZleceniaRazem";
            this.colZleceniaSuma.Name = "colZleceniaSuma";
            this.colZleceniaSuma.OptionsColumn.AllowEdit = false;
            this.colZleceniaSuma.OptionsColumn.ReadOnly = true;
            this.colZleceniaSuma.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KwotaZaZleceniaRazem", "{0:n2} zł")});
            this.colZleceniaSuma.Visible = true;
            this.colZleceniaSuma.VisibleIndex = 8;
            this.colZleceniaSuma.Width = 125;
            // 
            // colWlasciciele
            // 
            this.colWlasciciele.AppearanceCell.Options.UseTextOptions = true;
            this.colWlasciciele.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWlasciciele.AppearanceHeader.Options.UseTextOptions = true;
            this.colWlasciciele.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWlasciciele.Caption = "Właściciele";
            this.colWlasciciele.FieldName = "Wlasciciele";
            this.colWlasciciele.Name = "colWlasciciele";
            this.colWlasciciele.OptionsColumn.AllowEdit = false;
            this.colWlasciciele.OptionsColumn.ReadOnly = true;
            this.colWlasciciele.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Wlasciciele", "{0:0.##}")});
            this.colWlasciciele.Visible = true;
            this.colWlasciciele.VisibleIndex = 9;
            this.colWlasciciele.Width = 93;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Kwota za właściciela";
            this.gridColumn3.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn3.FieldName = "KwotaZaWlascieciela";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 10;
            // 
            // colWlascicieleSuma
            // 
            this.colWlascicieleSuma.AppearanceCell.Options.UseTextOptions = true;
            this.colWlascicieleSuma.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWlascicieleSuma.Caption = "Kwota za właścicieli/współprac.";
            this.colWlascicieleSuma.ColumnEdit = this.repositoryItemTextEdit1;
            this.colWlascicieleSuma.FieldName = "KwotaZaWlascicieliRazem";
            this.colWlascicieleSuma.Name = "colWlascicieleSuma";
            this.colWlascicieleSuma.OptionsColumn.AllowEdit = false;
            this.colWlascicieleSuma.OptionsColumn.ReadOnly = true;
            this.colWlascicieleSuma.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KwotaZaWlascicieliRazem", "{0:n2} zł")});
            this.colWlascicieleSuma.Visible = true;
            this.colWlascicieleSuma.VisibleIndex = 11;
            this.colWlascicieleSuma.Width = 131;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(1064, 378);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.repordGrid;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1050, 364);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // IloscEtatowUmowZlecenKadryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1096, 739);
            this.HelpUrl = "https://help.example/wiedza/raport-ilosc-etatow-umow-zlecen/";
            this.IconOptions.ShowIcon = false;
            this.Name = "IloscEtatowUmowZlecenKadryReport";
            this.Text = "XtraForm1";
            ((System.ComponentModel.ISupportInitialize)(this.wykresPanel)).EndInit();
            this.wykresPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repordGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iloscEtatowUmowZlecenItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private LayoutControl layoutControl2;
        private LayoutControlGroup Root;
        private CustomGridControl repordGrid;
        private CustomGridView reportView;
        private LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource iloscEtatowUmowZlecenItemBindingSource;
        private GridColumn colFirma;
        private GridColumn colLoginFk;
        private GridColumn colIloscEtatow;
        private GridColumn colIloscUmowZlecen;
        private GridColumn colOpiekun;
        private GridColumn colWlasciciele;
        private GridColumn colEtatySuma;
        private GridColumn colZleceniaSuma;
        private GridColumn colWlascicieleSuma;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    }
}
