/*
 * A DevExpress dialog that collects a counterparty's identification and address data, plus
 * optional default bookkeeping settings, and creates the record when OK is pressed. The
 * constructor seeds the tax number, and LoadForm casts the program to InsertNexoClass and fills
 * every lookup source. GUS and VIES callbacks push fetched data into the two child views.
 * OnOkClick validates, builds the item through KontrahentItem, passes it to the creator from
 * MainPodmiotCreator, and closes with OK only if creation succeeds. The checkbox enables the seven
 * bookkeeping editors, and their values are copied only while it is checked.
 */
using BIRService;
using BIRService.Models;
using Common.Enums;
using Common.FK.Core;
using Common.FK.Items;
using Common.Types;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Fk.Core.Interfaces;
using Fk.InsertNexo.Classes;
using Fk.InsertNexo.UI.Properties;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.FK.View.Controls;
using Meltalix.FK.View.Dialogs;
using DalreFen.DaneFaktury;
using Common.ApiServices.ViesItems;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Fk.InsertNexo.UI.Dialogs
{
  public class KontrahentInsertNexoDialog : KontrahentBaseDialog
  {
    /// <summary>
    /// Assigned in LoadForm by casting program, so it is null until then. The cast throws if
    /// program is not an InsertNexoClass.
    /// </summary>
    private InsertNexoClass nexo;
    private IContainer components;
    private LayoutControl layoutControl2;
    private LayoutControlGroup Root;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage ogoleTabPage;
    private DevExpress.XtraTab.XtraTabPage ksiegTabPage;
    private LayoutControlItem layoutControlItem1;
    private LayoutControl layoutControl3;
    private LayoutControlGroup layoutControlGroup1;
    private DaneKntView daneKntView1;
    private LayoutControlItem layoutControlItem2;
    private DaneAdresoweKntView daneAdresoweKntView1;
    private LayoutControlItem layoutControlItem3;
    private LayoutControl layoutControl4;
    private LayoutControlGroup layoutControlGroup2;
    private LookUpEdit celZakupuEdit;
    private LookUpEdit odliczenieEdit;
    private LookUpEdit zakupEdit;
    private LookUpEdit ryczaltEdit;
    private LookUpEdit transVatEdit;
    private LookUpEdit kategoriaKsiegEdit;
    private CheckEdit ustawieniaKlientaCheck;
    private LayoutControlItem layoutControlItem4;
    private EmptySpaceItem emptySpaceItem1;
    private LayoutControlItem layoutControlItem5;
    private LayoutControlItem layoutControlItem6;
    private LayoutControlItem layoutControlItem7;
    private LayoutControlItem layoutControlItem8;
    private LayoutControlItem layoutControlItem9;
    private LayoutControlItem layoutControlItem10;
    private LayoutControlItem layoutControlItem11;
    private ComboBoxEdit opisKsiegEdit;
    private BindingSource kategorieKsiegBindingSource;
    private BindingSource transakcjeVatBindingSource;
    private BindingSource ryczaltBindingSource;
    private BindingSource rodzajeZakupuBindingSource;
    private BindingSource rodzajeOdliczenBindingSource;
    private BindingSource celeZakupuBindingSource;
    private ComboBoxEdit typKlientaEdit;
    private LayoutControlItem layoutControlItem12;

    /// <summary>
    /// Read live from the identification view, so it returns what the user has typed rather than
    /// the constructor argument.
    /// </summary>
    public override string NIP => this.daneKntView1.NIP;

    public override string IsoCode => this.daneKntView1.IsoCode;

    /// <summary>
    /// InitializeComponent must run first because it creates daneKntView1 and blanks NIP and
    /// Akronim. The given nip then fills both fields.
    /// </summary>
    public KontrahentInsertNexoDialog(
      string nip,
      IProgramFKClass program,
      BIRSearchService gus)
      : base(program, gus)
    {
      this.InitializeComponent();
      this.daneKntView1.NIP = nip;
      this.daneKntView1.Akronim = nip;
    }

    protected override void LoadForm()
    {
      base.LoadForm();
      // This cast must happen before the binding sources below are filled from nexo.
      this.nexo = (InsertNexoClass) this.program;
      this.daneKntView1.Init(this.program);
      this.daneAdresoweKntView1.Init(this.program);
      this.daneAdresoweKntView1.SetKrajeSource(this.nexo.GetKrajeSource());
      // The list is sorted by the string form of Value, so numeric-looking values sort as text:
      // "10" comes before "2". ToList stores a snapshot in the binding source.
      this.kategorieKsiegBindingSource.DataSource = (object) Enumerable.OrderBy<ValueItem, string>((IEnumerable<ValueItem>) this.nexo.KategorieKsiegoweAll, (Func<ValueItem, string>) (a => a.Value.ToString())).ToList();
      this.transakcjeVatBindingSource.DataSource = (object) this.nexo.TransakcjeVat;
      this.ryczaltBindingSource.DataSource = (object) Enumerable.OrderBy<ValueItem, string>((IEnumerable<ValueItem>) this.nexo.StawkiRyczaltu, (Func<ValueItem, string>) (a => a.Value.ToString())).ToList();
      this.rodzajeZakupuBindingSource.DataSource = (object) this.nexo.RodzajeZakupu;
      this.rodzajeOdliczenBindingSource.DataSource = (object) this.nexo.RodzajeOdliczen;
      this.celeZakupuBindingSource.DataSource = (object) this.nexo.CeleZakupu;
      // Only the Kod strings are offered, so OpisKsiegowy later receives plain text, not an id.
      this.opisKsiegEdit.Properties.Items.AddRange(Enumerable.ToArray<string>(Enumerable.Select<DaneIdKodClass, string>((IEnumerable<DaneIdKodClass>) this.nexo.Opisy, (Func<DaneIdKodClass, string>) (x => x.Kod))));
    }

    public override void SetDefault(Kontrahent item)
    {
      base.SetDefault(item);
      this.daneKntView1.SetDefault(item);
      this.daneAdresoweKntView1.SetDefault(item);
    }

    /// <summary>
    /// Stale errors are cleared first so an earlier failed attempt cannot block this one. The
    /// result is false if ValidForm fails or if anything registered an error on the provider.
    /// </summary>
    private bool CheckForm()
    {
      this.m_ErrorProvider.ClearErrors();
      bool valid = this.daneKntView1.ValidForm();
      return !this.m_ErrorProvider.HasErrors & valid;
    }

    private IKontrahentItem KontrahentItem()
    {
      // NewKontrahent's result is cast to the Nexo item type and throws if the program returns
      // another type.
      KontrahentInsertNexoItem insertNexoItem = (KontrahentInsertNexoItem) this.program.NewKontrahent();
      this.daneKntView1.SetKontrahentItemValues((IKontrahentItem) insertNexoItem);
      this.daneAdresoweKntView1.SetKontrahentItemValues((IKontrahentItem) insertNexoItem);
      insertNexoItem.AutomatycznaDekretacja = this.ustawieniaKlientaCheck.Checked;
      // Index 0 is "Firma". Every other index, including -1 for no selection, maps to Osoba.
      insertNexoItem.TypPodmiotu = this.typKlientaEdit.SelectedIndex == 0 ? TypPodmiotu.Firma : TypPodmiotu.Osoba;
      // When unchecked, the bookkeeping fields keep whatever NewKontrahent assigned.
      if (this.ustawieniaKlientaCheck.Checked)
      {
        // GetSelectedDataRow gives null after the delete button clears an editor, and the `as`
        // cast also gives null for an unexpected row type.
        insertNexoItem.KategoriaKsiegowa = this.kategoriaKsiegEdit.GetSelectedDataRow() as ValueItem;
        insertNexoItem.TransakcjaVAT = this.transVatEdit.GetSelectedDataRow() as DaneClass;
        insertNexoItem.StawkaRyczaltu = this.ryczaltEdit.GetSelectedDataRow() as ValueItem;
        insertNexoItem.RodzajZakupu = this.zakupEdit.GetSelectedDataRow() as DaneClass;
        insertNexoItem.RodzajOdliczenia = this.odliczenieEdit.GetSelectedDataRow() as DaneClass;
        insertNexoItem.CelZakupu = this.celZakupuEdit.GetSelectedDataRow() as ValueItem;
        insertNexoItem.OpisKsiegowy = this.opisKsiegEdit.Text;
      }
      return (IKontrahentItem) insertNexoItem;
    }

    /// <summary>
    /// The base handler runs first, then the address view and then the identification view take the
    /// GUS data.
    /// </summary>
    protected override void GetFromGUSOK(DanePodmiotu pd)
    {
      base.GetFromGUSOK(pd);
      this.daneAdresoweKntView1.SetFromGus(pd);
      this.daneKntView1.SetFromGus(pd);
    }

    /// <summary>
    /// Same order as the GUS handler, applied to the VIES result.
    /// </summary>
    protected override void ViesCheckOk(ViesItem item)
    {
      base.ViesCheckOk(item);
      this.daneAdresoweKntView1.SetFromView(item);
      this.daneKntView1.SetFromView(item);
    }

    /// <summary>
    /// An invalid form or a null creator returns silently and leaves the dialog open. Only a failed
    /// Create shows the creator's Error text.
    /// </summary>
    protected override void OnOkClick()
    {
      if (!this.CheckForm())
        return;
      IKontrahentItem kontrahent = this.KontrahentItem();
      ICreatorItem podmiotCreator = MainPodmiotCreator.GetPodmiotCreator(this.program);
      if (podmiotCreator == null)
        return;
      if (!((ICreatorItem) podmiotCreator).Create((IAddedObject) kontrahent))
      {
        CommonDialogs.MessageBoxError("Błąd dodawania kontrahenta:\n" + ((ICreatorItem) podmiotCreator).Error);
      }
      else
      {
        this.Kontrahent = kontrahent;
        // Setting DialogResult closes a modal form, and Kontrahent is set just before so the
        // caller can read the created item.
        this.DialogResult = DialogResult.OK;
      }
    }

    /// <summary>
    /// The designer starts all seven editors disabled with the checkbox unchecked, so they stay in
    /// step with it.
    /// </summary>
    private void UstawieniaKlientaCheck_CheckedChanged(object sender, EventArgs e)
    {
      List<Control> list = new List<Control>()
      {
        (Control) this.kategoriaKsiegEdit,
        (Control) this.transVatEdit,
        (Control) this.ryczaltEdit,
        (Control) this.zakupEdit,
        (Control) this.odliczenieEdit,
        (Control) this.celZakupuEdit,
        (Control) this.opisKsiegEdit
      };
      Action<Control> action = (Action<Control>) (a => a.Enabled = this.ustawieniaKlientaCheck.Checked);
      foreach (Control control in list)
        action(control);
    }

    /// <summary>
    /// Only the glyph button of each lookup carries the "delete" tag. The combo button has no tag
    /// and returns here. A null EditValue makes the editor show its "(brak)" NullText.
    /// </summary>
    private void LookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (e.Button.Tag == null || !e.Button.Tag.ToString().Equals("delete"))
        return;
      ((LookUpEdit) sender).EditValue = (object) null;
    }

    /// <summary>
    /// Uses the same index mapping as KontrahentItem, so the view's field set matches the saved
    /// TypPodmiotu.
    /// </summary>
    private void TypKlientaEdit_SelectedIndexChanged(object sender, EventArgs e)
    {
      TypPodmiotu typPodmiotu = this.typKlientaEdit.SelectedIndex == 0 ? TypPodmiotu.Firma : TypPodmiotu.Osoba;
      this.daneKntView1.ChangePodmiotType(typPodmiotu);
    }

    /// <summary>
    /// The components container owns the six binding sources created in InitializeComponent.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// The binding sources start typed only by typeof(ValueItem) or typeof(DaneClass) until
    /// LoadForm assigns real lists. ValueItem lookups key on Id and show Value, and DaneClass
    /// lookups key on Wartosc and show Nazwa.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = (IContainer) new System.ComponentModel.Container();
      EditorButtonImageOptions imageOptions1 = new EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject appearance1 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject hot1 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject pressed1 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject disabled1 = new DevExpress.Utils.SerializableAppearanceObject();
      EditorButtonImageOptions imageOptions2 = new EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject appearance2 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject hot2 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject pressed2 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject disabled2 = new DevExpress.Utils.SerializableAppearanceObject();
      EditorButtonImageOptions imageOptions3 = new EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject appearance3 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject hot3 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject pressed3 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject disabled3 = new DevExpress.Utils.SerializableAppearanceObject();
      EditorButtonImageOptions imageOptions4 = new EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject appearance4 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject hot4 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject pressed4 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject disabled4 = new DevExpress.Utils.SerializableAppearanceObject();
      EditorButtonImageOptions imageOptions5 = new EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject appearance5 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject hot5 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject pressed5 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject disabled5 = new DevExpress.Utils.SerializableAppearanceObject();
      EditorButtonImageOptions imageOptions6 = new EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject appearance6 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject hot6 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject pressed6 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject disabled6 = new DevExpress.Utils.SerializableAppearanceObject();
      ComponentResourceManager resources = new ComponentResourceManager(typeof (KontrahentInsertNexoDialog));
      this.layoutControl2 = new LayoutControl();
      this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
      this.ogoleTabPage = new DevExpress.XtraTab.XtraTabPage();
      this.layoutControl3 = new LayoutControl();
      this.daneAdresoweKntView1 = new DaneAdresoweKntView();
      this.daneKntView1 = new DaneKntView();
      this.layoutControlGroup1 = new LayoutControlGroup();
      this.layoutControlItem2 = new LayoutControlItem();
      this.layoutControlItem3 = new LayoutControlItem();
      this.ksiegTabPage = new DevExpress.XtraTab.XtraTabPage();
      this.layoutControl4 = new LayoutControl();
      this.celZakupuEdit = new LookUpEdit();
      this.celeZakupuBindingSource = new BindingSource(this.components);
      this.odliczenieEdit = new LookUpEdit();
      this.rodzajeOdliczenBindingSource = new BindingSource(this.components);
      this.zakupEdit = new LookUpEdit();
      this.rodzajeZakupuBindingSource = new BindingSource(this.components);
      this.ryczaltEdit = new LookUpEdit();
      this.ryczaltBindingSource = new BindingSource(this.components);
      this.transVatEdit = new LookUpEdit();
      this.transakcjeVatBindingSource = new BindingSource(this.components);
      this.kategoriaKsiegEdit = new LookUpEdit();
      this.kategorieKsiegBindingSource = new BindingSource(this.components);
      this.ustawieniaKlientaCheck = new CheckEdit();
      this.opisKsiegEdit = new ComboBoxEdit();
      this.layoutControlGroup2 = new LayoutControlGroup();
      this.layoutControlItem4 = new LayoutControlItem();
      this.emptySpaceItem1 = new EmptySpaceItem();
      this.layoutControlItem5 = new LayoutControlItem();
      this.layoutControlItem6 = new LayoutControlItem();
      this.layoutControlItem7 = new LayoutControlItem();
      this.layoutControlItem8 = new LayoutControlItem();
      this.layoutControlItem9 = new LayoutControlItem();
      this.layoutControlItem10 = new LayoutControlItem();
      this.layoutControlItem11 = new LayoutControlItem();
      this.Root = new LayoutControlGroup();
      this.layoutControlItem1 = new LayoutControlItem();
      this.typKlientaEdit = new ComboBoxEdit();
      this.layoutControlItem12 = new LayoutControlItem();
      this.mainPanel.BeginInit();
      this.mainPanel.SuspendLayout();
      this.m_ErrorProvider.BeginInit();
      this.ribbonControl1.BeginInit();
      this.layoutControl2.BeginInit();
      this.layoutControl2.SuspendLayout();
      this.xtraTabControl1.BeginInit();
      this.xtraTabControl1.SuspendLayout();
      this.ogoleTabPage.SuspendLayout();
      this.layoutControl3.BeginInit();
      this.layoutControl3.SuspendLayout();
      this.layoutControlGroup1.BeginInit();
      this.layoutControlItem2.BeginInit();
      this.layoutControlItem3.BeginInit();
      this.ksiegTabPage.SuspendLayout();
      this.layoutControl4.BeginInit();
      this.layoutControl4.SuspendLayout();
      this.celZakupuEdit.Properties.BeginInit();
      ((ISupportInitialize) this.celeZakupuBindingSource).BeginInit();
      this.odliczenieEdit.Properties.BeginInit();
      ((ISupportInitialize) this.rodzajeOdliczenBindingSource).BeginInit();
      this.zakupEdit.Properties.BeginInit();
      ((ISupportInitialize) this.rodzajeZakupuBindingSource).BeginInit();
      this.ryczaltEdit.Properties.BeginInit();
      ((ISupportInitialize) this.ryczaltBindingSource).BeginInit();
      this.transVatEdit.Properties.BeginInit();
      ((ISupportInitialize) this.transakcjeVatBindingSource).BeginInit();
      this.kategoriaKsiegEdit.Properties.BeginInit();
      ((ISupportInitialize) this.kategorieKsiegBindingSource).BeginInit();
      this.ustawieniaKlientaCheck.Properties.BeginInit();
      this.opisKsiegEdit.Properties.BeginInit();
      this.layoutControlGroup2.BeginInit();
      this.layoutControlItem4.BeginInit();
      this.emptySpaceItem1.BeginInit();
      this.layoutControlItem5.BeginInit();
      this.layoutControlItem6.BeginInit();
      this.layoutControlItem7.BeginInit();
      this.layoutControlItem8.BeginInit();
      this.layoutControlItem9.BeginInit();
      this.layoutControlItem10.BeginInit();
      this.layoutControlItem11.BeginInit();
      this.Root.BeginInit();
      this.layoutControlItem1.BeginInit();
      this.typKlientaEdit.Properties.BeginInit();
      this.layoutControlItem12.BeginInit();
      this.SuspendLayout();
      this.mainPanel.Controls.Add((Control) this.layoutControl2);
      this.mainPanel.Size = new System.Drawing.Size(884, 633);
      this.ribbonControl1.EmptyAreaImageOptions.ImagePadding = new Padding(34, 35, 34, 35);
      this.ribbonControl1.ExpandCollapseItem.Id = 0;
      this.ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DevExpress.Utils.DefaultBoolean.False;
      this.ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DevExpress.Utils.DefaultBoolean.False;
      this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DevExpress.Utils.DefaultBoolean.False;
      this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DevExpress.Utils.DefaultBoolean.False;
      this.ribbonControl1.OptionsPageCategories.ShowCaptions = false;
      this.ribbonControl1.Size = new System.Drawing.Size(906, 48);
      this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
      this.layoutControl2.Controls.Add((Control) this.xtraTabControl1);
      this.layoutControl2.Dock = DockStyle.Fill;
      this.layoutControl2.Location = new System.Drawing.Point(0, 0);
      this.layoutControl2.Name = "layoutControl2";
      this.layoutControl2.Root = this.Root;
      this.layoutControl2.Size = new System.Drawing.Size(884, 633);
      this.layoutControl2.TabIndex = 0;
      this.layoutControl2.Text = "layoutControl2";
      this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Nunito SemiBold", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 238);
      this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
      this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Nunito SemiBold", 11.25f, System.Drawing.FontStyle.Bold);
      this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
      this.xtraTabControl1.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("Nunito SemiBold", 11.25f, System.Drawing.FontStyle.Bold);
      this.xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
      this.xtraTabControl1.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("Nunito SemiBold", 11.25f, System.Drawing.FontStyle.Bold);
      this.xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
      this.xtraTabControl1.Location = new System.Drawing.Point(6, 78);
      this.xtraTabControl1.Name = "xtraTabControl1";
      this.xtraTabControl1.SelectedTabPage = this.ogoleTabPage;
      this.xtraTabControl1.Size = new System.Drawing.Size(872, 549);
      this.xtraTabControl1.TabIndex = 4;
      this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[2]
      {
        this.ogoleTabPage,
        this.ksiegTabPage
      });
      this.ogoleTabPage.Controls.Add((Control) this.layoutControl3);
      this.ogoleTabPage.Name = "ogoleTabPage";
      this.ogoleTabPage.Size = new System.Drawing.Size(870, 517);
      this.ogoleTabPage.Text = "Ogólne";
      this.layoutControl3.Controls.Add((Control) this.typKlientaEdit);
      this.layoutControl3.Controls.Add((Control) this.daneAdresoweKntView1);
      this.layoutControl3.Controls.Add((Control) this.daneKntView1);
      this.layoutControl3.Dock = DockStyle.Fill;
      this.layoutControl3.Location = new System.Drawing.Point(0, 0);
      this.layoutControl3.Name = "layoutControl3";
      this.layoutControl3.Root = this.layoutControlGroup1;
      this.layoutControl3.Size = new System.Drawing.Size(870, 517);
      this.layoutControl3.TabIndex = 0;
      this.layoutControl3.Text = "layoutControl3";
      this.daneAdresoweKntView1.Location = new System.Drawing.Point(8, 274);
      this.daneAdresoweKntView1.MinimumSize = new System.Drawing.Size(600, 235);
      this.daneAdresoweKntView1.Name = "daneAdresoweKntView1";
      this.daneAdresoweKntView1.Size = new System.Drawing.Size(854, 235);
      this.daneAdresoweKntView1.TabIndex = 5;
      this.daneKntView1.Akronim = "";
      this.daneKntView1.Location = new System.Drawing.Point(8, 46);
      this.daneKntView1.MinimumSize = new System.Drawing.Size(620, 220);
      this.daneKntView1.Name = "daneKntView1";
      this.daneKntView1.NIP = "";
      this.daneKntView1.Size = new System.Drawing.Size(854, 222);
      this.daneKntView1.TabIndex = 4;
      this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 238);
      this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[3]
      {
        (BaseLayoutItem) this.layoutControlItem2,
        (BaseLayoutItem) this.layoutControlItem3,
        (BaseLayoutItem) this.layoutControlItem12
      });
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      this.layoutControlGroup1.Size = new System.Drawing.Size(870, 517);
      this.layoutControlGroup1.TextVisible = false;
      this.layoutControlItem2.Control = (Control) this.daneKntView1;
      this.layoutControlItem2.Location = new System.Drawing.Point(0, 38);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(860, 228);
      this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem2.TextVisible = false;
      this.layoutControlItem3.Control = (Control) this.daneAdresoweKntView1;
      this.layoutControlItem3.Location = new System.Drawing.Point(0, 266);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new System.Drawing.Size(860, 241);
      this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem3.TextVisible = false;
      this.ksiegTabPage.Controls.Add((Control) this.layoutControl4);
      this.ksiegTabPage.Name = "ksiegTabPage";
      this.ksiegTabPage.Size = new System.Drawing.Size(870, 487);
      this.ksiegTabPage.Text = "Księgowość";
      this.layoutControl4.Controls.Add((Control) this.celZakupuEdit);
      this.layoutControl4.Controls.Add((Control) this.odliczenieEdit);
      this.layoutControl4.Controls.Add((Control) this.zakupEdit);
      this.layoutControl4.Controls.Add((Control) this.ryczaltEdit);
      this.layoutControl4.Controls.Add((Control) this.transVatEdit);
      this.layoutControl4.Controls.Add((Control) this.kategoriaKsiegEdit);
      this.layoutControl4.Controls.Add((Control) this.ustawieniaKlientaCheck);
      this.layoutControl4.Controls.Add((Control) this.opisKsiegEdit);
      this.layoutControl4.Dock = DockStyle.Fill;
      this.layoutControl4.Location = new System.Drawing.Point(0, 0);
      this.layoutControl4.Name = "layoutControl4";
      this.layoutControl4.Root = this.layoutControlGroup2;
      this.layoutControl4.Size = new System.Drawing.Size(870, 487);
      this.layoutControl4.TabIndex = 0;
      this.layoutControl4.Text = "layoutControl4";
      this.celZakupuEdit.Enabled = false;
      this.celZakupuEdit.Location = new System.Drawing.Point(212, 234);
      this.celZakupuEdit.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager) this.ribbonControl1;
      this.celZakupuEdit.Name = "celZakupuEdit";
      this.celZakupuEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998f);
      this.celZakupuEdit.Properties.Appearance.Options.UseFont = true;
      this.celZakupuEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998f);
      this.celZakupuEdit.Properties.AppearanceDropDown.Options.UseFont = true;
      imageOptions1.Image = (System.Drawing.Image) Resources.usun;
      this.celZakupuEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo),
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph, "Usuń", -1, true, true, false, imageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), appearance1, hot1, pressed1, disabled1, "", (object) "delete", (DevExpress.Utils.SuperToolTip) null, DevExpress.Utils.ToolTipAnchor.Default)
      });
      this.celZakupuEdit.Properties.Columns.AddRange(new LookUpColumnInfo[1]
      {
        new LookUpColumnInfo("Value", "Name6")
      });
      this.celZakupuEdit.Properties.DataSource = (object) this.celeZakupuBindingSource;
      this.celZakupuEdit.Properties.DisplayMember = "Value";
      this.celZakupuEdit.Properties.NullText = "(brak)";
      this.celZakupuEdit.Properties.ShowHeader = false;
      this.celZakupuEdit.Properties.ValueMember = "Id";
      this.celZakupuEdit.Size = new System.Drawing.Size(642, 32);
      this.celZakupuEdit.StyleController = (IStyleController) this.layoutControl4;
      this.celZakupuEdit.TabIndex = 10;
      this.celZakupuEdit.ButtonClick += new ButtonPressedEventHandler(this.LookUpEdit_ButtonClick);
      this.celeZakupuBindingSource.DataSource = (object) typeof (ValueItem);
      this.odliczenieEdit.Enabled = false;
      this.odliczenieEdit.Location = new System.Drawing.Point(212, 196);
      this.odliczenieEdit.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager) this.ribbonControl1;
      this.odliczenieEdit.Name = "odliczenieEdit";
      this.odliczenieEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998f);
      this.odliczenieEdit.Properties.Appearance.Options.UseFont = true;
      this.odliczenieEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998f);
      this.odliczenieEdit.Properties.AppearanceDropDown.Options.UseFont = true;
      imageOptions2.Image = (System.Drawing.Image) Resources.usun;
      this.odliczenieEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo),
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph, "Usuń", -1, true, true, false, imageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), appearance2, hot2, pressed2, disabled2, "", (object) "delete", (DevExpress.Utils.SuperToolTip) null, DevExpress.Utils.ToolTipAnchor.Default)
      });
      this.odliczenieEdit.Properties.Columns.AddRange(new LookUpColumnInfo[1]
      {
        new LookUpColumnInfo("Nazwa", "Name5")
      });
      this.odliczenieEdit.Properties.DataSource = (object) this.rodzajeOdliczenBindingSource;
      this.odliczenieEdit.Properties.DisplayMember = "Nazwa";
      this.odliczenieEdit.Properties.NullText = "(brak)";
      this.odliczenieEdit.Properties.ShowHeader = false;
      this.odliczenieEdit.Properties.ValueMember = "Wartosc";
      this.odliczenieEdit.Size = new System.Drawing.Size(642, 32);
      this.odliczenieEdit.StyleController = (IStyleController) this.layoutControl4;
      this.odliczenieEdit.TabIndex = 9;
      this.odliczenieEdit.ButtonClick += new ButtonPressedEventHandler(this.LookUpEdit_ButtonClick);
      this.rodzajeOdliczenBindingSource.DataSource = (object) typeof (DaneClass);
      this.zakupEdit.Enabled = false;
      this.zakupEdit.Location = new System.Drawing.Point(212, 158);
      this.zakupEdit.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager) this.ribbonControl1;
      this.zakupEdit.Name = "zakupEdit";
      this.zakupEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998f);
      this.zakupEdit.Properties.Appearance.Options.UseFont = true;
      this.zakupEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998f);
      this.zakupEdit.Properties.AppearanceDropDown.Options.UseFont = true;
      imageOptions3.Image = (System.Drawing.Image) Resources.usun;
      this.zakupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo),
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph, "Usuń", -1, true, true, false, imageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None), appearance3, hot3, pressed3, disabled3, "", (object) "delete", (DevExpress.Utils.SuperToolTip) null, DevExpress.Utils.ToolTipAnchor.Default)
      });
      this.zakupEdit.Properties.Columns.AddRange(new LookUpColumnInfo[1]
      {
        new LookUpColumnInfo("Nazwa", "Name4")
      });
      this.zakupEdit.Properties.DataSource = (object) this.rodzajeZakupuBindingSource;
      this.zakupEdit.Properties.DisplayMember = "Nazwa";
      this.zakupEdit.Properties.NullText = "(brak)";
      this.zakupEdit.Properties.ShowHeader = false;
      this.zakupEdit.Properties.ValueMember = "Wartosc";
      this.zakupEdit.Size = new System.Drawing.Size(642, 32);
      this.zakupEdit.StyleController = (IStyleController) this.layoutControl4;
      this.zakupEdit.TabIndex = 8;
      this.zakupEdit.ButtonClick += new ButtonPressedEventHandler(this.LookUpEdit_ButtonClick);
      this.rodzajeZakupuBindingSource.DataSource = (object) typeof (DaneClass);
      this.ryczaltEdit.Enabled = false;
      this.ryczaltEdit.Location = new System.Drawing.Point(212, 120);
      this.ryczaltEdit.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager) this.ribbonControl1;
      this.ryczaltEdit.Name = "ryczaltEdit";
      this.ryczaltEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998f);
      this.ryczaltEdit.Properties.Appearance.Options.UseFont = true;
      this.ryczaltEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998f);
      this.ryczaltEdit.Properties.AppearanceDropDown.Options.UseFont = true;
      imageOptions4.Image = (System.Drawing.Image) Resources.usun;
      this.ryczaltEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo),
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph, "Usuń", -1, true, true, false, imageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None), appearance4, hot4, pressed4, disabled4, "", (object) "delete", (DevExpress.Utils.SuperToolTip) null, DevExpress.Utils.ToolTipAnchor.Default)
      });
      this.ryczaltEdit.Properties.Columns.AddRange(new LookUpColumnInfo[1]
      {
        new LookUpColumnInfo("Value", "Name3")
      });
      this.ryczaltEdit.Properties.DataSource = (object) this.ryczaltBindingSource;
      this.ryczaltEdit.Properties.DisplayMember = "Value";
      this.ryczaltEdit.Properties.NullText = "(brak)";
      this.ryczaltEdit.Properties.ShowHeader = false;
      this.ryczaltEdit.Properties.ValueMember = "Id";
      this.ryczaltEdit.Size = new System.Drawing.Size(642, 32);
      this.ryczaltEdit.StyleController = (IStyleController) this.layoutControl4;
      this.ryczaltEdit.TabIndex = 7;
      this.ryczaltEdit.ButtonClick += new ButtonPressedEventHandler(this.LookUpEdit_ButtonClick);
      this.ryczaltBindingSource.DataSource = (object) typeof (ValueItem);
      this.transVatEdit.Enabled = false;
      this.transVatEdit.Location = new System.Drawing.Point(212, 82);
      this.transVatEdit.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager) this.ribbonControl1;
      this.transVatEdit.Name = "transVatEdit";
      this.transVatEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998f);
      this.transVatEdit.Properties.Appearance.Options.UseFont = true;
      this.transVatEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998f);
      this.transVatEdit.Properties.AppearanceDropDown.Options.UseFont = true;
      imageOptions5.Image = (System.Drawing.Image) Resources.usun;
      this.transVatEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo),
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph, "Usuń", -1, true, true, false, imageOptions5, new DevExpress.Utils.KeyShortcut(Keys.None), appearance5, hot5, pressed5, disabled5, "", (object) "delete", (DevExpress.Utils.SuperToolTip) null, DevExpress.Utils.ToolTipAnchor.Default)
      });
      this.transVatEdit.Properties.Columns.AddRange(new LookUpColumnInfo[1]
      {
        new LookUpColumnInfo("Nazwa", "Name2")
      });
      this.transVatEdit.Properties.DataSource = (object) this.transakcjeVatBindingSource;
      this.transVatEdit.Properties.DisplayMember = "Nazwa";
      this.transVatEdit.Properties.NullText = "(brak)";
      this.transVatEdit.Properties.ShowHeader = false;
      this.transVatEdit.Properties.ValueMember = "Wartosc";
      this.transVatEdit.Size = new System.Drawing.Size(642, 32);
      this.transVatEdit.StyleController = (IStyleController) this.layoutControl4;
      this.transVatEdit.TabIndex = 6;
      this.transVatEdit.ButtonClick += new ButtonPressedEventHandler(this.LookUpEdit_ButtonClick);
      this.transakcjeVatBindingSource.DataSource = (object) typeof (DaneClass);
      this.kategoriaKsiegEdit.Enabled = false;
      this.kategoriaKsiegEdit.Location = new System.Drawing.Point(212, 44);
      this.kategoriaKsiegEdit.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager) this.ribbonControl1;
      this.kategoriaKsiegEdit.Name = "kategoriaKsiegEdit";
      this.kategoriaKsiegEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 238);
      this.kategoriaKsiegEdit.Properties.Appearance.Options.UseFont = true;
      this.kategoriaKsiegEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998f);
      this.kategoriaKsiegEdit.Properties.AppearanceDropDown.Options.UseFont = true;
      imageOptions6.Image = (System.Drawing.Image) Resources.usun;
      this.kategoriaKsiegEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo),
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph, "Usuń", -1, true, true, false, imageOptions6, new DevExpress.Utils.KeyShortcut(Keys.None), appearance6, hot6, pressed6, disabled6, "", (object) "delete", (DevExpress.Utils.SuperToolTip) null, DevExpress.Utils.ToolTipAnchor.Default)
      });
      this.kategoriaKsiegEdit.Properties.Columns.AddRange(new LookUpColumnInfo[1]
      {
        new LookUpColumnInfo("Value", "Name1")
      });
      this.kategoriaKsiegEdit.Properties.DataSource = (object) this.kategorieKsiegBindingSource;
      this.kategoriaKsiegEdit.Properties.DisplayMember = "Value";
      this.kategoriaKsiegEdit.Properties.NullText = "(brak)";
      this.kategoriaKsiegEdit.Properties.ShowHeader = false;
      this.kategoriaKsiegEdit.Properties.ValueMember = "Id";
      this.kategoriaKsiegEdit.Size = new System.Drawing.Size(642, 32);
      this.kategoriaKsiegEdit.StyleController = (IStyleController) this.layoutControl4;
      this.kategoriaKsiegEdit.TabIndex = 5;
      this.kategoriaKsiegEdit.ButtonClick += new ButtonPressedEventHandler(this.LookUpEdit_ButtonClick);
      this.kategorieKsiegBindingSource.DataSource = (object) typeof (ValueItem);
      this.ustawieniaKlientaCheck.Location = new System.Drawing.Point(16, 16);
      this.ustawieniaKlientaCheck.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager) this.ribbonControl1;
      this.ustawieniaKlientaCheck.Name = "ustawieniaKlientaCheck";
      this.ustawieniaKlientaCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 238);
      this.ustawieniaKlientaCheck.Properties.Appearance.Options.UseFont = true;
      this.ustawieniaKlientaCheck.Properties.Caption = "Korzystaj z ustawień księgowych klienta";
      this.ustawieniaKlientaCheck.Size = new System.Drawing.Size(838, 22);
      this.ustawieniaKlientaCheck.StyleController = (IStyleController) this.layoutControl4;
      this.ustawieniaKlientaCheck.TabIndex = 4;
      this.ustawieniaKlientaCheck.CheckedChanged += new EventHandler(this.UstawieniaKlientaCheck_CheckedChanged);
      this.opisKsiegEdit.EditValue = (object) "";
      this.opisKsiegEdit.Enabled = false;
      this.opisKsiegEdit.Location = new System.Drawing.Point(212, 272);
      this.opisKsiegEdit.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager) this.ribbonControl1;
      this.opisKsiegEdit.Name = "opisKsiegEdit";
      this.opisKsiegEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998f);
      this.opisKsiegEdit.Properties.Appearance.Options.UseFont = true;
      this.opisKsiegEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998f);
      this.opisKsiegEdit.Properties.AppearanceDropDown.Options.UseFont = true;
      this.opisKsiegEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)
      });
      this.opisKsiegEdit.Properties.NullText = "[EditValue is null]";
      this.opisKsiegEdit.Properties.PopupSizeable = true;
      this.opisKsiegEdit.Size = new System.Drawing.Size(642, 32);
      this.opisKsiegEdit.StyleController = (IStyleController) this.layoutControl4;
      this.opisKsiegEdit.TabIndex = 11;
      this.layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 238);
      this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup2.GroupBordersVisible = false;
      this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[9]
      {
        (BaseLayoutItem) this.layoutControlItem4,
        (BaseLayoutItem) this.emptySpaceItem1,
        (BaseLayoutItem) this.layoutControlItem5,
        (BaseLayoutItem) this.layoutControlItem6,
        (BaseLayoutItem) this.layoutControlItem7,
        (BaseLayoutItem) this.layoutControlItem8,
        (BaseLayoutItem) this.layoutControlItem9,
        (BaseLayoutItem) this.layoutControlItem10,
        (BaseLayoutItem) this.layoutControlItem11
      });
      this.layoutControlGroup2.Name = "layoutControlGroup2";
      this.layoutControlGroup2.Size = new System.Drawing.Size(870, 487);
      this.layoutControlGroup2.TextVisible = false;
      this.layoutControlItem4.Control = (Control) this.ustawieniaKlientaCheck;
      this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new System.Drawing.Size(844, 28);
      this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem4.TextVisible = false;
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 294);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(844, 167);
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem5.Control = (Control) this.kategoriaKsiegEdit;
      this.layoutControlItem5.Location = new System.Drawing.Point(0, 28);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Size = new System.Drawing.Size(844, 38);
      this.layoutControlItem5.Text = "Domyślna kategoria księgowa:";
      this.layoutControlItem5.TextSize = new System.Drawing.Size(180, 18);
      this.layoutControlItem6.Control = (Control) this.transVatEdit;
      this.layoutControlItem6.Location = new System.Drawing.Point(0, 66);
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Size = new System.Drawing.Size(844, 38);
      this.layoutControlItem6.Text = "Domyślna transakcja VAT:";
      this.layoutControlItem6.TextSize = new System.Drawing.Size(180, 18);
      this.layoutControlItem7.Control = (Control) this.ryczaltEdit;
      this.layoutControlItem7.Location = new System.Drawing.Point(0, 104);
      this.layoutControlItem7.Name = "layoutControlItem7";
      this.layoutControlItem7.Size = new System.Drawing.Size(844, 38);
      this.layoutControlItem7.Text = "Domyślna stawka ryczałtu:";
      this.layoutControlItem7.TextSize = new System.Drawing.Size(180, 18);
      this.layoutControlItem8.Control = (Control) this.zakupEdit;
      this.layoutControlItem8.Location = new System.Drawing.Point(0, 142);
      this.layoutControlItem8.Name = "layoutControlItem8";
      this.layoutControlItem8.Size = new System.Drawing.Size(844, 38);
      this.layoutControlItem8.Text = "Domyślny rodzaj zakupu:";
      this.layoutControlItem8.TextSize = new System.Drawing.Size(180, 18);
      this.layoutControlItem9.Control = (Control) this.odliczenieEdit;
      this.layoutControlItem9.Location = new System.Drawing.Point(0, 180);
      this.layoutControlItem9.Name = "layoutControlItem9";
      this.layoutControlItem9.Size = new System.Drawing.Size(844, 38);
      this.layoutControlItem9.Text = "Domyślny rodzaj odliczenia:";
      this.layoutControlItem9.TextSize = new System.Drawing.Size(180, 18);
      this.layoutControlItem10.Control = (Control) this.celZakupuEdit;
      this.layoutControlItem10.Location = new System.Drawing.Point(0, 218);
      this.layoutControlItem10.Name = "layoutControlItem10";
      this.layoutControlItem10.Size = new System.Drawing.Size(844, 38);
      this.layoutControlItem10.Text = "Domyślny cel zakupu:";
      this.layoutControlItem10.TextSize = new System.Drawing.Size(180, 18);
      this.layoutControlItem11.Control = (Control) this.opisKsiegEdit;
      this.layoutControlItem11.Location = new System.Drawing.Point(0, 256);
      this.layoutControlItem11.Name = "layoutControlItem11";
      this.layoutControlItem11.Size = new System.Drawing.Size(844, 38);
      this.layoutControlItem11.Text = "Domyślny opis księgowy:";
      this.layoutControlItem11.TextSize = new System.Drawing.Size(180, 18);
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new BaseLayoutItem[1]
      {
        (BaseLayoutItem) this.layoutControlItem1
      });
      this.Root.Name = "Root";
      this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 75, 3);
      this.Root.Size = new System.Drawing.Size(884, 633);
      this.Root.TextVisible = false;
      this.layoutControlItem1.Control = (Control) this.xtraTabControl1;
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(878, 555);
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextVisible = false;
      this.typKlientaEdit.EditValue = (object) "Firma";
      this.typKlientaEdit.Location = new System.Drawing.Point(93, 8);
      this.typKlientaEdit.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager) this.ribbonControl1;
      this.typKlientaEdit.Name = "typKlientaEdit";
      this.typKlientaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 238);
      this.typKlientaEdit.Properties.Appearance.Options.UseFont = true;
      this.typKlientaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998f);
      this.typKlientaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
      this.typKlientaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)
      });
      this.typKlientaEdit.Properties.Items.AddRange(new object[2]
      {
        (object) "Firma",
        (object) "Osoba"
      });
      this.typKlientaEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.typKlientaEdit.Size = new System.Drawing.Size(769, 32);
      this.typKlientaEdit.StyleController = (IStyleController) this.layoutControl3;
      this.typKlientaEdit.TabIndex = 6;
      this.typKlientaEdit.SelectedIndexChanged += new EventHandler(this.TypKlientaEdit_SelectedIndexChanged);
      this.layoutControlItem12.Control = (Control) this.typKlientaEdit;
      this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem12.Name = "layoutControlItem12";
      this.layoutControlItem12.Size = new System.Drawing.Size(860, 38);
      this.layoutControlItem12.Text = "Typ klienta:";
      this.layoutControlItem12.TextSize = new System.Drawing.Size(69, 18);
      this.Appearance.Options.UseFont = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(9f, 20f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(906, 759);
      this.IconOptions.Icon = (System.Drawing.Icon) resources.GetObject("KontrahentInsertNexoDialog.IconOptions.Icon");
      this.IconOptions.Image = (System.Drawing.Image) resources.GetObject("KontrahentInsertNexoDialog.IconOptions.Image");
      this.Name = nameof (KontrahentInsertNexoDialog);
      this.Text = "Kontrahent";
      this.mainPanel.EndInit();
      this.mainPanel.ResumeLayout(false);
      this.m_ErrorProvider.EndInit();
      this.ribbonControl1.EndInit();
      this.layoutControl2.EndInit();
      this.layoutControl2.ResumeLayout(false);
      this.xtraTabControl1.EndInit();
      this.xtraTabControl1.ResumeLayout(false);
      this.ogoleTabPage.ResumeLayout(false);
      this.layoutControl3.EndInit();
      this.layoutControl3.ResumeLayout(false);
      this.layoutControlGroup1.EndInit();
      this.layoutControlItem2.EndInit();
      this.layoutControlItem3.EndInit();
      this.ksiegTabPage.ResumeLayout(false);
      this.layoutControl4.EndInit();
      this.layoutControl4.ResumeLayout(false);
      this.celZakupuEdit.Properties.EndInit();
      ((ISupportInitialize) this.celeZakupuBindingSource).EndInit();
      this.odliczenieEdit.Properties.EndInit();
      ((ISupportInitialize) this.rodzajeOdliczenBindingSource).EndInit();
      this.zakupEdit.Properties.EndInit();
      ((ISupportInitialize) this.rodzajeZakupuBindingSource).EndInit();
      this.ryczaltEdit.Properties.EndInit();
      ((ISupportInitialize) this.ryczaltBindingSource).EndInit();
      this.transVatEdit.Properties.EndInit();
      ((ISupportInitialize) this.transakcjeVatBindingSource).EndInit();
      this.kategoriaKsiegEdit.Properties.EndInit();
      ((ISupportInitialize) this.kategorieKsiegBindingSource).EndInit();
      this.ustawieniaKlientaCheck.Properties.EndInit();
      this.opisKsiegEdit.Properties.EndInit();
      this.layoutControlGroup2.EndInit();
      this.layoutControlItem4.EndInit();
      this.emptySpaceItem1.EndInit();
      this.layoutControlItem5.EndInit();
      this.layoutControlItem6.EndInit();
      this.layoutControlItem7.EndInit();
      this.layoutControlItem8.EndInit();
      this.layoutControlItem9.EndInit();
      this.layoutControlItem10.EndInit();
      this.layoutControlItem11.EndInit();
      this.Root.EndInit();
      this.layoutControlItem1.EndInit();
      this.typKlientaEdit.Properties.EndInit();
      this.layoutControlItem12.EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
