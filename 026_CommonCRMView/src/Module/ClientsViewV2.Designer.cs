namespace Common.CRM.View.Module {
	partial class ClientsViewV2 {
		private System.ComponentModel.IContainer components = null;
		private Common.CRM.View.Controls.TeczkiKlientowView teczkiKlientowView;
		private DevExpress.XtraBars.PopupMenu docsGenerateMenu;
		private DevExpress.XtraBars.BarButtonItem andeksItemBtn;
		private DevExpress.XtraBars.BarButtonItem protPrzekazDokItemBtn;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		private DevExpress.XtraBars.BarButtonItem barButtonItem4;
		private DevExpress.XtraBars.BarButtonItem barButtonItem5;
		private DevExpress.XtraBars.BarButtonItem vatRButtonItem;
		private DevExpress.XtraBars.BarButtonItem barButtonItem6;
		private DevExpress.XtraBars.BarButtonItem pcc3ButtonItem;
		private DevExpress.XtraBars.BarButtonItem zawRdButtonItem;
		private DevExpress.XtraBars.BarButtonItem upl1ButtonItem;
		private DevExpress.XtraBars.BarButtonItem allDocsButtonItem;

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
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
			this.teczkiKlientowView = new Common.CRM.View.Controls.TeczkiKlientowView();
			this.docsGenerateMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.andeksItemBtn = new DevExpress.XtraBars.BarButtonItem();
			this.protPrzekazDokItemBtn = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
			this.vatRButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
			this.pcc3ButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.zawRdButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.upl1ButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.allDocsButtonItem = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.docsGenerateMenu)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbonStatusBar
			// 
			this.ribbonStatusBar.Location = new System.Drawing.Point(0, 691);
			this.ribbonStatusBar.Size = new System.Drawing.Size(1104, 37);
			// 
			// ribbon
			// 
			this.ribbon.ExpandCollapseItem.Id = 0;
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.andeksItemBtn,
            this.protPrzekazDokItemBtn,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.vatRButtonItem,
            this.barButtonItem6,
            this.pcc3ButtonItem,
            this.zawRdButtonItem,
            this.upl1ButtonItem,
            this.allDocsButtonItem});
			this.ribbon.MaxItemId = 14;
			this.ribbon.Size = new System.Drawing.Size(1104, 201);
			this.ribbon.Toolbar.ShowCustomizeItem = false;
			// 
			// teczkiKlientowView
			// 
			this.teczkiKlientowView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.teczkiKlientowView.Location = new System.Drawing.Point(0, 201);
			this.teczkiKlientowView.Name = "teczkiKlientowView";
			this.teczkiKlientowView.Size = new System.Drawing.Size(1104, 490);
			this.teczkiKlientowView.TabIndex = 6;
			// 
			// docsGenerateMenu
			// 
			this.docsGenerateMenu.ItemLinks.Add(this.andeksItemBtn);
			this.docsGenerateMenu.ItemLinks.Add(this.protPrzekazDokItemBtn);
			this.docsGenerateMenu.ItemLinks.Add(this.barButtonItem1);
			this.docsGenerateMenu.ItemLinks.Add(this.barButtonItem2);
			this.docsGenerateMenu.ItemLinks.Add(this.barButtonItem3);
			this.docsGenerateMenu.ItemLinks.Add(this.barButtonItem4);
			this.docsGenerateMenu.ItemLinks.Add(this.barButtonItem5);
			this.docsGenerateMenu.ItemLinks.Add(this.vatRButtonItem);
			this.docsGenerateMenu.ItemLinks.Add(this.barButtonItem6);
			this.docsGenerateMenu.ItemLinks.Add(this.pcc3ButtonItem);
			this.docsGenerateMenu.ItemLinks.Add(this.zawRdButtonItem);
			this.docsGenerateMenu.ItemLinks.Add(this.upl1ButtonItem);
			this.docsGenerateMenu.ItemLinks.Add(this.allDocsButtonItem, true);
			this.docsGenerateMenu.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.docsGenerateMenu.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
			this.docsGenerateMenu.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.docsGenerateMenu.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
			this.docsGenerateMenu.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.docsGenerateMenu.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
			this.docsGenerateMenu.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.docsGenerateMenu.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
			this.docsGenerateMenu.MenuAppearance.HeaderItemAppearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.docsGenerateMenu.MenuAppearance.HeaderItemAppearance.Options.UseFont = true;
			this.docsGenerateMenu.Name = "docsGenerateMenu";
			this.docsGenerateMenu.Ribbon = this.ribbon;
			// 
			// andeksItemBtn
			// 
			this.andeksItemBtn.Caption = "Aneks do umowy";
			this.andeksItemBtn.Id = 1;
			this.andeksItemBtn.Name = "andeksItemBtn";
			this.andeksItemBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AndeksItemBtn_ItemClick);
			// 
			// protPrzekazDokItemBtn
			// 
			this.protPrzekazDokItemBtn.Caption = "Protokół przekazania dokumentów";
			this.protPrzekazDokItemBtn.Id = 2;
			this.protPrzekazDokItemBtn.Name = "protPrzekazDokItemBtn";
			this.protPrzekazDokItemBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ProtPrzekazDokItemBtn_ItemClick);
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "Czynny żal JPK";
			this.barButtonItem1.Id = 3;
			this.barButtonItem1.Name = "barButtonItem1";
			this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem1_ItemClick);
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.Caption = "Czynny żal PIT";
			this.barButtonItem2.Id = 4;
			this.barButtonItem2.Name = "barButtonItem2";
			this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem2_ItemClick);
			// 
			// barButtonItem3
			// 
			this.barButtonItem3.Caption = "Czynny żal VAT UE";
			this.barButtonItem3.Id = 5;
			this.barButtonItem3.Name = "barButtonItem3";
			this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem3_ItemClick);
			// 
			// barButtonItem4
			// 
			this.barButtonItem4.Caption = "ZAW-FA(1)";
			this.barButtonItem4.Id = 6;
			this.barButtonItem4.Name = "barButtonItem4";
			this.barButtonItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem4_ItemClick);
			// 
			// barButtonItem5
			// 
			this.barButtonItem5.Caption = "Wniosek do E-Urzędu";
			this.barButtonItem5.Id = 7;
			this.barButtonItem5.Name = "barButtonItem5";
			this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem5_ItemClick);
			// 
			// vatRButtonItem
			// 
			this.vatRButtonItem.Caption = "VAT-R";
			this.vatRButtonItem.Id = 8;
			this.vatRButtonItem.Name = "vatRButtonItem";
			this.vatRButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VatRButtonItem_ItemClick);
			// 
			// barButtonItem6
			// 
			this.barButtonItem6.Caption = "NIP-8";
			this.barButtonItem6.Id = 9;
			this.barButtonItem6.Name = "barButtonItem6";
			this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem6_ItemClick);
			// 
			// pcc3ButtonItem
			// 
			this.pcc3ButtonItem.Caption = "PCC-3";
			this.pcc3ButtonItem.Id = 10;
			this.pcc3ButtonItem.Name = "pcc3ButtonItem";
			this.pcc3ButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Pcc3ButtonItem_ItemClick);
			// 
			// zawRdButtonItem
			// 
			this.zawRdButtonItem.Caption = "ZAW-RD";
			this.zawRdButtonItem.Id = 11;
			this.zawRdButtonItem.Name = "zawRdButtonItem";
			this.zawRdButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ZawRdButtonItem_ItemClick);
			// 
			// upl1ButtonItem
			// 
			this.upl1ButtonItem.Caption = "UPL-1";
			this.upl1ButtonItem.Id = 12;
			this.upl1ButtonItem.Name = "upl1ButtonItem";
			this.upl1ButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Upl1ButtonItem_ItemClick);
			// 
			// allDocsButtonItem
			// 
			this.allDocsButtonItem.Caption = "Wiele dokumentów";
			this.allDocsButtonItem.Id = 13;
			this.allDocsButtonItem.Name = "allDocsButtonItem";
			this.allDocsButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AllDocsButtonItem_ItemClick);
			// 
			// ClientsViewV2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1104, 728);
			this.Controls.Add(this.teczkiKlientowView);
			this.HelpUrl = "https://pomoc.meltalix.pl/wiedza/teczki-klientow/";
			this.IconOptions.ShowIcon = false;
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "ClientsViewV2";
			this.Text = "ClientViewV2";
			this.Controls.SetChildIndex(this.ribbon, 0);
			this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
			this.Controls.SetChildIndex(this.teczkiKlientowView, 0);
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.docsGenerateMenu)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
