/*
 * Produces the same kind of tax-office letter as the PIT-36 report, but for a CzynnyZalVatEuItem,
 * with a fixed centered title and a period in place of the year and form type. The constructor
 * fills the header labels after InitializeComponent, then rewrites the resource RTF body,
 * replacing its [US] and [okres] markers. The header controls sit in a ReportHeader band, so
 * DevExpress prints them once per report rather than on every page.
 */
using Common.CRM.Items;
using Common.Functions;
using DevExpress.XtraRichEdit;
using Meltalix.DB;
using System;
using System.Collections.Generic;
using System.Text;

namespace Common.CRM.View.Reports
{
    public class CzynnyZalVatEuReport : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel usNazwaLabel;
        private DevExpress.XtraReports.UI.XRLabel dataMiejscLabel;
        private DevExpress.XtraReports.UI.XRLabel daneKlientaLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRRichText trescText;

        public CzynnyZalVatEuReport(CzynnyZalVatEuItem item)
        {
            InitializeComponent();

            this.daneKlientaLabel.Text = item.Klient.ToAdress();
            this.daneKlientaLabel.Text += $"\nNIP: {item.Klient.NIP}";
            this.dataMiejscLabel.Text = $"{item.Miejscowosc}, dn. {item.DzienRaportu:dd.MM.yyyy} r.";
            this.usNazwaLabel.Text = $"Naczelnik {item.UrzadSkarbowy}";

            using (var richEditServer = new RichEditDocumentServer())
            {
                richEditServer.RtfText = this.trescText.Rtf;
                // The period text is the month name from GetMonthName followed by the year. Both
                // inserted values go through RtfValue.Escape before entering the raw RTF.
                this.trescText.Rtf = richEditServer.RtfText
                                                    .Replace("[US]", RtfValue.Escape(item.UrzadSkarbowy))
                                                    .Replace("[okres]", RtfValue.Escape($"{item.Okres.GetMonthName()} {item.Okres.Year}"));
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CzynnyZalVatEuReport));
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.daneKlientaLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.dataMiejscLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.usNazwaLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.trescText = new DevExpress.XtraReports.UI.XRRichText();
            ((System.ComponentModel.ISupportInitialize)(this.trescText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.trescText});
            this.Detail.HeightF = 273.375F;
            this.Detail.Name = "Detail";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.usNazwaLabel,
            this.dataMiejscLabel,
            this.daneKlientaLabel});
            this.ReportHeader.HeightF = 261.5F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // daneKlientaLabel
            // 
            this.daneKlientaLabel.LocationFloat = new DevExpress.Utils.PointFloat(10.0001F, 10.00001F);
            this.daneKlientaLabel.Multiline = true;
            this.daneKlientaLabel.Name = "daneKlientaLabel";
            this.daneKlientaLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.daneKlientaLabel.SizeF = new System.Drawing.SizeF(255.2083F, 111.25F);
            this.daneKlientaLabel.Text = "daneKlientaLabel";
            // 
            // dataMiejscLabel
            // 
            this.dataMiejscLabel.LocationFloat = new DevExpress.Utils.PointFloat(384.7916F, 10.00001F);
            this.dataMiejscLabel.Multiline = true;
            this.dataMiejscLabel.Name = "dataMiejscLabel";
            this.dataMiejscLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.dataMiejscLabel.SizeF = new System.Drawing.SizeF(255.2083F, 23F);
            this.dataMiejscLabel.StylePriority.UseTextAlignment = false;
            this.dataMiejscLabel.Text = "dataMiejscLabel";
            this.dataMiejscLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // usNazwaLabel
            // 
            this.usNazwaLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.usNazwaLabel.LocationFloat = new DevExpress.Utils.PointFloat(299.3749F, 131.2083F);
            this.usNazwaLabel.Multiline = true;
            this.usNazwaLabel.Name = "usNazwaLabel";
            this.usNazwaLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.usNazwaLabel.SizeF = new System.Drawing.SizeF(340.625F, 41.74998F);
            this.usNazwaLabel.StylePriority.UseFont = false;
            this.usNazwaLabel.StylePriority.UseTextAlignment = false;
            this.usNazwaLabel.Text = "usNazwaLabel";
            this.usNazwaLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 219.75F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(650F, 31.74997F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Czynny żal";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // trescText
            // 
            this.trescText.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.trescText.LocationFloat = new DevExpress.Utils.PointFloat(10.0001F, 0F);
            this.trescText.Name = "trescText";
            this.trescText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.trescText.SerializableRtfString = resources.GetString("trescText.SerializableRtfString");
            this.trescText.SizeF = new System.Drawing.SizeF(629.9998F, 273.375F);
            // 
            // CzynnyZalVatEuReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.ReportHeader});
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Version = "20.1";
            ((System.ComponentModel.ISupportInitialize)(this.trescText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
