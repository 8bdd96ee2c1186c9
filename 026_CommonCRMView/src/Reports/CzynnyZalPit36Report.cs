/*
 * Builds a printable letter to a tax office from a CzynnyZalPit36Item. The header labels get the
 * client address with NIP, the place and date, and the office name. The body is an RTF template
 * loaded from resources, and the constructor swaps its bracketed placeholders for item values.
 * InitializeComponent must run first so the labels and template exist before they are filled.
 */
using Common.CRM.Items;
using DevExpress.XtraRichEdit;
using Meltalix.DB;
using System;
using System.Collections.Generic;
using System.Text;

namespace Common.CRM.View.Reports
{
    public class CzynnyZalPit36Report : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel daneKlientaLabel;
        private DevExpress.XtraReports.UI.XRLabel dataMiejscLabel;
        private DevExpress.XtraReports.UI.XRLabel usNazwaLabel;
        private DevExpress.XtraReports.UI.XRRichText trescText;

        public CzynnyZalPit36Report(CzynnyZalPit36Item item)
        {
            InitializeComponent();

            // The ToAdress output is written first and the NIP line is appended after a newline;
            // the label is multiline so both lines show.
            this.daneKlientaLabel.Text = item.Klient.ToAdress();
            this.daneKlientaLabel.Text += $"\nNIP: {item.Klient.NIP}";
            this.dataMiejscLabel.Text = $"{item.Miejscowosc}, dn. {item.DzienRaportu:dd.MM.yyyy} r.";
            this.usNazwaLabel.Text = $"Naczelnik {item.UrzadSkarbowy}";

            // The designer RTF is loaded into a document server and read back, and the
            // placeholders are replaced in that regenerated string. A null TypFormularza becomes
            // an empty string instead of leaving the marker in the text.
            using (var richEditServer = new RichEditDocumentServer())
            {
                richEditServer.RtfText = this.trescText.Rtf;
                this.trescText.Rtf = richEditServer.RtfText
                                                    .Replace("[US]", RtfValue.Escape(item.UrzadSkarbowy))
                                                    .Replace("[rok]", $"{item.RokZeznania}")
                                                    .Replace("[formularz]", item.TypFormularza ?? "");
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CzynnyZalPit36Report));
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.daneKlientaLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.dataMiejscLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.usNazwaLabel = new DevExpress.XtraReports.UI.XRLabel();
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
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.daneKlientaLabel,
            this.dataMiejscLabel,
            this.usNazwaLabel});
            this.PageHeader.HeightF = 206.0417F;
            this.PageHeader.Name = "PageHeader";
            // 
            // daneKlientaLabel
            // 
            this.daneKlientaLabel.LocationFloat = new DevExpress.Utils.PointFloat(10.0001F, 0F);
            this.daneKlientaLabel.Multiline = true;
            this.daneKlientaLabel.Name = "daneKlientaLabel";
            this.daneKlientaLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.daneKlientaLabel.SizeF = new System.Drawing.SizeF(255.2083F, 111.25F);
            this.daneKlientaLabel.Text = "daneKlientaLabel";
            // 
            // dataMiejscLabel
            // 
            this.dataMiejscLabel.LocationFloat = new DevExpress.Utils.PointFloat(384.7916F, 0F);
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
            this.usNazwaLabel.LocationFloat = new DevExpress.Utils.PointFloat(299.3749F, 121.2083F);
            this.usNazwaLabel.Multiline = true;
            this.usNazwaLabel.Name = "usNazwaLabel";
            this.usNazwaLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.usNazwaLabel.SizeF = new System.Drawing.SizeF(340.625F, 41.74998F);
            this.usNazwaLabel.StylePriority.UseFont = false;
            this.usNazwaLabel.StylePriority.UseTextAlignment = false;
            this.usNazwaLabel.Text = "usNazwaLabel";
            this.usNazwaLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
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
            // CzynnyZalPit36Report
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.PageHeader});
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Version = "20.1";
            ((System.ComponentModel.ISupportInitialize)(this.trescText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
