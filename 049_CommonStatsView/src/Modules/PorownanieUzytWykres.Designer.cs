namespace Common.Stats.View.Modules
{
	partial class PorownanieUzytWykres
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
			DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
			DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
			DevExpress.XtraCharts.ChartTitle chartTitle2 = new DevExpress.XtraCharts.ChartTitle();
			this.compareUsersChart = new DevExpress.XtraCharts.ChartControl();
			this.wykresyTabs = new DevExpress.XtraTab.XtraTabControl();
			this.dzienneTab = new DevExpress.XtraTab.XtraTabPage();
			this.miesieczneTab = new DevExpress.XtraTab.XtraTabPage();
			this.compareUsersByMontChart = new DevExpress.XtraCharts.ChartControl();
			((System.ComponentModel.ISupportInitialize)(this.wykresPanel)).BeginInit();
			this.wykresPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.compareUsersChart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wykresyTabs)).BeginInit();
			this.wykresyTabs.SuspendLayout();
			this.dzienneTab.SuspendLayout();
			this.miesieczneTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.compareUsersByMontChart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
			this.SuspendLayout();
			// 
			// wykresPanel
			// 
			this.wykresPanel.Controls.Add(this.wykresyTabs);
			this.wykresPanel.Size = new System.Drawing.Size(1064, 382);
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
			this.ribbonStatusBar.Location = new System.Drawing.Point(0, 706);
			this.ribbonStatusBar.Size = new System.Drawing.Size(1096, 37);
			// 
			// ribbon
			// 
			this.ribbon.ExpandCollapseItem.Id = 0;
			this.ribbon.Size = new System.Drawing.Size(1096, 201);
			this.ribbon.Toolbar.ShowCustomizeItem = false;
			// 
			// compareUsersChart
			// 
			this.compareUsersChart.CrosshairOptions.ValueLineStyle.Thickness = 3;
			this.compareUsersChart.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// 
			// 
			this.compareUsersChart.Legend.LegendID = -1;
			this.compareUsersChart.Legend.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.CheckBox;
			this.compareUsersChart.Legend.MarkerSize = new System.Drawing.Size(20, 25);
			this.compareUsersChart.Legend.Name = "Default Legend";
			this.compareUsersChart.Location = new System.Drawing.Point(0, 0);
			this.compareUsersChart.Name = "compareUsersChart";
			this.compareUsersChart.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
			this.compareUsersChart.SeriesTemplate.View = lineSeriesView1;
			this.compareUsersChart.Size = new System.Drawing.Size(1062, 350);
			this.compareUsersChart.TabIndex = 5;
			chartTitle1.DXFont = new DevExpress.Drawing.DXFont("Ubuntu", 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))));
			chartTitle1.Text = "Porównanie użytkowników - ilość dokumentów dziennie";
			chartTitle1.TitleID = 0;
			this.compareUsersChart.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
			// 
			// wykresyTabs
			// 
			this.wykresyTabs.AppearancePage.Header.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.wykresyTabs.AppearancePage.Header.Options.UseFont = true;
			this.wykresyTabs.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.wykresyTabs.AppearancePage.HeaderActive.Options.UseFont = true;
			this.wykresyTabs.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.wykresyTabs.AppearancePage.HeaderDisabled.Options.UseFont = true;
			this.wykresyTabs.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.wykresyTabs.AppearancePage.HeaderHotTracked.Options.UseFont = true;
			this.wykresyTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wykresyTabs.Location = new System.Drawing.Point(0, 0);
			this.wykresyTabs.Name = "wykresyTabs";
			this.wykresyTabs.SelectedTabPage = this.dzienneTab;
			this.wykresyTabs.Size = new System.Drawing.Size(1064, 382);
			this.wykresyTabs.TabIndex = 6;
			this.wykresyTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.dzienneTab,
            this.miesieczneTab});
			// 
			// dzienneTab
			// 
			this.dzienneTab.Controls.Add(this.compareUsersChart);
			this.dzienneTab.Name = "dzienneTab";
			this.dzienneTab.Size = new System.Drawing.Size(1062, 350);
			this.dzienneTab.Text = "Dziennie";
			// 
			// miesieczneTab
			// 
			this.miesieczneTab.Controls.Add(this.compareUsersByMontChart);
			this.miesieczneTab.Name = "miesieczneTab";
			this.miesieczneTab.Size = new System.Drawing.Size(1062, 350);
			this.miesieczneTab.Text = "Miesięcznie";
			// 
			// compareUsersByMontChart
			// 
			this.compareUsersByMontChart.CrosshairOptions.ValueLineStyle.Thickness = 3;
			this.compareUsersByMontChart.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// 
			// 
			this.compareUsersByMontChart.Legend.LegendID = -1;
			this.compareUsersByMontChart.Legend.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.CheckBox;
			this.compareUsersByMontChart.Legend.MarkerSize = new System.Drawing.Size(20, 25);
			this.compareUsersByMontChart.Legend.Name = "Default Legend";
			this.compareUsersByMontChart.Location = new System.Drawing.Point(0, 0);
			this.compareUsersByMontChart.Name = "compareUsersByMontChart";
			this.compareUsersByMontChart.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
			this.compareUsersByMontChart.SeriesTemplate.View = lineSeriesView2;
			this.compareUsersByMontChart.Size = new System.Drawing.Size(1062, 350);
			this.compareUsersByMontChart.TabIndex = 6;
			chartTitle2.DXFont = new DevExpress.Drawing.DXFont("Ubuntu", 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))));
			chartTitle2.Text = "Porównanie użytkowników - ilość dokumentów miesięcznie";
			chartTitle2.TitleID = 0;
			this.compareUsersByMontChart.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle2});
			this.compareUsersByMontChart.CustomDrawAxisLabel += new DevExpress.XtraCharts.CustomDrawAxisLabelEventHandler(this.CompareUsersByMontChart_CustomDrawAxisLabel);
			// 
			// PorownanieUzytWykres
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1096, 743);
			this.HelpUrl = "https://help.example/wiedza/porownanie-pracownikow/";
			this.IconOptions.ShowIcon = false;
			this.Name = "PorownanieUzytWykres";
			this.Text = "PorownanieUzytWykres";
			((System.ComponentModel.ISupportInitialize)(this.wykresPanel)).EndInit();
			this.wykresPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.compareUsersChart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wykresyTabs)).EndInit();
			this.wykresyTabs.ResumeLayout(false);
			this.dzienneTab.ResumeLayout(false);
			this.miesieczneTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.compareUsersByMontChart)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		private DevExpress.XtraCharts.ChartControl compareUsersChart;
		private DevExpress.XtraTab.XtraTabControl wykresyTabs;
		private DevExpress.XtraTab.XtraTabPage dzienneTab;
		private DevExpress.XtraTab.XtraTabPage miesieczneTab;
		private DevExpress.XtraCharts.ChartControl compareUsersByMontChart;
		#endregion
	}
}
