using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.CRM.View.Dialogs;
using Common.Enums;
using DevExpress.XtraTab;
using Meltalix.DB.Model;
using NHibernate.Linq;

namespace Common.CRM.View.Controls.PodatkiZus
{
	public class PodatkiZusControl2 : BasePodatkiZusControl
	{
		private IContainer components;
		private DevExpress.XtraTab.XtraTabControl tabControlWspolnicy;
		private PodatekVatControl podatekVatControl1;
		private PodatekPit4Control podatekPit4Control;
		private DevExpress.XtraEditors.SimpleButton btnAddWspolnik;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraEditors.CheckEdit raportGusCheck;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraEditors.CheckEdit checkFunduszEmerytur;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private WynagrodzenieControl wynagrodzenieControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private PfronControl pfronControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

		public DevExpress.XtraTab.XtraTabControl TabControlWspolnicy => this.tabControlWspolnicy;

		public PodatkiZusControl2() => this.InitializeComponent();

		private void TabControlWspolnicy_CloseButtonClick(object sender, EventArgs e)
		{
			XtraTabPage page = ((e as DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs)?.Page as XtraTabPage) ?? this.tabControlWspolnicy.SelectedTabPage;
			this.tabControlWspolnicy.TabPages.Remove(page);
		}

		private void BtnAddWspolnik_Click(object sender, EventArgs e)
		{
			WspolnikCustomDialog customDialog = new WspolnikCustomDialog();
			if(customDialog.ShowDialog() != DialogResult.OK)
				return;
			WspolnikControl wspolnik = new WspolnikControl()
			{
				Dock = DockStyle.Fill,
				Imie = customDialog.Imie,
				Nazwisko = customDialog.Nazwisko,
				Nip = customDialog.Nip,
				Pesel = customDialog.Pesel,
				Ulica = customDialog.Ulica,
				NrDomu = customDialog.NrDomu,
				NrLokalu = customDialog.NrLokalu,
				KodPocztowy = customDialog.KodPocztowy,
				Miejscowosc = customDialog.Miejscowosc,
				Wojewodztwo = customDialog.Wojewodztwo,
				Panstwo = customDialog.Panstwo
			};
			wspolnik.PodatekDochodowy.InitView();
			this.AddWspolnik(wspolnik, customDialog.Imie + " " + customDialog.Nazwisko, true);
			wspolnik.ReadOnly(false);
		}

		public void AddWspolnik(WspolnikControl wspolnik, string text, bool showCloseBtn)
		{
			XtraTabPage xtraTabPage = new XtraTabPage()
			{
				Text = text,
				ShowCloseButton = (showCloseBtn ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False)
			};
			xtraTabPage.Controls.Add(wspolnik);
			this.tabControlWspolnicy.TabPages.Add(xtraTabPage);
		}

		public override void ReadOnly(bool _read_only)
		{
			foreach(XtraTabPage tabPage in (IEnumerable)this.tabControlWspolnicy.TabPages)
				((WspolnikControl)tabPage.Controls[0]).ReadOnly(_read_only);
			this.btnAddWspolnik.Enabled = !_read_only;
			this.podatekPit4Control.ReadOnly(_read_only);
			this.podatekVatControl1.ReadOnly(_read_only);
			this.raportGusCheck.Properties.ReadOnly = _read_only;
			this.pfronControl1.ReadOnly(_read_only);
			this.tabControlWspolnicy.TabPages.ToList().ForEach(x => x.ShowCloseButton = _read_only ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True);
			this.wynagrodzenieControl1.ReadOnly(_read_only);
		}

