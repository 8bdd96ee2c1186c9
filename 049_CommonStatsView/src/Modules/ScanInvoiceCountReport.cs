/*
 * Shows a bar chart of scanned document counts per date for a chosen date range and client, with a
 * total beneath it. CreateMenu builds the ribbon filter editors, and the DataOd, DataDo, Klient
 * and PokazOpisy properties read their values back. GenerateWykres checks the filters, then
 * CreateRaport fills the binding source that feeds the chart and keeps the items for CSV export.
 * The descriptions checkbox switches the point labels on and off, and the custom-draw handler sets
 * their text.
 */
using Common.Stats.Helper;
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Meltalix.DB.Model;
using Common.Enums;
using DevExpress.XtraLayout;
using Meltalix.DB;
using Common.UI;
using Common.Functions;
using Common.Types;

namespace Common.Stats.View.Modules
{
    public class ScanInvoiceCountReport : WykresBasePanel
    {
        BarEditItem edit_date_od;
        BarEditItem edit_date_do;
        BarEditItem firmaEditor;
        private BarEditItem pokazOpisyCheck;

        /// <summary>
        /// Returns the combo box text, including the "Wszyscy" entry as it stands; it is empty only
        /// before CreateMenu runs or when the value is cleared.
        /// </summary>
        private string Klient
        {
            get
            {
                if (firmaEditor == null)
                    return string.Empty;
                if (firmaEditor.EditValue == null)
                    return string.Empty;

                return firmaEditor.EditValue.ToString();
            }
        }

        /// <summary>
        /// Wybrany zakres dat od
        /// </summary>
        public DateTime? DataOd
        {
            get
            {
                if (edit_date_od == null)
                    return null;
                if (edit_date_od.EditValue == null)
                    return null;
                return Convert.ToDateTime(edit_date_od.EditValue);
            }
        }

        /// <summary>
        /// Wybrany zakres dat do
        /// </summary>
        public DateTime? DataDo
        {
            get
            {
                if (edit_date_do == null)
                    return null;
                if (edit_date_do.EditValue == null)
                    return null;
                return Convert.ToDateTime(edit_date_do.EditValue);
            }
        }

        /// <summary>
        /// Holds the last generated report rows. It stays null until a report succeeds, and
        /// ExportToCsv uses that null to refuse export.
        /// </summary>
        private List<StatystykaItem> statystykaItems;

        public bool PokazOpisy
        {
            get
            {
                if (this.pokazOpisyCheck == null)
                    return false;
                if (this.pokazOpisyCheck.EditValue == null)
                    return false;
                return Convert.ToBoolean(this.pokazOpisyCheck.EditValue);
            }
        }

        private IContainer components;
        private DevExpress.XtraCharts.ChartControl iloscDokChart;
        private BindingSource statystykaItemBindingSource;
        private LayoutControl layoutControl2;
        private KeyValueControl iloscFakturRazemLab;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem1;
    

        public ScanInvoiceCountReport()
        {
            InitializeComponent();
            HideFilterPanel();
        }

