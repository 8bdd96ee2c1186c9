using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Common.Stats.View;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Common.Stats.View.Modules
{
    partial class PorownaniePracKadryWykres
    {
        private IContainer components;
        private ChartControl statChart;
        private BindingSource porownaniePracownikowKadryItemBindingSource;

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
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PorownaniePracKadryWykres));
            DevExpress.XtraCharts.XYDiagram xyDiagram4 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series33 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView17 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.Series series34 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView18 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.Series series35 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView19 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.Series series36 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.ChartTitle chartTitle4 = new DevExpress.XtraCharts.ChartTitle();
            this.statChart = new DevExpress.XtraCharts.ChartControl();
            this.porownaniePracownikowKadryItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.wykresPanel)).BeginInit();
            this.wykresPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.porownaniePracownikowKadryItemBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // wykresPanel
            // 
            this.wykresPanel.Controls.Add(this.statChart);
            this.wykresPanel.Size = new System.Drawing.Size(1064, 244);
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 568);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1096, 37);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(1096, 201);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // statChart
            // 
            this.statChart.DataSource = this.porownaniePracownikowKadryItemBindingSource;
            xyDiagram4.AxisX.Label.DXFont = new DevExpress.Drawing.DXFont("Nunito", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Pixel, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            xyDiagram4.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram4.AxisY.Label.DXFont = new DevExpress.Drawing.DXFont("Nunito", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Pixel, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            xyDiagram4.AxisY.VisibleInPanesSerializable = "-1";
            this.statChart.Diagram = xyDiagram4;
            this.statChart.Dock = DockStyle.Fill;
            this.statChart.Legend.DXFont = new DevExpress.Drawing.DXFont("Nunito", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Pixel, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.statChart.Legend.LegendID = -1;
            this.statChart.Legend.Name = "Default Legend";
            this.statChart.Legend.Title.DXFont = new DevExpress.Drawing.DXFont("Ubuntu", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Pixel, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.statChart.Location = new System.Drawing.Point(0, 0);
            this.statChart.Name = "statChart";
            series33.ArgumentDataMember = "Opiekun";
            sideBySideBarSeriesLabel1.DXFont = new DevExpress.Drawing.DXFont("Nunito", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Pixel, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            series33.Label = sideBySideBarSeriesLabel1;
            series33.Name = "Pracownicy";
            series33.SeriesID = 0;
            series33.ValueDataMembersSerializable = "IloscPracownikow";
            sideBySideBarSeriesView17.Color = System.Drawing.Color.FromArgb(124, 181, 236);
            series33.View = sideBySideBarSeriesView17;
            series34.ArgumentDataMember = "Opiekun";
            series34.Name = "Umowy zlecenie";
            series34.SeriesID = 1;
            series34.ValueDataMembersSerializable = "IloscUmow";
            sideBySideBarSeriesView18.Color = System.Drawing.Color.FromArgb(67, 67, 72);
            series34.View = sideBySideBarSeriesView18;
            series35.ArgumentDataMember = "Opiekun";
            series35.Name = "Klienci";
            series35.SeriesID = 2;
            series35.ValueDataMembersSerializable = "IloscFirm";
            sideBySideBarSeriesView19.Color = System.Drawing.Color.FromArgb(144, 237, 125);
            series35.View = sideBySideBarSeriesView19;
            series36.ArgumentDataMember = "Opiekun";
            series36.Name = "Właściciele";
            series36.SeriesID = 3;
            series36.ValueDataMembersSerializable = "Wlasciciele";
            this.statChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series33,
        series34,
        series35,
        series36};
            this.statChart.Size = new System.Drawing.Size(1064, 244);
            this.statChart.TabIndex = 0;
            chartTitle4.DXFont = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 18F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Pixel, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            chartTitle4.Text = "Porównanie pracowników kadry";
            chartTitle4.TitleID = 0;
            this.statChart.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
        chartTitle4});
            // 
            // porownaniePracownikowKadryItemBindingSource
            // 
            this.porownaniePracownikowKadryItemBindingSource.DataSource = typeof(PorownaniePracownikowKadryItem);
            // 
            // PorownaniePracKadryWykres
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1096, 605);
            this.HelpUrl = "https://pomoc.example/wiedza/raport-porownanie-pracownikow-kadry/";
            this.IconOptions.ShowIcon = false;
            this.Name = "PorownaniePracKadryWykres";
            this.Text = "PorownaniePracKadryWykres";
            ((System.ComponentModel.ISupportInitialize)(this.wykresPanel)).EndInit();
            this.wykresPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.porownaniePracownikowKadryItemBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
