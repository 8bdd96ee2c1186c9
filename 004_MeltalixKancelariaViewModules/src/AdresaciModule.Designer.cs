namespace Meltalix.Kancelaria.View.Modules
{
	partial class AdresaciModule
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdresaciModule));
			this.kontaktBindingSource = new System.Windows.Forms.BindingSource();
			this.colTypPodmiotu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImie = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNazwisko = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMiejscowosc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNrDomu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNrLokalu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUlica = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKodPocztowy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPoczta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mainView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kontaktBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Size = new System.Drawing.Size(929, 260);
			this.panelControl1.TabIndex = 0;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.Size = new System.Drawing.Size(955, 389);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Size = new System.Drawing.Size(935, 266);
			// 
			// mainGrid
			// 
			this.mainGrid.DataSource = this.kontaktBindingSource;
			this.mainGrid.Size = new System.Drawing.Size(925, 256);
			// 
			// mainView
			// 
			this.mainView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.mainView.Appearance.HeaderPanel.Options.UseFont = true;
			this.mainView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.mainView.Appearance.Row.Options.UseFont = true;
			this.mainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colTypPodmiotu,
			this.colImie,
			this.colNazwisko,
			this.colNazwa,
			this.colMiejscowosc,
			this.colNrDomu,
			this.colNrLokalu,
			this.colUlica,
			this.colKodPocztowy,
			this.colPoczta,
			this.colID});
			this.mainView.OptionsFind.AlwaysVisible = true;
			this.mainView.OptionsView.ShowAutoFilterRow = true;
			this.mainView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.mainView.OptionsView.ShowGroupPanel = false;
			this.mainView.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
			this.mainView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.MainView_RowClick);
			this.mainView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.MainView_CustomDrawCell);
			// 
			// groupControl1
			// 
			this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupControl1.AppearanceCaption.Options.UseFont = true;
			this.groupControl1.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImageOptions.Image")));
			this.groupControl1.Location = new System.Drawing.Point(13, 294);
			this.groupControl1.Size = new System.Drawing.Size(929, 82);
			this.groupControl1.TabIndex = 1;
			// 
			// ribbonStatusBar
			// 
			this.ribbonStatusBar.Location = new System.Drawing.Point(0, 590);
			this.ribbonStatusBar.Size = new System.Drawing.Size(955, 37);
			// 
			// ribbon
			// 
			this.ribbon.ExpandCollapseItem.Id = 0;
			this.ribbon.Size = new System.Drawing.Size(955, 201);
			this.ribbon.Toolbar.ShowCustomizeItem = false;
			// 
			// kontaktBindingSource
			// 
			this.kontaktBindingSource.DataSource = typeof(Meltalix.DB.Model.Kontakt);
			// 
			// colTypPodmiotu
			// 
			this.colTypPodmiotu.Caption = "Typ podmiotu";
			this.colTypPodmiotu.FieldName = "TypPodmiotu";
			this.colTypPodmiotu.Name = "colTypPodmiotu";
			this.colTypPodmiotu.OptionsColumn.AllowEdit = false;
			this.colTypPodmiotu.OptionsColumn.ReadOnly = true;
			this.colTypPodmiotu.Visible = true;
			this.colTypPodmiotu.VisibleIndex = 0;
			// 
			// colImie
			// 
			this.colImie.Caption = "Imię";
			this.colImie.FieldName = "Imie";
			this.colImie.Name = "colImie";
			this.colImie.OptionsColumn.AllowEdit = false;
			this.colImie.OptionsColumn.ReadOnly = true;
			this.colImie.Visible = true;
			this.colImie.VisibleIndex = 1;
			// 
			// colNazwisko
			// 
			this.colNazwisko.Caption = "Nazwisko";
			this.colNazwisko.FieldName = "Nazwisko";
			this.colNazwisko.Name = "colNazwisko";
			this.colNazwisko.OptionsColumn.AllowEdit = false;
			this.colNazwisko.OptionsColumn.ReadOnly = true;
			this.colNazwisko.Visible = true;
			this.colNazwisko.VisibleIndex = 2;
			// 
			// colNazwa
			// 
			this.colNazwa.Caption = "Nazwa";
			this.colNazwa.FieldName = "Nazwa";
			this.colNazwa.Name = "colNazwa";
			this.colNazwa.OptionsColumn.AllowEdit = false;
			this.colNazwa.OptionsColumn.ReadOnly = true;
			this.colNazwa.Visible = true;
			this.colNazwa.VisibleIndex = 3;
			// 
			// colMiejscowosc
			// 
			this.colMiejscowosc.Caption = "Miejscowość";
			this.colMiejscowosc.FieldName = "Miejscowosc";
			this.colMiejscowosc.Name = "colMiejscowosc";
			this.colMiejscowosc.OptionsColumn.AllowEdit = false;
			this.colMiejscowosc.OptionsColumn.ReadOnly = true;
			this.colMiejscowosc.Visible = true;
			this.colMiejscowosc.VisibleIndex = 4;
			// 
			// colNrDomu
			// 
			this.colNrDomu.Caption = "Nr. domu";
			this.colNrDomu.FieldName = "NrDomu";
			this.colNrDomu.Name = "colNrDomu";
			this.colNrDomu.OptionsColumn.AllowEdit = false;
			this.colNrDomu.OptionsColumn.ReadOnly = true;
			this.colNrDomu.Visible = true;
			this.colNrDomu.VisibleIndex = 5;
			// 
			// colNrLokalu
			// 
			this.colNrLokalu.Caption = "Nr. lokalu";
			this.colNrLokalu.FieldName = "NrLokalu";
			this.colNrLokalu.Name = "colNrLokalu";
			this.colNrLokalu.OptionsColumn.AllowEdit = false;
			this.colNrLokalu.OptionsColumn.ReadOnly = true;
			this.colNrLokalu.Visible = true;
			this.colNrLokalu.VisibleIndex = 6;
			// 
			// colUlica
			// 
			this.colUlica.Caption = "Ulica";
			this.colUlica.FieldName = "Ulica";
			this.colUlica.Name = "colUlica";
			this.colUlica.OptionsColumn.AllowEdit = false;
			this.colUlica.OptionsColumn.ReadOnly = true;
			this.colUlica.Visible = true;
			this.colUlica.VisibleIndex = 7;
			// 
			// colKodPocztowy
			// 
			this.colKodPocztowy.Caption = "Kod pocztowy";
			this.colKodPocztowy.FieldName = "KodPocztowy";
			this.colKodPocztowy.Name = "colKodPocztowy";
			this.colKodPocztowy.OptionsColumn.AllowEdit = false;
			this.colKodPocztowy.OptionsColumn.ReadOnly = true;
			this.colKodPocztowy.Visible = true;
			this.colKodPocztowy.VisibleIndex = 8;
			// 
			// colPoczta
			// 
			this.colPoczta.Caption = "Poczta";
			this.colPoczta.FieldName = "Poczta";
			this.colPoczta.Name = "colPoczta";
			this.colPoczta.OptionsColumn.AllowEdit = false;
			this.colPoczta.OptionsColumn.ReadOnly = true;
			this.colPoczta.Visible = true;
			this.colPoczta.VisibleIndex = 9;
			// 
			// colID
			// 
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			this.colID.OptionsColumn.AllowEdit = false;
			this.colID.OptionsColumn.ReadOnly = true;
			// 
			// AdresaciModule
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(955, 627);
			this.HelpUrl = "https://help.example/wiedza/adresaci/";
			this.IconOptions.ShowIcon = false;
			this.Name = "AdresaciModule";
			this.Ribbon = this.ribbon;
			this.StatusBar = this.ribbonStatusBar;
			this.Text = "AdresaciModule";
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mainView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kontaktBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.BindingSource kontaktBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colTypPodmiotu;
		private DevExpress.XtraGrid.Columns.GridColumn colImie;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwisko;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
		private DevExpress.XtraGrid.Columns.GridColumn colMiejscowosc;
		private DevExpress.XtraGrid.Columns.GridColumn colNrDomu;
		private DevExpress.XtraGrid.Columns.GridColumn colNrLokalu;
		private DevExpress.XtraGrid.Columns.GridColumn colUlica;
		private DevExpress.XtraGrid.Columns.GridColumn colKodPocztowy;
		private DevExpress.XtraGrid.Columns.GridColumn colPoczta;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
	}
}
