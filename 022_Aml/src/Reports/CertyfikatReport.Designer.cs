using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Aml.Reports
{
    public partial class CertyfikatReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        private DevExpress.XtraReports.UI.XRLabel imieNazLabel;
        private DevExpress.XtraReports.UI.XRLabel certNrLabel;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell nazwaFirmyCell;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell ulicaCell;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell miejscowoscCell;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell nipCell;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell krsCell;
        private DevExpress.XtraReports.UI.XRLabel dataWystLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static DXFont PlFont(float size, DXFontStyle style)
        {
            return new DXFont("Arial", size, style, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(238))) });
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertyfikatReport));
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.imieNazLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.certNrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.nazwaFirmyCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ulicaCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.miejscowoscCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.nipCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.krsCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            this.dataWystLabel = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.dataWystLabel});
            this.TopMargin.HeightF = 385.4167F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 81.25F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.certNrLabel,
            this.imieNazLabel});
            this.Detail.HeightF = 414.5833F;
            this.Detail.Name = "Detail";
            // 
            // imieNazLabel
            // 
            this.imieNazLabel.Font = PlFont(15.75F, DXFontStyle.Bold);
            this.imieNazLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 67.29164F);
            this.imieNazLabel.Multiline = true;
            this.imieNazLabel.Name = "imieNazLabel";
            this.imieNazLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.imieNazLabel.SizeF = new System.Drawing.SizeF(627F, 32.37498F);
            this.imieNazLabel.StylePriority.UseFont = false;
            this.imieNazLabel.StylePriority.UseTextAlignment = false;
            this.imieNazLabel.Text = "imieNazLabel";
            this.imieNazLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // certNrLabel
            // 
            this.certNrLabel.Font = PlFont(14.25F, DXFontStyle.Regular);
            this.certNrLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 21.45831F);
            this.certNrLabel.Multiline = true;
            this.certNrLabel.Name = "certNrLabel";
            this.certNrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.certNrLabel.SizeF = new System.Drawing.SizeF(627F, 23F);
            this.certNrLabel.StylePriority.UseFont = false;
            this.certNrLabel.StylePriority.UseTextAlignment = false;
            this.certNrLabel.Text = "certNrLabel";
            this.certNrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(20.41667F, 123.9583F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow5});
            this.xrTable1.SizeF = new System.Drawing.SizeF(606.5833F, 175F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.nazwaFirmyCell});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.7280081802781564D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = PlFont(14.25F, DXFontStyle.Regular);
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Nazwa instytucji:";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1.Weight = 0.49934907157775565D;
            // 
            // nazwaFirmyCell
            // 
            this.nazwaFirmyCell.Font = PlFont(11.25F, DXFontStyle.Bold);
            this.nazwaFirmyCell.Multiline = true;
            this.nazwaFirmyCell.Name = "nazwaFirmyCell";
            this.nazwaFirmyCell.StylePriority.UseFont = false;
            this.nazwaFirmyCell.StylePriority.UseTextAlignment = false;
            this.nazwaFirmyCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.nazwaFirmyCell.Weight = 1.5006509284222442D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.ulicaCell});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.7280081802781648D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = PlFont(14.25F, DXFontStyle.Regular);
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "Ulica:";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell3.Weight = 0.49934897265528844D;
            // 
            // ulicaCell
            // 
            this.ulicaCell.Font = PlFont(11.25F, DXFontStyle.Bold);
            this.ulicaCell.Multiline = true;
            this.ulicaCell.Name = "ulicaCell";
            this.ulicaCell.StylePriority.UseFont = false;
            this.ulicaCell.StylePriority.UseTextAlignment = false;
            this.ulicaCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ulicaCell.Weight = 1.5006510273447116D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.miejscowoscCell});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.7280081802781646D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = PlFont(14.25F, DXFontStyle.Regular);
            this.xrTableCell5.Multiline = true;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "Miejscowość:";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell5.Weight = 0.49934907157775565D;
            // 
            // miejscowoscCell
            // 
            this.miejscowoscCell.Font = PlFont(11.25F, DXFontStyle.Bold);
            this.miejscowoscCell.Multiline = true;
            this.miejscowoscCell.Name = "miejscowoscCell";
            this.miejscowoscCell.StylePriority.UseFont = false;
            this.miejscowoscCell.StylePriority.UseTextAlignment = false;
            this.miejscowoscCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.miejscowoscCell.Weight = 1.5006509284222442D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.nipCell});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.7280081891649834D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Font = PlFont(14.25F, DXFontStyle.Regular);
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "NIP:";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell7.Weight = 0.49934907157775565D;
            // 
            // nipCell
            // 
            this.nipCell.Font = PlFont(11.25F, DXFontStyle.Bold);
            this.nipCell.Multiline = true;
            this.nipCell.Name = "nipCell";
            this.nipCell.StylePriority.UseFont = false;
            this.nipCell.StylePriority.UseTextAlignment = false;
            this.nipCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.nipCell.Weight = 1.5006509284222442D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9,
            this.krsCell});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.7280081854092393D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Font = PlFont(14.25F, DXFontStyle.Regular);
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "KRS:";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell9.Weight = 0.49934907157775565D;
            // 
            // krsCell
            // 
            this.krsCell.Font = PlFont(11.25F, DXFontStyle.Bold);
            this.krsCell.Multiline = true;
            this.krsCell.Name = "krsCell";
            this.krsCell.StylePriority.UseFont = false;
            this.krsCell.StylePriority.UseTextAlignment = false;
            this.krsCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.krsCell.Weight = 1.5006509284222442D;
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.DataSource = typeof(Aml.Items.CertData);
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // dataWystLabel
            // 
            this.dataWystLabel.Font = new DXFont("Arial", 14.25F);
            this.dataWystLabel.LocationFloat = new DevExpress.Utils.PointFloat(292.7083F, 101F);
            this.dataWystLabel.Multiline = true;
            this.dataWystLabel.Name = "dataWystLabel";
            this.dataWystLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.dataWystLabel.SizeF = new System.Drawing.SizeF(306.5833F, 27.16669F);
            this.dataWystLabel.StylePriority.UseFont = false;
            this.dataWystLabel.StylePriority.UseTextAlignment = false;
            this.dataWystLabel.Text = "Data wystawienia: ------";
            this.dataWystLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // CertyfikatReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.objectDataSource1});
            this.DataSource = this.objectDataSource1;
            this.Font = new DXFont("Arial", 9.75F);
            this.Margins = new DXMargins(100F, 100F, 385F, 81F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DXPaperKind.A4;
            this.Version = "20.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
