using System.Windows.Forms;

namespace Meltalix.Dashboard
{
    partial class DashboardView
    {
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
            components = new System.ComponentModel.Container();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer12 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer13 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer14 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer1 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer2 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer3 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer4 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer widgetDockingContainer5 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
            klienciChartViewDocument = new DevExpress.XtraBars.Docking2010.Views.Widget.Document();
            inBoxViewDocument = new DevExpress.XtraBars.Docking2010.Views.Widget.Document();
            grafikViewDocument = new DevExpress.XtraBars.Docking2010.Views.Widget.Document();
            rssDashboardViewDocument = new DevExpress.XtraBars.Docking2010.Views.Widget.Document();
            tipMainViewDocument = new DevExpress.XtraBars.Docking2010.Views.Widget.Document();
            documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(components);
            widgetView1 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView();
            columnDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            columnDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            columnDefinition3 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            rowDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            rowDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            stackGroup1 = new DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup();
            stackGroup2 = new DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup();
            stackGroup3 = new DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup();
            defaultBarAndDockingController1 = new DevExpress.XtraBars.DefaultBarAndDockingController(components);
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)klienciChartViewDocument).BeginInit();
            ((System.ComponentModel.ISupportInitialize)inBoxViewDocument).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grafikViewDocument).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rssDashboardViewDocument).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tipMainViewDocument).BeginInit();
            ((System.ComponentModel.ISupportInitialize)documentManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)widgetView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)columnDefinition1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)columnDefinition2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)columnDefinition3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rowDefinition1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rowDefinition2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stackGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stackGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stackGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)defaultBarAndDockingController1.Controller).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).BeginInit();
            SuspendLayout();
            // 
            // klienciChartViewDocument
            // 
            klienciChartViewDocument.Caption = "Twoi klienci";
            klienciChartViewDocument.ControlName = "KlienciChartView";
            klienciChartViewDocument.ControlTypeName = "Meltalix.Dashboard.Controls.KlienciChartView";
            klienciChartViewDocument.FreeLayoutWidth.UnitValue = 1.4207119741100325D;
            // 
            // inBoxViewDocument
            // 
            inBoxViewDocument.Caption = "Aktywność klienta";
            inBoxViewDocument.ControlName = "InBoxView";
            inBoxViewDocument.ControlTypeName = "Meltalix.Dashboard.Controls.InBoxView";
            inBoxViewDocument.FreeLayoutWidth.UnitValue = 0.5555555555555556D;
            inBoxViewDocument.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.False;
            // 
            // grafikViewDocument
            // 
            grafikViewDocument.Caption = "Grafik";
            grafikViewDocument.ControlName = "GrafikView";
            grafikViewDocument.ControlTypeName = "Meltalix.Dashboard.Controls.GrafikView";
            grafikViewDocument.FreeLayoutWidth.UnitValue = 1.4444444444444444D;
            // 
            // rssDashboardViewDocument
            // 
            rssDashboardViewDocument.Caption = "Kanały RSS";
            rssDashboardViewDocument.ControlName = "RssDashboardView";
            rssDashboardViewDocument.ControlTypeName = "Meltalix.Dashboard.Controls.RssDashboardView";
            rssDashboardViewDocument.FreeLayoutHeight.UnitValue = 1.4149028377277375D;
            rssDashboardViewDocument.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.False;
            // 
            // tipMainViewDocument
            // 
            tipMainViewDocument.Caption = "Wskazówki";
            tipMainViewDocument.ControlName = "TipMainView";
            tipMainViewDocument.ControlTypeName = "Meltalix.Dashboard.Controls.TipMainView";
            tipMainViewDocument.FreeLayoutHeight.UnitValue = 0.5850971622722624D;
            tipMainViewDocument.Properties.AllowDragging = DevExpress.Utils.DefaultBoolean.False;
            tipMainViewDocument.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.False;
            tipMainViewDocument.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.False;
            // 
            // documentManager1
            // 
            documentManager1.ContainerControl = this;
            documentManager1.View = widgetView1;
            documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] { widgetView1 });
            // 
            // widgetView1
            // 
            widgetView1.AllowDocumentStateChangeAnimation = DevExpress.Utils.DefaultBoolean.True;
            widgetView1.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
            widgetView1.Appearance.Options.UseFont = true;
            widgetView1.AppearanceActiveDocumentCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
            widgetView1.AppearanceActiveDocumentCaption.Options.UseFont = true;
            widgetView1.AppearanceDocumentCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
            widgetView1.AppearanceDocumentCaption.Options.UseFont = true;
            widgetView1.Columns.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition[] { columnDefinition1, columnDefinition2, columnDefinition3 });
            widgetView1.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] { inBoxViewDocument, rssDashboardViewDocument, tipMainViewDocument, klienciChartViewDocument, grafikViewDocument });
            widgetView1.FreeLayoutProperties.EnableStickySplitters = DevExpress.Utils.DefaultBoolean.True;
            widgetView1.FreeLayoutProperties.FreeLayoutItems.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.Document[] { inBoxViewDocument, rssDashboardViewDocument, tipMainViewDocument, klienciChartViewDocument, grafikViewDocument });
            widgetView1.FreeLayoutProperties.ItemDragStyle = DevExpress.XtraBars.Docking2010.Views.Widget.ItemDragStyle.FullItem;
            widgetView1.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.FreeLayout;
            widgetView1.Orientation = Orientation.Horizontal;
            widgetDockingContainer12.Element = klienciChartViewDocument;
            widgetDockingContainer12.Size.Width.UnitValue = 1.4207119741100325D;
            widgetDockingContainer13.Element = inBoxViewDocument;
            widgetDockingContainer13.Size.Width.UnitValue = 0.5555555555555556D;
            widgetDockingContainer14.Element = grafikViewDocument;
            widgetDockingContainer14.Size.Width.UnitValue = 1.4444444444444444D;
            widgetDockingContainer1.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] { widgetDockingContainer13, widgetDockingContainer14 });
            widgetDockingContainer2.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] { widgetDockingContainer12, widgetDockingContainer1 });
            widgetDockingContainer2.Orientation = Orientation.Vertical;
            widgetDockingContainer2.Size.Width.UnitValue = 1.534804753820034D;
            widgetDockingContainer4.Element = rssDashboardViewDocument;
            widgetDockingContainer4.Size.Height.UnitValue = 1.4149028377277375D;
            widgetDockingContainer5.Element = tipMainViewDocument;
            widgetDockingContainer5.Size.Height.UnitValue = 0.5850971622722624D;
            widgetDockingContainer3.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] { widgetDockingContainer4, widgetDockingContainer5 });
            widgetDockingContainer3.Orientation = Orientation.Vertical;
            widgetDockingContainer3.Size.Width.UnitValue = 0.4651952461799661D;
            widgetView1.RootContainer.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] { widgetDockingContainer2, widgetDockingContainer3 });
            widgetView1.Rows.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition[] { rowDefinition1, rowDefinition2 });
            widgetView1.StackGroups.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup[] { stackGroup1, stackGroup2, stackGroup3 });
            columnDefinition2.Length.UnitValue = 2D;
            stackGroup1.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.Document[] { inBoxViewDocument, rssDashboardViewDocument, tipMainViewDocument, klienciChartViewDocument, grafikViewDocument });
            // 
            // defaultBarAndDockingController1
            // 
            defaultBarAndDockingController1.Controller.AppearancesDocking.ActiveTab.Font = new System.Drawing.Font("Ubuntu Light", 11.25F, System.Drawing.FontStyle.Bold);
            defaultBarAndDockingController1.Controller.AppearancesDocking.ActiveTab.Options.UseFont = true;
            defaultBarAndDockingController1.Controller.AppearancesDocking.FloatFormCaption.Font = new System.Drawing.Font("Ubuntu Light", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            defaultBarAndDockingController1.Controller.AppearancesDocking.FloatFormCaption.Options.UseFont = true;
            defaultBarAndDockingController1.Controller.AppearancesDocking.FloatFormCaptionActive.Font = new System.Drawing.Font("Ubuntu Light", 11.25F, System.Drawing.FontStyle.Bold);
            defaultBarAndDockingController1.Controller.AppearancesDocking.FloatFormCaptionActive.Options.UseFont = true;
            defaultBarAndDockingController1.Controller.AppearancesDocumentManager.View.Font = new System.Drawing.Font("Ubuntu Light", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            defaultBarAndDockingController1.Controller.AppearancesDocumentManager.View.Options.UseFont = true;
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl1.ExpandCollapseItem, ribbonControl1.SearchEditItem, barButtonItem1, barButtonItem2, barButtonItem3, barButtonItem4, barButtonItem5 });
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.Margin = new Padding(4, 5, 4, 5);
            ribbonControl1.MaxItemId = 6;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.OptionsMenuMinWidth = 495;
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbonControl1.Size = new System.Drawing.Size(1731, 151);
            // 
            // barButtonItem1
            // 
            barButtonItem1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            barButtonItem1.Caption = "Widoki";
            barButtonItem1.DropDownControl = popupMenu1;
            barButtonItem1.Id = 1;
            barButtonItem1.ImageOptions.Image = Meltalix.Dashboard.Properties.Resources.widoki_dashbord;
            barButtonItem1.ImageOptions.LargeImage = Meltalix.Dashboard.Properties.Resources.widoki_dashbord;
            barButtonItem1.ImageOptions.LargeImageIndex = 53;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // popupMenu1
            // 
            popupMenu1.Name = "popupMenu1";
            popupMenu1.Ribbon = ribbonControl1;
            // 
            // barButtonItem2
            // 
            barButtonItem2.Caption = "Twoi klienci";
            barButtonItem2.Id = 2;
            barButtonItem2.Name = "barButtonItem2";
            barButtonItem2.Tag = "klienci";
            barButtonItem2.ItemClick += BarButtonItem2_ItemClick;
            // 
            // barButtonItem3
            // 
            barButtonItem3.Caption = "Aktywność klienta";
            barButtonItem3.Id = 3;
            barButtonItem3.Name = "barButtonItem3";
            barButtonItem3.Tag = "inbox";
            // 
            // barButtonItem4
            // 
            barButtonItem4.Caption = "Grafik";
            barButtonItem4.Id = 4;
            barButtonItem4.Name = "barButtonItem4";
            barButtonItem4.Tag = "grafik";
            // 
            // barButtonItem5
            // 
            barButtonItem5.Caption = "Kanały RSS";
            barButtonItem5.Id = 5;
            barButtonItem5.Name = "barButtonItem5";
            barButtonItem5.Tag = "rss";
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1 });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "System";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ribbonPageGroup1.ItemLinks.Add(barButtonItem1);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "Panel startowy";
            // 
            // DashboardView
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1731, 902);
            Controls.Add(ribbonControl1);
            Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
            Margin = new Padding(4, 5, 4, 5);
            Name = "DashboardView";
            Ribbon = ribbonControl1;
            Text = "Panel startowy";
            FormClosed += DashboardView_FormClosed;
            Load += DashboardView_Load;
            Shown += DashboardView_Shown;
            ((System.ComponentModel.ISupportInitialize)klienciChartViewDocument).EndInit();
            ((System.ComponentModel.ISupportInitialize)inBoxViewDocument).EndInit();
            ((System.ComponentModel.ISupportInitialize)grafikViewDocument).EndInit();
            ((System.ComponentModel.ISupportInitialize)rssDashboardViewDocument).EndInit();
            ((System.ComponentModel.ISupportInitialize)tipMainViewDocument).EndInit();
            ((System.ComponentModel.ISupportInitialize)documentManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)widgetView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)columnDefinition1).EndInit();
            ((System.ComponentModel.ISupportInitialize)columnDefinition2).EndInit();
            ((System.ComponentModel.ISupportInitialize)columnDefinition3).EndInit();
            ((System.ComponentModel.ISupportInitialize)rowDefinition1).EndInit();
            ((System.ComponentModel.ISupportInitialize)rowDefinition2).EndInit();
            ((System.ComponentModel.ISupportInitialize)stackGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)stackGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)stackGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)defaultBarAndDockingController1.Controller).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView widgetView1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document inBoxViewDocument;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document rssDashboardViewDocument;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document tipMainViewDocument;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document klienciChartViewDocument;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document grafikViewDocument;
        private DevExpress.XtraBars.DefaultBarAndDockingController defaultBarAndDockingController1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition2;
        private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition3;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition rowDefinition1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition rowDefinition2;
        private DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup stackGroup1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup stackGroup2;
        private DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup stackGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
    }
}