        public override void CreateMenu(string module_name)
        {
            var filtry_group = CreateGroup(Common.Stats.Langs.Stats.Filtry);
            CreateStaticItem(Common.Stats.Langs.Stats.ZakresDat, filtry_group);
            // The range defaults to the last 14 days. On a given day the start is that day minus
            // 14 days and the end is that day.
            edit_date_od = CreateDateItem(Meltalix.Lang.MainLang.Od + " ", filtry_group, DateTime.Today.AddDays(-14), false, false, 130);
            edit_date_od.ImageIndex = 81;

            edit_date_do = CreateDateItem(Meltalix.Lang.MainLang.Do + " ", filtry_group, DateTime.Today, false, false, 130);
            edit_date_do.ImageIndex = 81;
            CreateStaticItem("     ", filtry_group);

            // "Wszyscy" is placed first so it is the default selection; each client's PritenoLogin
            // follows in loader order.
            var source = new List<string> { "Wszyscy" };
            source.AddRange(Meltalix.DB.DataLoaders.LoadKontrahenci(Context.DbSession)
                .Select(w => w.PritenoLogin).ToList());

            firmaEditor = CreateComboBoxItem($"{Common.Stats.Langs.Stats.Firma}:", filtry_group, source);
            firmaEditor.EditValue = "Wszyscy";

            this.pokazOpisyCheck = this.CreateCheckBoxItem(Common.Stats.Langs.Stats.PokazOpisy, filtry_group);
            this.pokazOpisyCheck.EditValue = false;
            this.pokazOpisyCheck.EditValueChanged += PokazOpisyCheck_EditValueChanged;

            // The CSV button is added only after the base menu is created, into the inherited
            // eksport_group.
            base.CreateMenu(module_name);
            CreateButtonItem("CSV", eksport_group, 43, ExportExcel_ItemClick);
        }

        
        /// <summary>
        /// Only toggles label visibility on the first series. The label text itself comes from
        /// IloscDokChart_CustomDrawSeriesPoint.
        /// </summary>
        private void PokazOpisyCheck_EditValueChanged(object sender, EventArgs e)
        {
            iloscDokChart.Series[0].LabelsVisibility = (PokazOpisy == true) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// The base export runs first. The method returns false when no report has been generated,
        /// so there is nothing to write.
        /// </summary>
        protected override bool ExportToCsv(string file_name)
        {
            base.ExportToCsv(file_name);

            if (statystykaItems == null)
                return false;
            var export = new ExportStatToExcel();
            export.ExportIloscDok(file_name, statystykaItems);
            return true;
        }

        /// <summary>
        /// Collects every failed check into one message, so a single error dialog lists all
        /// problems at once.
        /// </summary>
        private bool ValidFilters()
        {
            var result = true;
            var msg = String.Empty;

            if (string.IsNullOrEmpty(Klient))
            {
                msg += Common.Stats.Langs.Stats.WybierzKlienta + "\n";
                result = false;
            }

            if(!DataOd.HasValue || !DataDo.HasValue)
            {
                msg += Common.Stats.Langs.Stats.WprowadzDateOdDo + "\n";
                result = false;
            }

            if(!string.IsNullOrEmpty(msg))
                Common.UI.CommonDialogs.MessageBoxError(msg);

            return result;
        }

        protected override void LoadData()
        {
            base.LoadData();
        }

        /// <summary>
        /// Relies on ValidFilters having confirmed both dates, because DataOd.Value and
        /// DataDo.Value would throw if either were null. The total is the sum of the counts: rows
        /// of 3 and 5 give "8".
        /// </summary>
        private void CreateRaport()
        {
            var stat = new IloscZeskanowanychDokStatystyka(Context.DbSession);
            stat.DoAnalize(DataOd.Value, DataDo.Value, Klient);
            statystykaItems = stat.StatystykaItems;
            statystykaItemBindingSource.DataSource = stat.StatystykaItems;
            iloscFakturRazemLab.Value = stat.StatystykaItems.Sum(a => a.IloscDokMeltalix).ToString();
        }

        /// <summary>
        /// Validation comes before the base call, so nothing is regenerated when a filter is
        /// missing. Any exception from building the report is shown in a dialog instead of
        /// escaping.
        /// </summary>
        protected override void GenerateWykres()
        {
            if(!ValidFilters())
                return;
            base.GenerateWykres();

            try
            {
                CreateRaport();
            }
            catch(Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        protected override void PrintWykres()
        {
            base.PrintWykres();
            this.iloscDokChart.ShowPrintPreview();
        }

        /// <summary>
        /// Replaces the label with the date, a line break and the count, but only when the point's
        /// Tag is exactly a StatystykaItem.
        /// </summary>
        private void IloscDokChart_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            var point = e.SeriesPoint;
            if (point.Tag.GetType() == typeof(StatystykaItem))
            {
                var item = (StatystykaItem)point.Tag;
                string text =
                    Converters.DateToString(item.DataZdarzenia) + "\r\n" +
                    Common.Stats.Langs.Stats.Ilosc_dok + " = " + item.IloscDokMeltalix.ToString();
                e.LabelText = text;
                                    
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the chart to the binding source, with DataZdarzenia as the date argument and
        /// IloscDokMeltalix as the bar value. Labels start hidden to match the checkbox default of
        /// false.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanInvoiceCountReport));
            this.iloscDokChart = new DevExpress.XtraCharts.ChartControl();
            this.statystykaItemBindingSource = new BindingSource();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.iloscFakturRazemLab = new KeyValueControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.wykresPanel)).BeginInit();
            this.wykresPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iloscDokChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statystykaItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // wykresPanel
            // 
            this.wykresPanel.Controls.Add(this.layoutControl2);
            this.wykresPanel.Size = new System.Drawing.Size(1064, 448);
            this.wykresPanel.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.CaptionImageOptions.Image = global::Common.Stats.View.Properties.Resources.filtr;
            this.groupControl1.Size = new System.Drawing.Size(1064, 85);
            this.groupControl1.TabIndex = 1;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 772);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1096, 37);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(1096, 201);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // iloscDokChart
            // 
            this.iloscDokChart.DataSource = this.statystykaItemBindingSource;
            xyDiagram1.AxisX.Label.DXFont = new DevExpress.Drawing.DXFont("Nunito", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))));
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Label.DXFont = new DevExpress.Drawing.DXFont("Nunito", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))));
            xyDiagram1.AxisY.Title.Text = "Ilość faktur";
            xyDiagram1.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.Default;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.iloscDokChart.Diagram = xyDiagram1;
            this.iloscDokChart.Legend.DXFont = new DevExpress.Drawing.DXFont("Nunito", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))));
            this.iloscDokChart.Legend.LegendID = -1;
            this.iloscDokChart.Legend.Name = "Default Legend";
            this.iloscDokChart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.iloscDokChart.Location = new System.Drawing.Point(16, 16);
            this.iloscDokChart.Name = "iloscDokChart";
            series1.ArgumentDataMember = "DataZdarzenia";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            sideBySideBarSeriesLabel1.Position = DevExpress.XtraCharts.BarSeriesLabelPosition.Top;
            series1.Label = sideBySideBarSeriesLabel1;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series1.Name = "Meltalix";
            series1.SeriesID = 0;
            series1.ValueDataMembersSerializable = "IloscDokMeltalix";
            sideBySideBarSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(136)))), ((int)(((byte)(208)))));
            sideBySideBarSeriesView1.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Gradient;
            series1.View = sideBySideBarSeriesView1;
            this.iloscDokChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.iloscDokChart.Size = new System.Drawing.Size(1032, 384);
            this.iloscDokChart.TabIndex = 1;
            chartTitle1.DXFont = new DevExpress.Drawing.DXFont("Ubuntu", 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))));
            chartTitle1.Text = "Ilość zeskanowanych faktur";
            chartTitle1.TitleID = 0;
            this.iloscDokChart.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
        chartTitle1});
            this.iloscDokChart.CustomDrawSeriesPoint += new DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(this.IloscDokChart_CustomDrawSeriesPoint);
            // 
            // statystykaItemBindingSource
            // 
            this.statystykaItemBindingSource.DataSource = typeof(Common.Stats.StatystykaItem);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.iloscFakturRazemLab);
            this.layoutControl2.Controls.Add(this.iloscDokChart);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new System.Drawing.Size(1064, 448);
            this.layoutControl2.TabIndex = 2;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // iloscFakturRazemLab
            // 
            this.iloscFakturRazemLab.HideIcon = true;
            this.iloscFakturRazemLab.Icon = ((System.Drawing.Image)(resources.GetObject("iloscFakturRazemLab.Icon")));
            this.iloscFakturRazemLab.Key = "Ilość faktur łącznie:";
            this.iloscFakturRazemLab.Location = new System.Drawing.Point(16, 406);
            this.iloscFakturRazemLab.Name = "iloscFakturRazemLab";
            this.iloscFakturRazemLab.Size = new System.Drawing.Size(280, 26);
            this.iloscFakturRazemLab.TabIndex = 4;
            this.iloscFakturRazemLab.Value = "0";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1064, 448);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.iloscDokChart;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1038, 390);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.iloscFakturRazemLab;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 390);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(286, 32);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(286, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(286, 32);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(286, 390);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(752, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ScanInvoiceCountReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1096, 809);
            this.HelpUrl = "https://help.example/wiedza/raport-ilosci-zeskanowanych-faktur/";
            this.IconOptions.ShowIcon = false;
            this.Name = "ScanInvoiceCountReport";
            this.Text = "ScanInvoiceCountReport";
            ((System.ComponentModel.ISupportInitialize)(this.wykresPanel)).EndInit();
            this.wykresPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iloscDokChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statystykaItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
