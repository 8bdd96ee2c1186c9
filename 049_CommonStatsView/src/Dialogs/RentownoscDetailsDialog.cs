/*
 * Shows a read-only breakdown of one RentownoscItem: each cost or revenue amount sits beside a
 * text showing how it was computed. The constructor stores the item, builds the controls and
 * appends the client's login to the title. LoadForm then copies the item's values into the
 * editors. ToTime turns minute counts into TimeSpans so times can be shown as hours, minutes and
 * seconds.
 */
using Common.Functions;
using Common.Stats.Items;
using Common.UI.Dialogs;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Stats.View.Dialogs;

public class RentownoscDetailsDialog : BaseOkDialog {
  /// <summary>
  /// Set once in the constructor; LoadForm reads every displayed value from it.
  /// </summary>
  private readonly RentownoscItem r;

  private IContainer components;

  private DevExpress.XtraLayout.LayoutControl layoutControl2;
  private DevExpress.XtraEditors.TextEdit kosztKsiegowaniaEdit;
  private DevExpress.XtraEditors.TextEdit kosztPoprawianiaEdit;
  private DevExpress.XtraEditors.TextEdit kosztSkanowaniaEdit;
  private DevExpress.XtraLayout.LayoutControlGroup Root;
  private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
  private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
  private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
  private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
  private DevExpress.XtraEditors.TextEdit kosztRcpEdit;
  private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
  private DevExpress.XtraEditors.TextEdit przychodRbEdit;
  private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
  private DevExpress.XtraEditors.TextEdit koszSkanowaniaCalcTxt;
  private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
  private DevExpress.XtraEditors.TextEdit kosztPoprawianiaCalcTxt;
  private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
  private DevExpress.XtraEditors.TextEdit kosztKsiegowaniaCalcTxt;
  private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
  private DevExpress.XtraEditors.TextEdit kosztRcpCalcTxt;
  private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
  private DevExpress.XtraEditors.TextEdit przychodRhCalcTxt;
  private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;

  public RentownoscDetailsDialog(RentownoscItem r)
      : base("OK") {
    this.r = r;
    // Must run before the title suffix is added, because it sets Text to "Szczegóły" and would
    // overwrite anything appended earlier.
    this.InitializeComponent();
    this.Text += " [" + r.Klient.PritenoLogin + "]";
  }

  protected override void LoadForm() {
    base.LoadForm();
    this.kosztSkanowaniaEdit.Text = Common.Functions.Converters.DecimalToString(this.r.KosztSkanowania);
    this.koszSkanowaniaCalcTxt.Text = string.Format("{0} szt. * {1} zł", (object)this.r.DokumentySkanowaneIlosc, (object)this.r.KosztSkanowaniaSzt);

    this.kosztPoprawianiaEdit.Text = Common.Functions.Converters.DecimalToString(this.r.KosztPoprawiania);
    this.kosztPoprawianiaCalcTxt.Text = string.Format("{0} szt. * {1} zł", (object)this.r.DokumentyPoprawione, (object)this.r.KosztPoprawianiaSzt);

    // Both work times are minute counts; the integer RCP minutes are cast to Decimal so they can
    // go through the same ToTime conversion.
    TimeSpan timeSpan1 = this.ToTime(this.r.CzasPracyKsiegowanie);
    TimeSpan timeSpan2 = this.ToTime((Decimal)this.r.CzasRCPMinut);
    this.kosztKsiegowaniaEdit.Text = Common.Functions.Converters.DecimalToString(this.r.KosztRejestracji);
    // A null calculation text is shown as an empty field.
    this.kosztKsiegowaniaCalcTxt.Text = this.r.KosztRejestracjiCalcTxt ?? "";

    this.kosztRcpEdit.Text = Common.Functions.Converters.DecimalToString(this.r.KosztPracyRCP);
    this.kosztRcpCalcTxt.Text = this.r.KosztPracyRCPCalcTxt;

    this.przychodRbEdit.Text = Common.Functions.Converters.DecimalToString(this.r.Przychod);
    TimeSpan timeSpan3 = this.ToTime(this.r.CzasPracyPoprawianie);
    // Only the Minutes and Seconds components of each TimeSpan are printed here; whole hours come
    // from the TotalHours2 extension.
    this.przychodRhCalcTxt.Text = string.Format("{0} zł / {1} godz. {2} min. {3} sec + {4} godz. {5} min. + {6} godz. {7} min.", (object)this.r.KwotaZafakturowania, (object)timeSpan1.TotalHours2(), (object)timeSpan1.Minutes, (object)timeSpan1.Seconds, (object)timeSpan2.TotalHours2(), (object)timeSpan2.Minutes, (object)timeSpan3.TotalHours2(), (object)timeSpan3.Minutes);
  }

