/*
 * Hosts a client-folder control (teczkiKlientowView) inside a ribbon module view and forwards
 * ribbon commands to it. CreateMenu builds the ribbon groups after the base menu exists, first
 * handing the control the shared Context, then loading its data. Items in the designer-built
 * document popup each call one Generuj method on the control, and F12 is a shortcut for the annex.
 * The grid layout is restored in LoadData and saved in OnCloseView, so user column changes persist
 * between sessions.
 */
using Common.Core;
using Common.Core.View.Views;
using Common.CRM.View.Controls;
using Common.CRM.Langs;
using Common.Enums;
using Common.Functions;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Common.CRM.View.Module {
	using CRM = Common.CRM.Langs.CRM;
	public partial class ClientsViewV2:BaseModuleView {
		/// <summary>
		/// The designer controls are built first, then the inherited view_version field is set to 2
		/// for this view.
		/// </summary>
		public ClientsViewV2():base() {
			InitializeComponent();
			view_version = 2;
		}
		public override void CreateMenu(string name) {
			base.CreateMenu(name);
			// Init must run before GetData further down and before any button can be clicked,
			// because every handler below calls straight into the control.
			teczkiKlientowView.Init(Context);
			var rpgOgolne = CreateGroup(CRM.Ogolne, -1);
			CreateButtonItem(CRM.DodajKlienta, rpgOgolne, 16, AddKontrahent_ItemClick);
			var rpgOptions = CreateGroup(CRM.Opcje, -1);
			CreateButtonItem(CRM.Aktualizujklienta, rpgOptions, 17, AktualizaujKontrahentaToolStripMenuItem_Click);
			CreateButtonItem(CRM.AktualizujWybranychKlientow, rpgOptions, 18, UpdateKontrahenciItem_Click);
			CreateButtonItem(CRM.PrzypiszUzytkownika, rpgOptions, 19, PrzypiszUzytkownikaToolStripMenuItem_Click);
			// Admin rights are checked once while the menu is built, so the admin-only buttons
			// stay as they were for the life of the view.
			if(Context.IsAdmin) {
				CreateButtonItem(CRM.UsunKlienta, rpgOptions, 21, UsunKontrahentaToolStripMenuItem_Click);
				CreateButtonItem(CRM.AktualizujLoginzFk, rpgOptions, 22, UpdateNazwaFK);
				CreateButtonItem(CRM.AktualizujFolderDokumentow, rpgOptions, 23, UpdateFolderDocuments);
				CreateButtonItem(CRM.ZmienFolderSkanow, rpgOptions, 24, ZmienFolderSkanowToolStripMenuItem_Click);
				// This button needs both admin rights and a non-null BiuroRachunkowe in the
				// context.
				if(Context.BiuroRachunkowe != null) {
					CreateButtonItem(CRM.PowiazZKlientemBiura, rpgOptions, 71, PowiazKlientaBiuraItem_Click);
				}
			}
			CreateButtonItem("Pobierz dane z GUS", rpgOptions, 65, PobierzDaneZGUSMenuItem_Click);
			// Client data is loaded after the Options group is complete and before the Export
			// group and the document dropdown are added.
			teczkiKlientowView.GetData();
			var rpgExport = CreateGroup("Eksport", -1);
			CreateButtonItem("CSV", rpgExport, 43, ExportExcelMenuItem_Click);
			// The button goes into the Options group, not Export; ActAsDropDown makes a click open
			// docsGenerateMenu, so the real work happens in that menu's item handlers.
			var docsGenerateMenuItem = CreateButtonItem("Generuj dokumenty", rpgOptions, 0, GenerujAneksMenuItem_Click);
			docsGenerateMenuItem.ButtonStyle = BarButtonStyle.DropDown;
			docsGenerateMenuItem.ActAsDropDown = true;
			docsGenerateMenuItem.DropDownControl = docsGenerateMenu;
		}
		/// <summary>
		/// The saved grid layout is applied only after the base class has loaded its data.
		/// </summary>
		protected override void LoadData() {
			base.LoadData();
			LoadGridLayout(teczkiKlientowView.GridView);
		}
		/// <summary>
		/// The layout is saved after the base close logic, so column changes made during the
		/// session are kept.
		/// </summary>
		protected override void OnCloseView() {
			base.OnCloseView();
			SaveGridLayout(teczkiKlientowView.GridView);
		}


		private void AddKontrahent_ItemClick(object sender,ItemClickEventArgs e) {
			teczkiKlientowView.AddKontrahent();
		}

		private void AktualizaujKontrahentaToolStripMenuItem_Click(object sender,EventArgs e) {
			teczkiKlientowView.AktualizaujKontrahenta();
		}

		private void UsunKontrahentaToolStripMenuItem_Click(object sender,EventArgs e) {
			teczkiKlientowView.UsunKontrahenta();
		}

		private void UpdateNazwaFK(object sender,EventArgs e) {
			teczkiKlientowView.UpdateNazwaFK();
		}

		private void UpdateFolderDocuments(object sender,EventArgs e) {
			teczkiKlientowView.UpdateFolderDocuments();
		}

		private void ZmienFolderSkanowToolStripMenuItem_Click(object sender,EventArgs e) {
			teczkiKlientowView.ZmienFolderSkanow();
		}

		private void PowiazKlientaBiuraItem_Click(object sender,EventArgs e) {
			teczkiKlientowView.PowiazKlientaBiuraItem();
		}

		private void UpdateKontrahenciItem_Click(object sender,EventArgs e) {
			teczkiKlientowView.UpdateKontrahenciItem();
		}

		private void PrzypiszUzytkownikaToolStripMenuItem_Click(object sender,EventArgs e) {
			teczkiKlientowView.PrzypiszUzytkownika();
		}
	
		private void ExportExcelMenuItem_Click(object sender,EventArgs e) {
			teczkiKlientowView.ExportExcel();
		}

		private void PobierzDaneZGUSMenuItem_Click(object sender,EventArgs e) {
			teczkiKlientowView.PobierzZGus();
		}

		private void GenerujAneksMenuItem_Click(object sender,EventArgs e) {
			
		}

		/// <summary>
		/// F12 starts annex generation but still passes the key to the base class and returns its
		/// result, so other shortcut handling is not blocked.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg,Keys keyData) {
			if(keyData == Keys.F12)
				teczkiKlientowView.GenerujAneks();
			return base.ProcessCmdKey(ref msg,keyData);
		}

		/// <summary>
		/// Same action as the F12 shortcut in ProcessCmdKey.
		/// </summary>
		private void AndeksItemBtn_ItemClick(object sender,ItemClickEventArgs e) {
			teczkiKlientowView.GenerujAneks();
		}

		private void ProtPrzekazDokItemBtn_ItemClick(object sender,ItemClickEventArgs e) {
			teczkiKlientowView.GenerujProtokolPrzekazaniaDok();
		}

		private void BarButtonItem1_ItemClick(object sender,ItemClickEventArgs e) {
			teczkiKlientowView.GenerujCzynnyZalJpk();
		}

		private void BarButtonItem2_ItemClick(object sender,ItemClickEventArgs e) {
			teczkiKlientowView.GenerujCzynnyZalPit();
		}

		private void BarButtonItem3_ItemClick(object sender,ItemClickEventArgs e) {
			teczkiKlientowView.GenerujCzynnyZalVatUe();
		}
		/// <summary>
		/// The designer sets this menu item's Visibility to Never, so this handler runs only if
		/// that item is made visible elsewhere.
		/// </summary>
		private void BarButtonItem4_ItemClick(object sender,ItemClickEventArgs e) {
			teczkiKlientowView.GenerujZawFa();
		}

		private void BarButtonItem5_ItemClick(object sender,ItemClickEventArgs e) {
			teczkiKlientowView.GenerujWniosekEurzad();
		}

		private void VatRButtonItem_ItemClick(object sender,ItemClickEventArgs e) {
			teczkiKlientowView.GenerujVatR();
		}

		private void BarButtonItem6_ItemClick(object sender,ItemClickEventArgs e) {
			teczkiKlientowView.GenerujNIP8();
		}


		private void Pcc3ButtonItem_ItemClick(object sender,ItemClickEventArgs e) {
			teczkiKlientowView.GenerujPCC3();
		}

		private void ZawRdButtonItem_ItemClick(object sender,ItemClickEventArgs e) {
			teczkiKlientowView.GenerujZawRD();
		}

		private void Upl1ButtonItem_ItemClick(object sender,ItemClickEventArgs e) {
			teczkiKlientowView.GenerujUPL1();
		}

		/// <summary>
		/// Last entry in docsGenerateMenu, added with a group separator above it.
		/// </summary>
		private void AllDocsButtonItem_ItemClick(object sender,ItemClickEventArgs e) {
			teczkiKlientowView.GenerujMultiDocs();
		}
	}
}