		public override void SaveDB(PodatnikParametry p, NHibernate.ISession session)
		{
			base.SaveDB(p, session);
			p.Pit4US = this.podatekPit4Control.Pit4US;
			p.VatUS = this.podatekVatControl1.VatUS;
			p.VatZasada = new PitVatZasada?(this.podatekVatControl1.VatZasada);
			p.FunduszEmeryturPomostowych = new int?(Convert.ToInt32(checkFunduszEmerytur.Checked));
			p.RaportGUS = new bool?(this.raportGusCheck.Checked);
			this.pfronControl1.SaveData(p);
			p.CzasWyplatyWynagrodzenia = this.wynagrodzenieControl1.CzasWyplatyWynagrodzenia;
			foreach(XtraTabPage tabPage in (IEnumerable)this.TabControlWspolnicy.TabPages)
			{
				WspolnikControl control = (WspolnikControl)tabPage.Controls[0];
				PodatnikWspolnicy podatnikWspolnicy = (PodatnikWspolnicy)control.Tag ?? new PodatnikWspolnicy();
				podatnikWspolnicy.ZaliczkaKwota = new decimal?(control.Zaliczka.ZaliczkaKwota);
				podatnikWspolnicy.ZaliczkaMetoda = new MetodaWplatyZaliczki?(control.Zaliczka.ZaliczkaMetoda);
				podatnikWspolnicy.RodzajKsiegi = new RodzajKsiegi?(control.PodatekDochodowy.RodzajKsiegi);
				podatnikWspolnicy.PitUS = control.PodatekPit.PitUS;
				podatnikWspolnicy.PitZasada = new PitVatZasada?(control.PodatekPit.PitZasada);
				podatnikWspolnicy.RodzajZus = new RodzajZus?(control.Zus.RodzajZus);
				podatnikWspolnicy.Imie = control.Imie;
				podatnikWspolnicy.Nazwisko = control.Nazwisko;
				podatnikWspolnicy.Nip = control.Nip;
				podatnikWspolnicy.Pesel = control.Pesel;
				podatnikWspolnicy.Ulica = control.Ulica;
				podatnikWspolnicy.NrDomu = control.NrDomu;
				podatnikWspolnicy.NrLokalu = control.NrLokalu;
				podatnikWspolnicy.KodPocztowy = control.KodPocztowy;
				podatnikWspolnicy.Miejscowosc = control.Miejscowosc;
				podatnikWspolnicy.Wojewodztwo = control.Wojewodztwo;
				podatnikWspolnicy.Panstwo = control.Panstwo;
				session.Save(podatnikWspolnicy);
				p.PodatnikWspolnicy.Add(podatnikWspolnicy);
			}
			session.Save(p);
		}

		public override void LoadDB(PodatnikParametry p, NHibernate.ISession session)
		{
			base.LoadDB(p, session);
			this.podatekPit4Control.Pit4US = p.Pit4US;
			this.podatekVatControl1.VatUS = p.VatUS;
			this.podatekVatControl1.VatZasada = p.VatZasada.GetValueOrDefault();
			checkFunduszEmerytur.Checked = p.FunduszEmeryturPomostowych.GetValueOrDefault() == 1;
			this.raportGusCheck.Checked = p.RaportGUS.GetValueOrDefault();
			this.pfronControl1.LoadData(p);
			this.wynagrodzenieControl1.SetValue(p.CzasWyplatyWynagrodzenia);
			this.tabControlWspolnicy.TabPages.Clear();
			foreach(PodatnikWspolnicy wspolnicy in session.Query<PodatnikWspolnicy>().Where(x => x.PodatnikParametry.ID == p.ID).ToList())
			{
				WspolnikControl wspolnikControl = new WspolnikControl()
				{
					Tag = (object)wspolnicy,
					Dock = DockStyle.Fill
				};
				wspolnikControl.Zaliczka.ZaliczkaKwota = wspolnicy.ZaliczkaKwota.GetValueOrDefault();
				wspolnikControl.Zaliczka.ZaliczkaMetoda = wspolnicy.ZaliczkaMetoda.Value;
				wspolnikControl.PodatekDochodowy.RodzajKsiegi = wspolnicy.RodzajKsiegi.GetValueOrDefault();
				wspolnikControl.PodatekPit.PitUS = wspolnicy.PitUS;
				wspolnikControl.Imie = wspolnicy.Imie;
				wspolnikControl.Nazwisko = wspolnicy.Nazwisko;
				wspolnikControl.Nip = wspolnicy.Nip;
				wspolnikControl.Pesel = wspolnicy.Pesel;
				wspolnikControl.Ulica = wspolnicy.Ulica;
				wspolnikControl.NrDomu = wspolnicy.NrDomu;
				wspolnikControl.NrLokalu = wspolnicy.NrLokalu;
				wspolnikControl.KodPocztowy = wspolnicy.KodPocztowy;
				wspolnikControl.Miejscowosc = wspolnicy.Miejscowosc;
				wspolnikControl.Wojewodztwo = wspolnicy.Wojewodztwo;
				wspolnikControl.Panstwo = wspolnicy.Panstwo;
				if(wspolnicy.PitZasada.HasValue)
					wspolnikControl.PodatekPit.PitZasada = wspolnicy.PitZasada.Value;
				if(wspolnicy.RodzajZus.HasValue)
					wspolnikControl.Zus.RodzajZus = wspolnicy.RodzajZus.Value;
				this.AddWspolnik(wspolnikControl, wspolnicy.Imie + " " + wspolnicy.Nazwisko, false);
			}
		}