  /// <summary>
  /// Fractional minutes survive the conversion through double: 90.5 becomes 1 h 30 min 30 s, so
  /// Minutes is 30 and Seconds is 30.
  /// </summary>
  private TimeSpan ToTime(Decimal t) {
    return TimeSpan.FromMinutes(Convert.ToDouble(t));
  }

  protected override void OnOkClick() {
    base.OnOkClick();
    // On a modal dialog, setting DialogResult closes the form, and ShowDialog then returns OK.
    this.DialogResult = DialogResult.OK;
  }

  protected override void Dispose(bool disposing) {
    // Disposed only when set, since the shown code never creates this container.
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  /// <summary>
  /// Builds a two-column grid with rows 40 px apart. The left column holds the amount editors, and
  /// the right column holds the matching "=" calculation texts.
  /// </summary>
  private void InitializeComponent() {
    ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (RentownoscDetailsDialog));
    this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
    this.koszSkanowaniaCalcTxt = new DevExpress.XtraEditors.TextEdit();
    this.kosztRcpEdit = new DevExpress.XtraEditors.TextEdit();
    this.kosztKsiegowaniaEdit = new DevExpress.XtraEditors.TextEdit();
    this.kosztPoprawianiaEdit = new DevExpress.XtraEditors.TextEdit();
    this.kosztSkanowaniaEdit = new DevExpress.XtraEditors.TextEdit();
    this.przychodRbEdit = new DevExpress.XtraEditors.TextEdit();
    this.kosztPoprawianiaCalcTxt = new DevExpress.XtraEditors.TextEdit();
    this.kosztKsiegowaniaCalcTxt = new DevExpress.XtraEditors.TextEdit();
    this.kosztRcpCalcTxt = new DevExpress.XtraEditors.TextEdit();
    this.przychodRhCalcTxt = new DevExpress.XtraEditors.TextEdit();
    this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
    this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
    this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
    this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
    this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
    this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
    this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
    this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
    this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
    this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
    this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
    this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
    this.mainPanel.BeginInit();
    this.mainPanel.SuspendLayout();
    this.m_ErrorProvider.BeginInit();
    this.ribbonControl1.BeginInit();
    this.layoutControl2.BeginInit();
    this.layoutControl2.SuspendLayout();
    this.koszSkanowaniaCalcTxt.Properties.BeginInit();
    this.kosztRcpEdit.Properties.BeginInit();
    this.kosztKsiegowaniaEdit.Properties.BeginInit();
    this.kosztPoprawianiaEdit.Properties.BeginInit();
    this.kosztSkanowaniaEdit.Properties.BeginInit();
    this.przychodRbEdit.Properties.BeginInit();
    this.kosztPoprawianiaCalcTxt.Properties.BeginInit();
    this.kosztKsiegowaniaCalcTxt.Properties.BeginInit();
    this.kosztRcpCalcTxt.Properties.BeginInit();
    this.przychodRhCalcTxt.Properties.BeginInit();
    this.Root.BeginInit();
    this.layoutControlItem1.BeginInit();
    this.emptySpaceItem1.BeginInit();
    this.layoutControlItem2.BeginInit();
    this.layoutControlItem3.BeginInit();
    this.layoutControlItem4.BeginInit();
    this.layoutControlItem5.BeginInit();
    this.layoutControlItem6.BeginInit();
    this.layoutControlItem7.BeginInit();
    this.layoutControlItem8.BeginInit();
    this.layoutControlItem9.BeginInit();
    this.layoutControlItem10.BeginInit();
    this.SuspendLayout();
    this.mainPanel.Controls.Add((Control) this.layoutControl2);
    this.mainPanel.Size = new System.Drawing.Size(689, 269);
    this.ribbonControl1.EmptyAreaImageOptions.ImagePadding = new Padding(34, 35, 34, 35);
    this.ribbonControl1.ExpandCollapseItem.Id = 0;
    this.ribbonControl1.Margin = new Padding(3, 4, 3, 4);
    this.ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DevExpress.Utils.DefaultBoolean.True;
    this.ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DevExpress.Utils.DefaultBoolean.True;
    this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DevExpress.Utils.DefaultBoolean.True;
    this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DevExpress.Utils.DefaultBoolean.True;
    this.ribbonControl1.OptionsMenuMinWidth = 371;
    this.ribbonControl1.OptionsPageCategories.ShowCaptions = false;
    this.ribbonControl1.Size = new System.Drawing.Size(711, 48);
    this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
    this.layoutControl2.Controls.Add((Control) this.koszSkanowaniaCalcTxt);
    this.layoutControl2.Controls.Add((Control) this.kosztRcpEdit);
    this.layoutControl2.Controls.Add((Control) this.kosztKsiegowaniaEdit);
    this.layoutControl2.Controls.Add((Control) this.kosztPoprawianiaEdit);
    this.layoutControl2.Controls.Add((Control) this.kosztSkanowaniaEdit);
    this.layoutControl2.Controls.Add((Control) this.przychodRbEdit);
    this.layoutControl2.Controls.Add((Control) this.kosztPoprawianiaCalcTxt);
    this.layoutControl2.Controls.Add((Control) this.kosztKsiegowaniaCalcTxt);
    this.layoutControl2.Controls.Add((Control) this.kosztRcpCalcTxt);
    this.layoutControl2.Controls.Add((Control) this.przychodRhCalcTxt);
    this.layoutControl2.Dock = DockStyle.Fill;
    this.layoutControl2.Location = new System.Drawing.Point(0, 0);
    this.layoutControl2.Name = "layoutControl2";
    this.layoutControl2.Root = this.Root;
    this.layoutControl2.Size = new System.Drawing.Size(689, 269);
    this.layoutControl2.TabIndex = 0;
    this.layoutControl2.Text = "layoutControl2";
    this.koszSkanowaniaCalcTxt.Location = new System.Drawing.Point(250, 10);
    this.koszSkanowaniaCalcTxt.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager) this.ribbonControl1;
    this.koszSkanowaniaCalcTxt.Name = "koszSkanowaniaCalcTxt";
    this.koszSkanowaniaCalcTxt.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
    this.koszSkanowaniaCalcTxt.Properties.Appearance.Options.UseFont = true;
    this.koszSkanowaniaCalcTxt.Properties.ReadOnly = true;
    this.koszSkanowaniaCalcTxt.Size = new System.Drawing.Size(429, 34);
    this.koszSkanowaniaCalcTxt.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl2;
    this.koszSkanowaniaCalcTxt.TabIndex = 8;
    this.koszSkanowaniaCalcTxt.ToolTip = "Ilość dokumentów * koszt skanowania jednego dokumentu";
    this.kosztRcpEdit.Location = new System.Drawing.Point(157, 130);
    this.kosztRcpEdit.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager) this.ribbonControl1;
    this.kosztRcpEdit.Name = "kosztRcpEdit";
    this.kosztRcpEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
    this.kosztRcpEdit.Properties.Appearance.Options.UseFont = true;
    this.kosztRcpEdit.Properties.ReadOnly = true;
    this.kosztRcpEdit.Size = new System.Drawing.Size(73, 34);
    this.kosztRcpEdit.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl2;
    this.kosztRcpEdit.TabIndex = 7;
    this.kosztKsiegowaniaEdit.Location = new System.Drawing.Point(157, 90);
    this.kosztKsiegowaniaEdit.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager) this.ribbonControl1;
    this.kosztKsiegowaniaEdit.Name = "kosztKsiegowaniaEdit";
    this.kosztKsiegowaniaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
    this.kosztKsiegowaniaEdit.Properties.Appearance.Options.UseFont = true;
    this.kosztKsiegowaniaEdit.Properties.ReadOnly = true;
    this.kosztKsiegowaniaEdit.Size = new System.Drawing.Size(73, 34);
    this.kosztKsiegowaniaEdit.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl2;
    this.kosztKsiegowaniaEdit.TabIndex = 6;
    this.kosztPoprawianiaEdit.Location = new System.Drawing.Point(157, 50);
    this.kosztPoprawianiaEdit.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager) this.ribbonControl1;
    this.kosztPoprawianiaEdit.Name = "kosztPoprawianiaEdit";
    this.kosztPoprawianiaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
    this.kosztPoprawianiaEdit.Properties.Appearance.Options.UseFont = true;
    this.kosztPoprawianiaEdit.Properties.ReadOnly = true;
    this.kosztPoprawianiaEdit.Size = new System.Drawing.Size(73, 34);
    this.kosztPoprawianiaEdit.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl2;
    this.kosztPoprawianiaEdit.TabIndex = 5;
    this.kosztSkanowaniaEdit.Location = new System.Drawing.Point(157, 10);
    this.kosztSkanowaniaEdit.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager) this.ribbonControl1;
    this.kosztSkanowaniaEdit.Name = "kosztSkanowaniaEdit";
    this.kosztSkanowaniaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
    this.kosztSkanowaniaEdit.Properties.Appearance.Options.UseFont = true;
    this.kosztSkanowaniaEdit.Properties.ReadOnly = true;
    this.kosztSkanowaniaEdit.Size = new System.Drawing.Size(73, 34);
    this.kosztSkanowaniaEdit.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl2;
    this.kosztSkanowaniaEdit.TabIndex = 4;
    this.przychodRbEdit.Location = new System.Drawing.Point(157, 170);
    this.przychodRbEdit.Name = "przychodRbEdit";
    this.przychodRbEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
    this.przychodRbEdit.Properties.Appearance.Options.UseFont = true;
    this.przychodRbEdit.Properties.ReadOnly = true;
    this.przychodRbEdit.Size = new System.Drawing.Size(73, 34);
    this.przychodRbEdit.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl2;
    this.przychodRbEdit.TabIndex = 7;
    this.kosztPoprawianiaCalcTxt.Location = new System.Drawing.Point(250, 50);
    this.kosztPoprawianiaCalcTxt.Name = "kosztPoprawianiaCalcTxt";
    this.kosztPoprawianiaCalcTxt.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
    this.kosztPoprawianiaCalcTxt.Properties.Appearance.Options.UseFont = true;
    this.kosztPoprawianiaCalcTxt.Properties.ReadOnly = true;
    this.kosztPoprawianiaCalcTxt.Size = new System.Drawing.Size(429, 34);
    this.kosztPoprawianiaCalcTxt.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl2;
    this.kosztPoprawianiaCalcTxt.TabIndex = 8;
    this.kosztPoprawianiaCalcTxt.ToolTip = "Ilość dokumentów poprawionych * koszt poprawiania jednego dokumentu";
    this.kosztKsiegowaniaCalcTxt.Location = new System.Drawing.Point(250, 90);
    this.kosztKsiegowaniaCalcTxt.Name = "kosztKsiegowaniaCalcTxt";
    this.kosztKsiegowaniaCalcTxt.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
    this.kosztKsiegowaniaCalcTxt.Properties.Appearance.Options.UseFont = true;
    this.kosztKsiegowaniaCalcTxt.Properties.ReadOnly = true;
    this.kosztKsiegowaniaCalcTxt.Size = new System.Drawing.Size(429, 34);
    this.kosztKsiegowaniaCalcTxt.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl2;
    this.kosztKsiegowaniaCalcTxt.TabIndex = 8;
    this.kosztKsiegowaniaCalcTxt.ToolTip = "(Czas wprowadzania dokumentów do programu FK + czas pracy z rejestratora czasu pracy) * koszt pracy użytkownika (w min.)";
    this.kosztRcpCalcTxt.Location = new System.Drawing.Point(250, 130);
    this.kosztRcpCalcTxt.Name = "kosztRcpCalcTxt";
    this.kosztRcpCalcTxt.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
    this.kosztRcpCalcTxt.Properties.Appearance.Options.UseFont = true;
    this.kosztRcpCalcTxt.Properties.ReadOnly = true;
    this.kosztRcpCalcTxt.Size = new System.Drawing.Size(429, 34);
    this.kosztRcpCalcTxt.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl2;
    this.kosztRcpCalcTxt.TabIndex = 8;
    this.kosztRcpCalcTxt.ToolTip = "Czas pracy z rejestratora czasu pracy * koszt pracy użytkownika (w min.)";
    this.przychodRhCalcTxt.Location = new System.Drawing.Point(250, 170);
    this.przychodRhCalcTxt.Name = "przychodRhCalcTxt";
    this.przychodRhCalcTxt.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
    this.przychodRhCalcTxt.Properties.Appearance.Options.UseFont = true;
    this.przychodRhCalcTxt.Properties.ReadOnly = true;
    this.przychodRhCalcTxt.Size = new System.Drawing.Size(429, 34);
    this.przychodRhCalcTxt.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl2;
    this.przychodRhCalcTxt.TabIndex = 8;
    this.przychodRhCalcTxt.ToolTip = "Opłata miesięczna klienta / (czas wprowadzania dokumentów do programu FK + czas z rejestratora czasu pracy) (maksymalnie opłata miesięczna klienta)";
    this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
    this.Root.AppearanceItemCaption.Options.UseFont = true;
    this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
    this.Root.GroupBordersVisible = false;
    this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[11]
    {
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem1,
      (DevExpress.XtraLayout.BaseLayoutItem) this.emptySpaceItem1,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem2,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem3,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem4,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem5,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem6,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem7,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem8,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem9,
      (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem10
    });
    this.Root.Name = "Root";
    this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
    this.Root.Size = new System.Drawing.Size(689, 269);
    this.Root.TextVisible = false;
    this.layoutControlItem1.Control = (Control) this.kosztSkanowaniaEdit;
    this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
    this.layoutControlItem1.Name = "layoutControlItem1";
    this.layoutControlItem1.Size = new System.Drawing.Size(226, 40);
    this.layoutControlItem1.Text = "Koszt skanowania:";
    this.layoutControlItem1.TextSize = new System.Drawing.Size(131, 20);
    this.emptySpaceItem1.AllowHotTrack = false;
    this.emptySpaceItem1.Location = new System.Drawing.Point(0, 200);
    this.emptySpaceItem1.Name = "emptySpaceItem1";
    this.emptySpaceItem1.Size = new System.Drawing.Size(675, 55);
    this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
    this.layoutControlItem2.Control = (Control) this.kosztPoprawianiaEdit;
    this.layoutControlItem2.Location = new System.Drawing.Point(0, 40);
    this.layoutControlItem2.Name = "layoutControlItem2";
    this.layoutControlItem2.Size = new System.Drawing.Size(226, 40);
    this.layoutControlItem2.Text = "Koszt poprawiania:";
    this.layoutControlItem2.TextSize = new System.Drawing.Size(131, 20);
    this.layoutControlItem3.Control = (Control) this.kosztKsiegowaniaEdit;
    this.layoutControlItem3.Location = new System.Drawing.Point(0, 80);
    this.layoutControlItem3.Name = "layoutControlItem3";
    this.layoutControlItem3.Size = new System.Drawing.Size(226, 40);
    this.layoutControlItem3.Text = "Koszt rejestracji:";
    this.layoutControlItem3.TextSize = new System.Drawing.Size(131, 20);
    this.layoutControlItem4.Control = (Control) this.kosztRcpEdit;
    this.layoutControlItem4.Location = new System.Drawing.Point(0, 120);
    this.layoutControlItem4.Name = "layoutControlItem4";
    this.layoutControlItem4.Size = new System.Drawing.Size(226, 40);
    this.layoutControlItem4.Text = "Koszt RCP:";
    this.layoutControlItem4.TextSize = new System.Drawing.Size(131, 20);
    this.layoutControlItem5.Control = (Control) this.przychodRbEdit;
    this.layoutControlItem5.ControlAlignment = ContentAlignment.TopLeft;
    this.layoutControlItem5.CustomizationFormText = "Koszt RCP:";
    this.layoutControlItem5.Location = new System.Drawing.Point(0, 160);
    this.layoutControlItem5.Name = "layoutControlItem5";
    this.layoutControlItem5.Size = new System.Drawing.Size(226, 40);
    this.layoutControlItem5.Text = "Przychód R/h";
    this.layoutControlItem5.TextSize = new System.Drawing.Size(131, 20);
    this.layoutControlItem6.Control = (Control) this.koszSkanowaniaCalcTxt;
    this.layoutControlItem6.Location = new System.Drawing.Point(226, 0);
    this.layoutControlItem6.Name = "layoutControlItem6";
    this.layoutControlItem6.Size = new System.Drawing.Size(449, 40);
    this.layoutControlItem6.Text = "=";
    this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
    this.layoutControlItem6.TextSize = new System.Drawing.Size(9, 20);
    this.layoutControlItem6.TextToControlDistance = 5;
    this.layoutControlItem7.Control = (Control) this.kosztPoprawianiaCalcTxt;
    this.layoutControlItem7.ControlAlignment = ContentAlignment.TopLeft;
    this.layoutControlItem7.CustomizationFormText = "=";
    this.layoutControlItem7.Location = new System.Drawing.Point(226, 40);
    this.layoutControlItem7.Name = "layoutControlItem7";
    this.layoutControlItem7.Size = new System.Drawing.Size(449, 40);
    this.layoutControlItem7.Text = "=";
    this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
    this.layoutControlItem7.TextSize = new System.Drawing.Size(9, 20);
    this.layoutControlItem7.TextToControlDistance = 5;
    this.layoutControlItem8.Control = (Control) this.kosztKsiegowaniaCalcTxt;
    this.layoutControlItem8.ControlAlignment = ContentAlignment.TopLeft;
    this.layoutControlItem8.CustomizationFormText = "=";
    this.layoutControlItem8.Location = new System.Drawing.Point(226, 80);
    this.layoutControlItem8.Name = "layoutControlItem8";
    this.layoutControlItem8.Size = new System.Drawing.Size(449, 40);
    this.layoutControlItem8.Text = "=";
    this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
    this.layoutControlItem8.TextSize = new System.Drawing.Size(9, 20);
    this.layoutControlItem8.TextToControlDistance = 5;
    this.layoutControlItem9.Control = (Control) this.kosztRcpCalcTxt;
    this.layoutControlItem9.ControlAlignment = ContentAlignment.TopLeft;
    this.layoutControlItem9.CustomizationFormText = "=";
    this.layoutControlItem9.Location = new System.Drawing.Point(226, 120);
    this.layoutControlItem9.Name = "layoutControlItem9";
    this.layoutControlItem9.Size = new System.Drawing.Size(449, 40);
    this.layoutControlItem9.Text = "=";
    this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
    this.layoutControlItem9.TextSize = new System.Drawing.Size(9, 20);
    this.layoutControlItem9.TextToControlDistance = 5;
    this.layoutControlItem10.Control = (Control) this.przychodRhCalcTxt;
    this.layoutControlItem10.ControlAlignment = ContentAlignment.TopLeft;
    this.layoutControlItem10.CustomizationFormText = "=";
    this.layoutControlItem10.Location = new System.Drawing.Point(226, 160);
    this.layoutControlItem10.Name = "layoutControlItem10";
    this.layoutControlItem10.Size = new System.Drawing.Size(449, 40);
    this.layoutControlItem10.Text = "=";
    this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
    this.layoutControlItem10.TextSize = new System.Drawing.Size(9, 20);
    this.layoutControlItem10.TextToControlDistance = 5;
    this.Appearance.Options.UseFont = true;
    this.AutoScaleDimensions = new System.Drawing.SizeF(9f, 20f);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.ClientSize = new System.Drawing.Size(711, 395);
    this.IconOptions.Icon = (System.Drawing.Icon) componentResourceManager.GetObject("RentownoscDetailsDialog.IconOptions.Icon");
    this.IconOptions.Image = (System.Drawing.Image) componentResourceManager.GetObject("RentownoscDetailsDialog.IconOptions.Image");
    this.Margin = new Padding(3, 4, 3, 4);
    this.Name = nameof (RentownoscDetailsDialog);
    this.Text = "Szczegóły";
    this.mainPanel.EndInit();
    this.mainPanel.ResumeLayout(false);
    this.m_ErrorProvider.EndInit();
    this.ribbonControl1.EndInit();
    this.layoutControl2.EndInit();
    this.layoutControl2.ResumeLayout(false);
    this.koszSkanowaniaCalcTxt.Properties.EndInit();
    this.kosztRcpEdit.Properties.EndInit();
    this.kosztKsiegowaniaEdit.Properties.EndInit();
    this.kosztPoprawianiaEdit.Properties.EndInit();
    this.kosztSkanowaniaEdit.Properties.EndInit();
    this.przychodRbEdit.Properties.EndInit();
    this.kosztPoprawianiaCalcTxt.Properties.EndInit();
    this.kosztKsiegowaniaCalcTxt.Properties.EndInit();
    this.kosztRcpCalcTxt.Properties.EndInit();
    this.przychodRhCalcTxt.Properties.EndInit();
    this.Root.EndInit();
    this.layoutControlItem1.EndInit();
    this.emptySpaceItem1.EndInit();
    this.layoutControlItem2.EndInit();
    this.layoutControlItem3.EndInit();
    this.layoutControlItem4.EndInit();
    this.layoutControlItem5.EndInit();
    this.layoutControlItem6.EndInit();
    this.layoutControlItem7.EndInit();
    this.layoutControlItem8.EndInit();
    this.layoutControlItem9.EndInit();
    this.layoutControlItem10.EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
