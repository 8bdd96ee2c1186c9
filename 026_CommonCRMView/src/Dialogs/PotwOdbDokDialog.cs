/*
 * Records that a customer's documents for a chosen month were received, as a modal OK/Cancel
 * dialog. LoadForm creates a new PotwierdzeniaOdbDok record stamped with the current time and
 * logged-in user, then binds active customers and matching templates from the shared DbSession.
 * OnOkClick validates the form in a fixed order and copies the control values onto that record. It
 * then saves the record and adds it to the customer's collection in one transaction, setting
 * DialogResult.OK only after commit. Checkbox handlers keep the dependent editors read-only or
 * editable, and the public properties give the caller the entered values after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Meltalix.Business;
using Meltalix.DB.Model;
using Meltalix.Lang;
using NHibernate;
using NHibernate.Linq;
using Common.Core.View;
using Common.Enums;
using Common.Functions;
using Common.UI;
using Common.UI.Dialogs;

namespace Common.CRM.View.Dialogs
{
	public class PotwOdbDokDialog : BaseOkCancelDialog
	{
		/// <summary>
		/// The record under construction. It is created in LoadForm, so OnOkClick relies on
		/// LoadForm having run first, and every OK attempt reuses this same instance.
		/// </summary>
		private PotwierdzeniaOdbDok p;

		private IContainer components = null;

		private LayoutControl layoutControl2;

		private LookUpEdit szablonEdit;

		private CheckEdit potwierdzenieEmailCheck;

		private CheckEdit potwierdzenieSmsCheck;

		private SpinEdit iloscEdit;

		private CheckEdit iloscCheck;

		private SearchLookUpEdit klientEdit;

		private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;

		private DevExpress.XtraGrid.Columns.GridColumn colPritenoLogin;

		private DevExpress.XtraGrid.Columns.GridColumn colNazwa;

		private DevExpress.XtraGrid.Columns.GridColumn colNIP;

		private TextEdit userEdit;

		private CheckEdit kompletneCheck;

		private TextEdit dataOdbioruEdit;

		private LayoutControlGroup layoutControlGroup2;

		private LayoutControlItem layoutControlItem2;

		private LayoutControlItem layoutControlItem4;

		private LayoutControlItem layoutControlItem5;

		private LayoutControlItem layoutControlItem1;

		private LayoutControlItem layoutControlItem6;

		private LayoutControlItem layoutControlItem7;

		private LayoutControlItem layoutControlItem8;

		private LayoutControlItem layoutControlItem9;

		private LayoutControlItem layoutControlItem10;

		private Common.Types.MonthYearEdit okresEdit;

		private LayoutControlItem layoutControlItem11;

		private SpinEdit uzupelnienieIloscEdit;

		private CheckEdit uzupelnienieCheck;

		private LayoutControlItem layoutControlItem3;

		private LayoutControlItem layoutControlItem12;

		private EmptySpaceItem emptySpaceItem1;

		private MemoEdit uwagiEdit;

		private LayoutControlItem layoutControlItem13;

		private LabelControl labelControl1;

		private LayoutControlItem layoutControlItem14;

		/// <summary>
		/// Formats the period as a four-digit year, a dash and a two-digit month, the same text
		/// stored in RokMiesiac.
		/// </summary>
		public string Okres => okresEdit.DateTime.ToString("yyyy-MM");

		public bool Kompletne => kompletneCheck.Checked;

		/// <summary>
		/// Reads the spin editor even when iloscCheck is unchecked, whereas the saved Ilosc is 0 in
		/// that case. The f0 mask and IsFloatValue false keep the value whole.
		/// </summary>
		public int IloscDokumentow => Convert.ToInt32(iloscEdit.Value);

		public bool SendEmail => potwierdzenieEmailCheck.Checked;

		public bool SendSms => potwierdzenieSmsCheck.Checked;

		public string DataOdbioru => dataOdbioruEdit.Text;

		public string Uwagi => uwagiEdit.Text;

		/// <summary>
		/// Assigned at the start of OnOkClick, so it keeps the chosen customer even when a later
		/// check rejects the form.
		/// </summary>
		public Kontrahenci Kontrahent
		{
			get;
			private set;
		}

		/// <summary>
		/// Set only after every check has passed, just before saving. It is null when no template
		/// row is selected.
		/// </summary>
		public Szablony SzablonEmail
		{
			get;
			private set;
		}

		public PotwOdbDokDialog()
			: base("Zatwierdź")
		{
			InitializeComponent();
			// This text is for display only, since the editor is read-only. The stored DataOdbioru
			// comes from DateTime.Now in LoadForm.
			dataOdbioruEdit.Text = DateTime.Today.ToString("dd-MM-yyyy");
			// Defaults the period to the previous month. Only the year and month are used later.
			okresEdit.DateTime = DateTime.Today.AddMonths(-1);
		}

		protected override void LoadForm()
		{
			base.LoadForm();
			// The informational label about the e-mail to the customer's supervisor is hidden when
			// the mail system does not report DostarczonoDokumenty.
			if (!base.Context.MailSystem.DostarczonoDokumenty)
			{
				layoutControlItem14.HideToCustomization();
			}
			userEdit.Text = base.Context.LoginUser.Name;
			p = new PotwierdzeniaOdbDok
			{
				DataOdbioru = DateTime.Now
			};
			if (base.Context.LoginUser != null)
			{
				p.Users = base.Context.LoginUser;
			}
			LoadKlients();
		}

		private void LoadKlients()
		{
			// Without a session both lists stay unbound, so OK can only stop at the
			// select-customer message.
			if (base.Context.DbSession != null)
			{
				klientEdit.Properties.DataSource = base.Context.DbSession.Query<Kontrahenci>().Where((Kontrahenci a) => (bool)a.Aktywny).ToList();
				klientEdit.ForceInitialize();
				// Templates are matched on the Description attribute text of the enum value, not
				// on the enum itself.
				string rodzaj_szablonu = Tools.DescriptionAttr(RodzajSzablonu.PotwierdzenieOdbioruDokumentów);
				szablonEdit.Properties.DataSource = base.Context.DbSession.Query<Szablony>().Where((Szablony r) => r.Typ.ToUpper() == "E-mail" && r.Rodzaj == rodzaj_szablonu).ToList();
				szablonEdit.Properties.ForceInitialize();
			}
		}

		protected override void OnOkClick()
		{
			// Returns the bound Kontrahenci object behind the selection, or null when nothing is
			// picked.
			Kontrahent = klientEdit.GetSelectedDataRow() as Kontrahenci;
			if (Kontrahent == null)
			{
				CommonDialogs.MessageBoxInfo(MainLang.select_customer);
				return;
			}
			// Debtor status only warns and lets the save go on. A blocked customer stops it.
			if (Kontrahent.StatusKlienta == StatusKlienta.D)
			{
				CommonDialogs.MessageBoxInfo("Klient jest dłużnikiem");
			}
			if (Kontrahent.Zablokowany)
			{
				CommonDialogs.MessageBoxInfo(MainLang.customer_block_pay + "\n" + MainLang.error_doc_confirmation);
				return;
			}
			_ = okresEdit.DateTime;
			// An unset editor yields default(DateTime), which is treated as no period chosen.
			if (okresEdit.DateTime == default(DateTime))
			{
				CommonDialogs.MessageBoxInfo(MainLang.select_doc_period);
				return;
			}
			if (potwierdzenieEmailCheck.Checked && szablonEdit.EditValue == null)
			{
				CommonDialogs.MessageBoxInfo(MainLang.select_email_template);
				return;
			}
			if (potwierdzenieEmailCheck.Checked && string.IsNullOrEmpty(Kontrahent.Email))
			{
				CommonDialogs.MessageBoxInfo(string.Format(MainLang.CustomerNoEmain, Kontrahent.PritenoLogin));
				return;
			}
			// Once supplementing is ticked, a count of 0 is refused.
			if (uzupelnienieCheck.Checked && uzupelnienieIloscEdit.Value == 0m)
			{
				CommonDialogs.MessageBoxInfo(MainLang.enter_count_doc_completed);
				return;
			}
			// Stays 0 when the count box is unchecked. If it is checked with 5, num is 5; checked
			// with 0, the dialog refuses.
			int num = 0;
			if (iloscCheck.Checked)
			{
				num = Convert.ToInt32(iloscEdit.Value);
				if (num <= 0)
				{
					CommonDialogs.MessageBoxInfo(MainLang.doc_count_greater_0);
					return;
				}
			}
			p.Kontrahenci = Kontrahent;
			p.Kompletne = kompletneCheck.Checked;
			p.RokMiesiac = okresEdit.DateTime.ToString("yyyy-MM");
			p.Ilosc = num;
			p.Uzupelnienie = uzupelnienieCheck.Checked;
			// Stored even when supplementing is unchecked. The read-only spin then still holds its
			// last value, initially 0.
			p.UzupelnienieCount = Convert.ToInt32(uzupelnienieIloscEdit.Value);
			p.Uwagi = uwagiEdit.Text;
			SzablonEmail = szablonEdit.GetSelectedDataRow() as Szablony;
			// Save, collection add and commit share one transaction. If any step throws, the error
			// is shown and DialogResult is left unset, so the dialog stays open.
			using (ITransaction iTransaction = base.Context.DbSession.BeginTransaction())
			{
				try
				{
					base.Context.DbSession.Save(p);
					Kontrahent.PotwierdzeniaOdbDok.Add(p);
					iTransaction.Commit();
					base.DialogResult = DialogResult.OK;
				}
				catch (Exception value)
				{
					CommonDialogs.MessageBoxError(value);
				}
			}
		}

		private void IloscCheck_CheckedChanged(object sender, EventArgs e)
		{
			// The count is editable only while its checkbox is ticked, matching the designer's
			// initial ReadOnly true.
			iloscEdit.Properties.ReadOnly = !iloscCheck.Checked;
		}

		private void PotwierdzenieSmsCheck_CheckedChanged(object sender, EventArgs e)
		{
			if (potwierdzenieSmsCheck.Checked)
			{
				string sms = Tools.DescriptionAttr(RodzajSzablonu.PotwierdzenieOdbioruDokumentów);
				// If no SMS template of this kind exists, the box is unticked again. That raises
				// this handler once more with Checked false, which does nothing.
				if (base.Context.DbSession.Query<Szablony>().FirstOrDefault((Szablony q) => q.Rodzaj == sms && q.Typ == "SMS") == null)
				{
					CommonDialogs.MessageBoxInfo(string.Format(MainLang.error_no_template, "SMS"));
					potwierdzenieSmsCheck.Checked = false;
				}
			}
		}

		private void PotwierdzenieEmailCheck_CheckedChanged(object sender, EventArgs e)
		{
			// Unticking, including the automatic untick below, makes the template picker read-only
			// again.
			szablonEdit.Properties.ReadOnly = !potwierdzenieEmailCheck.Checked;
			if (potwierdzenieEmailCheck.Checked)
			{
				string email = Tools.DescriptionAttr(RodzajSzablonu.PotwierdzenieOdbioruDokumentów);
				if (base.Context.DbSession.Query<Szablony>().FirstOrDefault((Szablony q) => q.Rodzaj == email && q.Typ == "E-Mail") == null)
				{
					CommonDialogs.MessageBoxInfo(string.Format(MainLang.error_no_template, "E-mail"));
					potwierdzenieEmailCheck.Checked = false;
				}
			}
		}

		private void UzupelnienieCheck_CheckedChanged(object sender, EventArgs e)
		{
			uzupelnienieIloscEdit.Properties.ReadOnly = !uzupelnienieCheck.Checked;
			// Supplementing and complete delivery exclude each other. Ticking supplement clears
			// kompletneCheck and locks it until supplement is unticked.
			kompletneCheck.Properties.ReadOnly = uzupelnienieCheck.Checked;
			if (uzupelnienieCheck.Checked)
			{
				kompletneCheck.Checked = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets up the designer layout. The initial ReadOnly flags on the count, supplement count
		/// and template editors match their unticked checkboxes.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PotwOdbDokDialog));
			layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			uwagiEdit = new DevExpress.XtraEditors.MemoEdit();
			uzupelnienieIloscEdit = new DevExpress.XtraEditors.SpinEdit();
			uzupelnienieCheck = new DevExpress.XtraEditors.CheckEdit();
			okresEdit = new Common.Types.MonthYearEdit();
			szablonEdit = new DevExpress.XtraEditors.LookUpEdit();
			potwierdzenieEmailCheck = new DevExpress.XtraEditors.CheckEdit();
			potwierdzenieSmsCheck = new DevExpress.XtraEditors.CheckEdit();
			iloscEdit = new DevExpress.XtraEditors.SpinEdit();
			iloscCheck = new DevExpress.XtraEditors.CheckEdit();
			klientEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
			searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			colPritenoLogin = new DevExpress.XtraGrid.Columns.GridColumn();
			colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			colNIP = new DevExpress.XtraGrid.Columns.GridColumn();
			userEdit = new DevExpress.XtraEditors.TextEdit();
			kompletneCheck = new DevExpress.XtraEditors.CheckEdit();
			dataOdbioruEdit = new DevExpress.XtraEditors.TextEdit();
			layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize) mainPanel).BeginInit();
			mainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) m_ErrorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize) ribbonControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize) layoutControl2).BeginInit();
			layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) uwagiEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) uzupelnienieIloscEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) uzupelnienieCheck.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) okresEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) okresEdit.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize) szablonEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) potwierdzenieEmailCheck.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) potwierdzenieSmsCheck.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) iloscEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) iloscCheck.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) klientEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) searchLookUpEdit1View).BeginInit();
			((System.ComponentModel.ISupportInitialize) userEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) kompletneCheck.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) dataOdbioruEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) layoutControlGroup2).BeginInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem4).BeginInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem5).BeginInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem6).BeginInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem7).BeginInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem8).BeginInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem9).BeginInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem10).BeginInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem11).BeginInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem12).BeginInit();
			((System.ComponentModel.ISupportInitialize) emptySpaceItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem13).BeginInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem14).BeginInit();
			SuspendLayout();
			mainPanel.Controls.Add(layoutControl2);
			mainPanel.Size = new System.Drawing.Size(686, 492);
			ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(34, 35, 34, 35);
			ribbonControl1.ExpandCollapseItem.Id = 0;
			ribbonControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DevExpress.Utils.DefaultBoolean.False;
			ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DevExpress.Utils.DefaultBoolean.False;
			ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DevExpress.Utils.DefaultBoolean.False;
			ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DevExpress.Utils.DefaultBoolean.False;
			ribbonControl1.OptionsMenuMinWidth = 371;
			ribbonControl1.OptionsPageCategories.ShowCaptions = false;
			ribbonControl1.Size = new System.Drawing.Size(708, 48);
			ribbonControl1.Toolbar.ShowCustomizeItem = false;
			layoutControl2.AutoScroll = false;
			layoutControl2.Controls.Add(labelControl1);
			layoutControl2.Controls.Add(uwagiEdit);
			layoutControl2.Controls.Add(uzupelnienieIloscEdit);
			layoutControl2.Controls.Add(uzupelnienieCheck);
			layoutControl2.Controls.Add(okresEdit);
			layoutControl2.Controls.Add(szablonEdit);
			layoutControl2.Controls.Add(potwierdzenieEmailCheck);
			layoutControl2.Controls.Add(potwierdzenieSmsCheck);
			layoutControl2.Controls.Add(iloscEdit);
			layoutControl2.Controls.Add(iloscCheck);
			layoutControl2.Controls.Add(klientEdit);
			layoutControl2.Controls.Add(userEdit);
			layoutControl2.Controls.Add(kompletneCheck);
			layoutControl2.Controls.Add(dataOdbioruEdit);
			layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl2.Location = new System.Drawing.Point(0, 0);
			layoutControl2.Name = "layoutControl2";
			layoutControl2.Root = layoutControlGroup2;
			layoutControl2.Size = new System.Drawing.Size(686, 492);
			layoutControl2.TabIndex = 2;
			layoutControl2.Text = "layoutControl2";
			labelControl1.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			labelControl1.Appearance.Options.UseFont = true;
			labelControl1.Appearance.Options.UseTextOptions = true;
			labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl1.Location = new System.Drawing.Point(10, 10);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new System.Drawing.Size(666, 36);
			labelControl1.StyleController = layoutControl2;
			labelControl1.TabIndex = 19;
			labelControl1.Text = "Informacja\r\nPo utworzeniu potiwerdzenia odbioru dokumentów wysyłny jest e-mail do opiekuna wybranego klienta";
			uwagiEdit.Location = new System.Drawing.Point(10, 444);
			uwagiEdit.MenuManager = ribbonControl1;
			uwagiEdit.Name = "uwagiEdit";
			uwagiEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			uwagiEdit.Properties.Appearance.Options.UseFont = true;
			uwagiEdit.Properties.MaxLength = 1000;
			uwagiEdit.Size = new System.Drawing.Size(666, 38);
			uwagiEdit.StyleController = layoutControl2;
			uwagiEdit.TabIndex = 18;
			uzupelnienieIloscEdit.EditValue = new decimal(new int[4]);
			uzupelnienieIloscEdit.Location = new System.Drawing.Point(264, 202);
			uzupelnienieIloscEdit.MenuManager = ribbonControl1;
			uzupelnienieIloscEdit.Name = "uzupelnienieIloscEdit";
			uzupelnienieIloscEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			uzupelnienieIloscEdit.Properties.Appearance.Options.UseFont = true;
			uzupelnienieIloscEdit.Properties.Appearance.Options.UseTextOptions = true;
			uzupelnienieIloscEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			uzupelnienieIloscEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			uzupelnienieIloscEdit.Properties.IsFloatValue = false;
			uzupelnienieIloscEdit.Properties.Mask.EditMask = "N00";
			uzupelnienieIloscEdit.Properties.ReadOnly = true;
			uzupelnienieIloscEdit.Size = new System.Drawing.Size(108, 34);
			uzupelnienieIloscEdit.StyleController = layoutControl2;
			uzupelnienieIloscEdit.TabIndex = 17;
			uzupelnienieCheck.Location = new System.Drawing.Point(10, 207);
			uzupelnienieCheck.Name = "uzupelnienieCheck";
			uzupelnienieCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			uzupelnienieCheck.Properties.Appearance.Options.UseFont = true;
			uzupelnienieCheck.Properties.Caption = "Uzupełnienie dokumentów";
			uzupelnienieCheck.Size = new System.Drawing.Size(248, 24);
			uzupelnienieCheck.StyleController = layoutControl2;
			uzupelnienieCheck.TabIndex = 16;
			uzupelnienieCheck.CheckedChanged += new System.EventHandler(UzupelnienieCheck_CheckedChanged);
			okresEdit.EditValue = null;
			okresEdit.Location = new System.Drawing.Point(220, 132);
			okresEdit.Name = "okresEdit";
			okresEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			okresEdit.Properties.Appearance.Options.UseFont = true;
			okresEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			okresEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			okresEdit.Properties.Mask.EditMask = "y";
			okresEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			okresEdit.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
			okresEdit.Size = new System.Drawing.Size(456, 34);
			okresEdit.StyleController = layoutControl2;
			okresEdit.TabIndex = 15;
			szablonEdit.Location = new System.Drawing.Point(344, 378);
			szablonEdit.Name = "szablonEdit";
			szablonEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			szablonEdit.Properties.Appearance.Options.UseFont = true;
			szablonEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			szablonEdit.Properties.AppearanceDropDown.Options.UseFont = true;
			szablonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			szablonEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")
			});
			szablonEdit.Properties.DisplayMember = "Nazwa";
			szablonEdit.Properties.NullText = "Wybierz szablon...";
			szablonEdit.Properties.ReadOnly = true;
			szablonEdit.Properties.ShowFooter = false;
			szablonEdit.Properties.ShowHeader = false;
			szablonEdit.Properties.ValueMember = "ID";
			szablonEdit.Size = new System.Drawing.Size(332, 34);
			szablonEdit.StyleController = layoutControl2;
			szablonEdit.TabIndex = 14;
			potwierdzenieEmailCheck.Location = new System.Drawing.Point(344, 322);
			potwierdzenieEmailCheck.Name = "potwierdzenieEmailCheck";
			potwierdzenieEmailCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			potwierdzenieEmailCheck.Properties.Appearance.Options.UseFont = true;
			potwierdzenieEmailCheck.Properties.Caption = "Wyślij potwierdzenie E-mail";
			potwierdzenieEmailCheck.Size = new System.Drawing.Size(332, 24);
			potwierdzenieEmailCheck.StyleController = layoutControl2;
			potwierdzenieEmailCheck.TabIndex = 13;
			potwierdzenieEmailCheck.CheckedChanged += new System.EventHandler(PotwierdzenieEmailCheck_CheckedChanged);
			potwierdzenieSmsCheck.Location = new System.Drawing.Point(10, 322);
			potwierdzenieSmsCheck.Name = "potwierdzenieSmsCheck";
			potwierdzenieSmsCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			potwierdzenieSmsCheck.Properties.Appearance.Options.UseFont = true;
			potwierdzenieSmsCheck.Properties.Caption = "Wyślij potwierdzenie SMS";
			potwierdzenieSmsCheck.Size = new System.Drawing.Size(328, 24);
			potwierdzenieSmsCheck.StyleController = layoutControl2;
			potwierdzenieSmsCheck.TabIndex = 12;
			potwierdzenieSmsCheck.CheckedChanged += new System.EventHandler(PotwierdzenieSmsCheck_CheckedChanged);
			iloscEdit.EditValue = new decimal(new int[4]);
			iloscEdit.Location = new System.Drawing.Point(215, 282);
			iloscEdit.Name = "iloscEdit";
			iloscEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			iloscEdit.Properties.Appearance.Options.UseFont = true;
			iloscEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			iloscEdit.Properties.IsFloatValue = false;
			iloscEdit.Properties.Mask.EditMask = "f0";
			iloscEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			iloscEdit.Properties.ReadOnly = true;
			iloscEdit.Size = new System.Drawing.Size(461, 34);
			iloscEdit.StyleController = layoutControl2;
			iloscEdit.TabIndex = 11;
			iloscCheck.Location = new System.Drawing.Point(10, 282);
			iloscCheck.Name = "iloscCheck";
			iloscCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			iloscCheck.Properties.Appearance.Options.UseFont = true;
			iloscCheck.Properties.Caption = "Ilość dokumentów:";
			iloscCheck.Size = new System.Drawing.Size(199, 24);
			iloscCheck.StyleController = layoutControl2;
			iloscCheck.TabIndex = 10;
			iloscCheck.CheckedChanged += new System.EventHandler(IloscCheck_CheckedChanged);
			klientEdit.Location = new System.Drawing.Point(220, 52);
			klientEdit.Name = "klientEdit";
			klientEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			klientEdit.Properties.Appearance.Options.UseFont = true;
			klientEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			klientEdit.Properties.AppearanceDropDown.Options.UseFont = true;
			klientEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			klientEdit.Properties.DisplayMember = "PritenoLogin";
			klientEdit.Properties.NullText = "Wybierz klienta...";
			klientEdit.Properties.PopupView = searchLookUpEdit1View;
			klientEdit.Properties.ValueMember = "PritenoLogin";
			klientEdit.Size = new System.Drawing.Size(456, 34);
			klientEdit.StyleController = layoutControl2;
			klientEdit.TabIndex = 9;
			searchLookUpEdit1View.Appearance.HeaderPanel.Font = new System.Drawing.Font("Ubuntu Light", 9.749999f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseFont = true;
			searchLookUpEdit1View.Appearance.Row.Font = new System.Drawing.Font("Nunito", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			searchLookUpEdit1View.Appearance.Row.Options.UseFont = true;
			searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[3]
			{
				colPritenoLogin,
				colNazwa,
				colNIP
			});
			searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			searchLookUpEdit1View.Name = "searchLookUpEdit1View";
			searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			colPritenoLogin.Caption = "Login FK";
			colPritenoLogin.FieldName = "PritenoLogin";
			colPritenoLogin.Name = "colPritenoLogin";
			colPritenoLogin.Visible = true;
			colPritenoLogin.VisibleIndex = 0;
			colNazwa.Caption = "Nazwa";
			colNazwa.FieldName = "Nazwa";
			colNazwa.Name = "colNazwa";
			colNazwa.Visible = true;
			colNazwa.VisibleIndex = 1;
			colNIP.Caption = "NIP";
			colNIP.FieldName = "NIP";
			colNIP.Name = "colNIP";
			colNIP.Visible = true;
			colNIP.VisibleIndex = 2;
			userEdit.Location = new System.Drawing.Point(220, 242);
			userEdit.Name = "userEdit";
			userEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			userEdit.Properties.Appearance.Options.UseFont = true;
			userEdit.Properties.ReadOnly = true;
			userEdit.Size = new System.Drawing.Size(456, 34);
			userEdit.StyleController = layoutControl2;
			userEdit.TabIndex = 8;
			kompletneCheck.Location = new System.Drawing.Point(10, 172);
			kompletneCheck.Name = "kompletneCheck";
			kompletneCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			kompletneCheck.Properties.Appearance.Options.UseFont = true;
			kompletneCheck.Properties.Caption = "Dostarczono wszystkie dokumenty";
			kompletneCheck.Size = new System.Drawing.Size(666, 24);
			kompletneCheck.StyleController = layoutControl2;
			kompletneCheck.TabIndex = 7;
			dataOdbioruEdit.Location = new System.Drawing.Point(220, 92);
			dataOdbioruEdit.Name = "dataOdbioruEdit";
			dataOdbioruEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			dataOdbioruEdit.Properties.Appearance.Options.UseFont = true;
			dataOdbioruEdit.Properties.ReadOnly = true;
			dataOdbioruEdit.Size = new System.Drawing.Size(456, 34);
			dataOdbioruEdit.StyleController = layoutControl2;
			dataOdbioruEdit.TabIndex = 5;
			layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
			layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup2.GroupBordersVisible = false;
			layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[15]
			{
				layoutControlItem2,
				layoutControlItem4,
				layoutControlItem5,
				layoutControlItem1,
				layoutControlItem6,
				layoutControlItem7,
				layoutControlItem8,
				layoutControlItem9,
				layoutControlItem10,
				layoutControlItem11,
				layoutControlItem3,
				layoutControlItem12,
				emptySpaceItem1,
				layoutControlItem13,
				layoutControlItem14
			});
			layoutControlGroup2.Name = "layoutControlGroup1";
			layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
			layoutControlGroup2.Size = new System.Drawing.Size(686, 492);
			layoutControlGroup2.TextVisible = false;
			layoutControlItem2.Control = dataOdbioruEdit;
			layoutControlItem2.Location = new System.Drawing.Point(0, 82);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new System.Drawing.Size(672, 40);
			layoutControlItem2.Text = "Dzień odbioru dokumentów:";
			layoutControlItem2.TextSize = new System.Drawing.Size(194, 20);
			layoutControlItem4.Control = kompletneCheck;
			layoutControlItem4.Location = new System.Drawing.Point(0, 162);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Size = new System.Drawing.Size(672, 30);
			layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem4.TextVisible = false;
			layoutControlItem5.Control = userEdit;
			layoutControlItem5.Location = new System.Drawing.Point(0, 232);
			layoutControlItem5.Name = "layoutControlItem5";
			layoutControlItem5.Size = new System.Drawing.Size(672, 40);
			layoutControlItem5.Text = "Odebrał/a:";
			layoutControlItem5.TextSize = new System.Drawing.Size(194, 20);
			layoutControlItem1.Control = klientEdit;
			layoutControlItem1.Location = new System.Drawing.Point(0, 42);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new System.Drawing.Size(672, 40);
			layoutControlItem1.Text = "Nazwa klienta:";
			layoutControlItem1.TextSize = new System.Drawing.Size(194, 20);
			layoutControlItem6.Control = iloscCheck;
			layoutControlItem6.Location = new System.Drawing.Point(0, 272);
			layoutControlItem6.Name = "layoutControlItem6";
			layoutControlItem6.Size = new System.Drawing.Size(205, 40);
			layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem6.TextVisible = false;
			layoutControlItem7.Control = iloscEdit;
			layoutControlItem7.Location = new System.Drawing.Point(205, 272);
			layoutControlItem7.Name = "layoutControlItem7";
			layoutControlItem7.Size = new System.Drawing.Size(467, 40);
			layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem7.TextVisible = false;
			layoutControlItem8.Control = potwierdzenieSmsCheck;
			layoutControlItem8.Location = new System.Drawing.Point(0, 312);
			layoutControlItem8.Name = "layoutControlItem8";
			layoutControlItem8.Size = new System.Drawing.Size(334, 96);
			layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem8.TextVisible = false;
			layoutControlItem9.Control = potwierdzenieEmailCheck;
			layoutControlItem9.Location = new System.Drawing.Point(334, 312);
			layoutControlItem9.Name = "layoutControlItem9";
			layoutControlItem9.Size = new System.Drawing.Size(338, 30);
			layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem9.TextVisible = false;
			layoutControlItem10.Control = szablonEdit;
			layoutControlItem10.Location = new System.Drawing.Point(334, 342);
			layoutControlItem10.Name = "layoutControlItem10";
			layoutControlItem10.Size = new System.Drawing.Size(338, 66);
			layoutControlItem10.Text = "Wybierz szablon:";
			layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
			layoutControlItem10.TextSize = new System.Drawing.Size(194, 20);
			layoutControlItem11.Control = okresEdit;
			layoutControlItem11.Location = new System.Drawing.Point(0, 122);
			layoutControlItem11.Name = "layoutControlItem11";
			layoutControlItem11.Size = new System.Drawing.Size(672, 40);
			layoutControlItem11.Text = "Dokumenty za okres:";
			layoutControlItem11.TextSize = new System.Drawing.Size(194, 20);
			layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			layoutControlItem3.Control = uzupelnienieCheck;
			layoutControlItem3.FillControlToClientArea = false;
			layoutControlItem3.Location = new System.Drawing.Point(0, 192);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new System.Drawing.Size(254, 40);
			layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem3.TextVisible = false;
			layoutControlItem12.Control = uzupelnienieIloscEdit;
			layoutControlItem12.Location = new System.Drawing.Point(254, 192);
			layoutControlItem12.Name = "layoutControlItem12";
			layoutControlItem12.Size = new System.Drawing.Size(114, 40);
			layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem12.TextVisible = false;
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.Location = new System.Drawing.Point(368, 192);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(304, 40);
			emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem13.Control = uwagiEdit;
			layoutControlItem13.Location = new System.Drawing.Point(0, 408);
			layoutControlItem13.Name = "layoutControlItem13";
			layoutControlItem13.Size = new System.Drawing.Size(672, 70);
			layoutControlItem13.Text = "Uwagi";
			layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
			layoutControlItem13.TextSize = new System.Drawing.Size(194, 20);
			layoutControlItem14.Control = labelControl1;
			layoutControlItem14.Location = new System.Drawing.Point(0, 0);
			layoutControlItem14.Name = "layoutControlItem14";
			layoutControlItem14.Size = new System.Drawing.Size(672, 42);
			layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem14.TextVisible = false;
			Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(9f, 20f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(708, 618);
			base.HelpUrl = "https://help.example/wiedza/potwierdzenie-odbioru-dokumentow/";
			base.HelpVisible = true;
			IconOptions.Icon = (System.Drawing.Icon) resources.GetObject("PotwOdbDokDialog.IconOptions.Icon");
			IconOptions.Image = (System.Drawing.Image) resources.GetObject("PotwOdbDokDialog.IconOptions.Image");
			base.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			base.Name = "PotwOdbDokDialog";
			Text = "Potwierdzenie odbioru dokumentów od klienta";
			((System.ComponentModel.ISupportInitialize) mainPanel).EndInit();
			mainPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) m_ErrorProvider).EndInit();
			((System.ComponentModel.ISupportInitialize) ribbonControl1).EndInit();
			((System.ComponentModel.ISupportInitialize) layoutControl2).EndInit();
			layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) uwagiEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) uzupelnienieIloscEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) uzupelnienieCheck.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) okresEdit.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize) okresEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) szablonEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) potwierdzenieEmailCheck.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) potwierdzenieSmsCheck.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) iloscEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) iloscCheck.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) klientEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) searchLookUpEdit1View).EndInit();
			((System.ComponentModel.ISupportInitialize) userEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) kompletneCheck.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) dataOdbioruEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) layoutControlGroup2).EndInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem2).EndInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem4).EndInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem5).EndInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem1).EndInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem6).EndInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem7).EndInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem8).EndInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem9).EndInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem10).EndInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem11).EndInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem3).EndInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem12).EndInit();
			((System.ComponentModel.ISupportInitialize) emptySpaceItem1).EndInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem13).EndInit();
			((System.ComponentModel.ISupportInitialize) layoutControlItem14).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