		private void PodatekPit4Control_UsChangeEvent(object sender, Common.CRM.Events.UsChangeEvent e)
		{
			this.podatekVatControl1.VatUS = e.NazwaUS;
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && this.components != null)
				this.components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PodatkiZusControl2));
			this.tabControlWspolnicy = new DevExpress.XtraTab.XtraTabControl();
			this.podatekVatControl1 = new PodatekVatControl();
			this.podatekPit4Control = new PodatekPit4Control();
			this.btnAddWspolnik = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.pfronControl1 = new PfronControl();
			this.wynagrodzenieControl1 = new WynagrodzenieControl();
			this.checkFunduszEmerytur = new DevExpress.XtraEditors.CheckEdit();
			this.raportGusCheck = new DevExpress.XtraEditors.CheckEdit();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.tabControlWspolnicy.BeginInit();
			this.layoutControl1.BeginInit();
			this.layoutControl1.SuspendLayout();
			this.checkFunduszEmerytur.Properties.BeginInit();
			this.raportGusCheck.Properties.BeginInit();
			this.groupControl2.BeginInit();
			this.groupControl2.SuspendLayout();
			this.groupControl1.BeginInit();
			this.groupControl1.SuspendLayout();
			this.Root.BeginInit();
			this.layoutControlItem1.BeginInit();
			this.layoutControlItem2.BeginInit();
			this.layoutControlItem3.BeginInit();
			this.layoutControlItem4.BeginInit();
			this.emptySpaceItem2.BeginInit();
			this.layoutControlItem8.BeginInit();
			this.layoutControlItem6.BeginInit();
			this.layoutControlItem5.BeginInit();
			this.layoutControlItem9.BeginInit();
			this.SuspendLayout();
			this.tabControlWspolnicy.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.tabControlWspolnicy.AppearancePage.Header.Font = new Font("Nunito", 9.749998f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
			this.tabControlWspolnicy.AppearancePage.Header.Options.UseFont = true;
			this.tabControlWspolnicy.AppearancePage.HeaderActive.Font = new Font("Nunito", 9.749998f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
			this.tabControlWspolnicy.AppearancePage.HeaderActive.Options.UseFont = true;
			this.tabControlWspolnicy.AppearancePage.HeaderDisabled.Font = new Font("Nunito", 9.749998f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
			this.tabControlWspolnicy.AppearancePage.HeaderDisabled.Options.UseFont = true;
			this.tabControlWspolnicy.AppearancePage.HeaderHotTracked.Font = new Font("Nunito", 9.749998f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
			this.tabControlWspolnicy.AppearancePage.HeaderHotTracked.Options.UseFont = true;
			this.tabControlWspolnicy.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
			this.tabControlWspolnicy.Location = new Point(8, 185);
			this.tabControlWspolnicy.Name = "tabControlWspolnicy";
			this.tabControlWspolnicy.Size = new Size(742, 253);
			this.tabControlWspolnicy.TabIndex = 11;
			this.tabControlWspolnicy.CloseButtonClick += new EventHandler(this.TabControlWspolnicy_CloseButtonClick);
			this.podatekVatControl1.Dock = DockStyle.Fill;
			this.podatekVatControl1.Location = new Point(2, 29);
			this.podatekVatControl1.Name = "podatekVatControl1";
			this.podatekVatControl1.Size = new Size(381, 106);
			this.podatekVatControl1.TabIndex = 12;
			this.podatekVatControl1.VatUS = "";
			this.podatekVatControl1.VatZasada = default(PitVatZasada);
			this.podatekPit4Control.Dock = DockStyle.Fill;
			this.podatekPit4Control.Location = new Point(2, 29);
			this.podatekPit4Control.Name = "podatekPit4Control";
			this.podatekPit4Control.Pit4US = "";
			this.podatekPit4Control.Size = new Size(347, 106);
			this.podatekPit4Control.TabIndex = 14;
			this.podatekPit4Control.UsChangeEvent += new Common.CRM.Events.UsChangeEventHandler(this.PodatekPit4Control_UsChangeEvent);
			this.btnAddWspolnik.Appearance.Font = new Font("Nunito", 9.749998f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
			this.btnAddWspolnik.Appearance.Options.UseFont = true;
			this.btnAddWspolnik.ImageOptions.Image = (Image)componentResourceManager.GetObject("btnAddWspolnik.ImageOptions.Image");
			this.btnAddWspolnik.Location = new Point(8, 151);
			this.btnAddWspolnik.Name = "btnAddWspolnik";
			this.btnAddWspolnik.Size = new Size(146, 28);
			this.btnAddWspolnik.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl1;
			this.btnAddWspolnik.TabIndex = 17;
			this.btnAddWspolnik.Text = "Dodaj wspólnika";
			this.btnAddWspolnik.Click += new EventHandler(this.BtnAddWspolnik_Click);
			this.layoutControl1.Controls.Add((Control)this.pfronControl1);
			this.layoutControl1.Controls.Add((Control)this.wynagrodzenieControl1);
			this.layoutControl1.Controls.Add((Control)this.checkFunduszEmerytur);
			this.layoutControl1.Controls.Add((Control)this.raportGusCheck);
			this.layoutControl1.Controls.Add((Control)this.groupControl2);
			this.layoutControl1.Controls.Add((Control)this.btnAddWspolnik);
			this.layoutControl1.Controls.Add((Control)this.tabControlWspolnicy);
			this.layoutControl1.Controls.Add((Control)this.groupControl1);
			this.layoutControl1.Dock = DockStyle.Fill;
			this.layoutControl1.Location = new Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new Size(758, 572);
			this.layoutControl1.TabIndex = 18;
			this.layoutControl1.Text = "layoutControl1";
			this.pfronControl1.Location = new Point(421, 444);
			this.pfronControl1.Name = "pfronControl1";
			this.pfronControl1.Size = new Size(329, 120);
			this.pfronControl1.TabIndex = 24;
			this.wynagrodzenieControl1.Location = new Point(8, 444);
			this.wynagrodzenieControl1.Name = "wynagrodzenieControl1";
			this.wynagrodzenieControl1.Size = new Size(276, 49);
			this.wynagrodzenieControl1.TabIndex = 23;
			this.checkFunduszEmerytur.Location = new Point(7, 506);
			this.checkFunduszEmerytur.Name = "checkFunduszEmerytur";
			this.checkFunduszEmerytur.Properties.Appearance.Font = new Font("Nunito", 9.749998f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
			this.checkFunduszEmerytur.Properties.Appearance.Options.UseFont = true;
			this.checkFunduszEmerytur.Properties.Caption = "Fundusz emerytur pomostowych";
			this.checkFunduszEmerytur.Size = new Size(278, 22);
			this.checkFunduszEmerytur.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl1;
			this.checkFunduszEmerytur.TabIndex = 22;
			this.raportGusCheck.Location = new Point(289, 451);
			this.raportGusCheck.Name = "raportGusCheck";
			this.raportGusCheck.Properties.Appearance.Font = new Font("Nunito", 9.749998f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
			this.raportGusCheck.Properties.Appearance.Options.UseFont = true;
			this.raportGusCheck.Properties.Caption = "Raport GUS";
			this.raportGusCheck.Size = new Size(127, 22);
			this.raportGusCheck.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl1;
			this.raportGusCheck.TabIndex = 20;
			this.groupControl2.AppearanceCaption.Font = new Font("Nunito SemiBold", 9.749998f, FontStyle.Bold);
			this.groupControl2.AppearanceCaption.Options.UseFont = true;
			this.groupControl2.Controls.Add((Control)this.podatekVatControl1);
			this.groupControl2.Location = new Point(365, 8);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new Size(385, 137);
			this.groupControl2.TabIndex = 5;
			this.groupControl2.Text = "Podatek VAT";
			this.groupControl1.AppearanceCaption.Font = new Font("Nunito SemiBold", 9.749998f, FontStyle.Bold);
			this.groupControl1.AppearanceCaption.Options.UseFont = true;
			this.groupControl1.Controls.Add((Control)this.podatekPit4Control);
			this.groupControl1.Location = new Point(8, 8);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new Size(351, 137);
			this.groupControl1.TabIndex = 4;
			this.groupControl1.Text = "Podatek od wynagrodzeń(PIT-4)";
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[9]
			{
				(DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem1,
				(DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem2,
				(DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem3,
				(DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem4,
				(DevExpress.XtraLayout.BaseLayoutItem) this.emptySpaceItem2,
				(DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem8,
				(DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem6,
				(DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem5,
				(DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem9
			});
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.Root.Size = new Size(758, 572);
			this.Root.TextVisible = false;
			this.layoutControlItem1.Control = (Control)this.groupControl1;
			this.layoutControlItem1.Location = new Point(0, 0);
			this.layoutControlItem1.MaxSize = new Size(0, 143);
			this.layoutControlItem1.MinSize = new Size(7, 143);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new Size(357, 143);
			this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem1.TextSize = new Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			this.layoutControlItem2.Control = (Control)this.groupControl2;
			this.layoutControlItem2.Location = new Point(357, 0);
			this.layoutControlItem2.MinSize = new Size(7, 7);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new Size(391, 143);
			this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem2.TextSize = new Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			this.layoutControlItem3.Control = (Control)this.btnAddWspolnik;
			this.layoutControlItem3.Location = new Point(0, 143);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new Size(152, 34);
			this.layoutControlItem3.TextSize = new Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			this.layoutControlItem4.Control = (Control)this.tabControlWspolnicy;
			this.layoutControlItem4.Location = new Point(0, 177);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new Size(748, 259);
			this.layoutControlItem4.TextSize = new Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.Location = new Point(152, 143);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new Size(596, 34);
			this.emptySpaceItem2.TextSize = new Size(0, 0);
			this.layoutControlItem8.Control = (Control)this.raportGusCheck;
			this.layoutControlItem8.Location = new Point(282, 436);
			this.layoutControlItem8.MinSize = new Size(97, 33);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
			this.layoutControlItem8.Size = new Size(131, 126);
			this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem8.TextSize = new Size(0, 0);
			this.layoutControlItem8.TextVisible = false;
			this.layoutControlItem6.Control = (Control)this.wynagrodzenieControl1;
			this.layoutControlItem6.Location = new Point(0, 436);
			this.layoutControlItem6.MaxSize = new Size(0, 55);
			this.layoutControlItem6.MinSize = new Size(168, 55);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new Size(282, 55);
			this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem6.TextSize = new Size(0, 0);
			this.layoutControlItem6.TextVisible = false;
			this.layoutControlItem5.Control = (Control)this.checkFunduszEmerytur;
			this.layoutControlItem5.Location = new Point(0, 491);
			this.layoutControlItem5.MinSize = new Size(251, 36);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
			this.layoutControlItem5.Size = new Size(282, 71);
			this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem5.TextSize = new Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			this.layoutControlItem9.Control = (Control)this.pfronControl1;
			this.layoutControlItem9.Location = new Point(413, 436);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new Size(335, 126);
			this.layoutControlItem9.TextSize = new Size(0, 0);
			this.layoutControlItem9.TextVisible = false;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add((Control)this.layoutControl1);
			this.Name = nameof(PodatkiZusControl2);
			this.Size = new Size(758, 572);
			this.tabControlWspolnicy.EndInit();
			this.layoutControl1.EndInit();
			this.layoutControl1.ResumeLayout(false);
			this.checkFunduszEmerytur.Properties.EndInit();
			this.raportGusCheck.Properties.EndInit();
			this.groupControl2.EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl1.EndInit();
			this.groupControl1.ResumeLayout(false);
			this.Root.EndInit();
			this.layoutControlItem1.EndInit();
			this.layoutControlItem2.EndInit();
			this.layoutControlItem3.EndInit();
			this.layoutControlItem4.EndInit();
			this.emptySpaceItem2.EndInit();
			this.layoutControlItem8.EndInit();
			this.layoutControlItem6.EndInit();
			this.layoutControlItem5.EndInit();
			this.layoutControlItem9.EndInit();
			this.ResumeLayout(false);
		}
	}
}
