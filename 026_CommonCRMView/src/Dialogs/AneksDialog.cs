/*
 * Builds an annex document for one client from a chosen template and saves and opens it. The
 * constructor stores the client and sets the creation date to today. LoadForm lists the template
 * files and the client's WyceneZaKopie payments, and restores the folder and per-item price kept
 * in the static properties. Picking a payment fills the ranges memo, the monthly net amount and
 * maxPrzedzial. On OK, Generate loads the template into the rich edit control, replaces its
 * placeholder markers with form and client values, saves the file to the chosen folder and opens
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.CRM.Helpers;
using Common.CRM.Items;
using Common.Enums;
using Common.Functions;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using LiczbyNaSlowaNET;
using Meltalix.DB.Model;

namespace Common.CRM.View.Dialogs;
public class AneksDialog : BaseOkCancelDialog
{
    /// <summary>
    /// Created in LoadForm from the dialog's Context and used there to list the template files.
    /// </summary>
    private AneksyHelper aneksyHelper;
    private readonly Kontrahenci knt;
    /// <summary>
    /// Largest ZakresDo among the selected payment's ranges. It is 0 until a payment with ranges is
    /// picked, and it fills the &lt;maxPrzedzial&gt; marker.
    /// </summary>
    private int maxPrzedzial = 0;
    private IContainer components;
    private LayoutControl layoutControl2;
    private LayoutControlGroup Root;
    private LayoutControlItem layoutControlItem1;
    private DateEdit umowaDzienEdit;
    private LayoutControlItem layoutControlItem2;
    private TextEdit miesiecznieNettoEdit;
    private LayoutControlItem layoutControlItem3;
    private RichEditControl richEditControl1;
    private PanelControl panelControl1;
    private TextEdit cenaSztukaEdit;
    private SpinEdit iloscDokEdit;
    private LayoutControlItem layoutControlItem4;
    private LayoutControlItem layoutControlItem5;
    private LayoutControlItem layoutControlItem6;
    private LayoutControlItem layoutControlItem7;
    private ButtonEdit folderEdit;
    private LayoutControlItem layoutControlItem8;
    private XtraFolderBrowserDialog xtraFolderBrowserDialog1;
    private DateEdit dataUtworzeniaEdit;
    private LayoutControlItem layoutControlItem9;
    private LookUpEdit typAneksu;
    private BindingSource aneksFileItemBindingSource;
    private LookUpEdit platnosciEdit;
    private BindingSource platnosciKntBindingSource;
    private LayoutControlItem layoutControlItem10;
    private MemoEdit przedzialyEdit;
    private LayoutControlItem layoutControlItem11;
    /// <summary>
    /// Static, so the last folder and per-item price carry over to the next dialog instance in the
    /// same process. They are written in OnOkClick and read back in LoadForm.
    /// </summary>
    public static string DestPath { get; set; } = string.Empty;
    public static string CenaSztuka { get; set; } = string.Empty;

    public AneksDialog(Kontrahenci knt) : base() {
        this.knt = knt;

        InitializeComponent();
        dataUtworzeniaEdit.DateTime = DateTime.Today;
    }

    protected override void LoadForm()
    {
        base.LoadForm();

        aneksyHelper = new AneksyHelper(Context);
        // Without a signing date the contract-day editor stays empty, and IsFormValid then reports
        // it.
        if (knt.DataPodpisaniaUmowy is not null) {
            umowaDzienEdit.DateTime = knt.DataPodpisaniaUmowy.Value;
        }

        aneksFileItemBindingSource.DataSource = aneksyHelper.GetAneksyFiles();
        folderEdit.Text = DestPath;
        cenaSztukaEdit.Text = CenaSztuka;

        // Only WyceneZaKopie payments are offered, newest DataOd first.
        platnosciKntBindingSource.DataSource = knt
            .PlatnosciKnt
            .Where(a => a.PlatnoscKntTyp == PlatnoscKntTyp.WyceneZaKopie)
            .OrderByDescending(a => a.DataOd)
            .ToList();
    }

    void Generate() {
        var rowAneks = typAneksu.GetSelectedDataRow() as AneksFileItem;
        // With no template selected nothing is generated or saved.
        if (rowAneks == null) {
            return;
        }

        var templateName = rowAneks.File;
        // The rich edit control sits in a layout item set to LayoutVisibility.Never, so it only
        // serves as the document engine.
        richEditControl1.LoadDocument(templateName, DocumentFormat.Doc);

        var doc = richEditControl1.Document;
        var pieczatkaFirmy = Context.Licencja.DaneFirmy.PieczatkaFirmy;
        Replace(doc, "<pieczatkaFirmy>", pieczatkaFirmy);
        Replace(doc, "<dataUtworzenia>", dataUtworzeniaEdit.DateTime.ToString("dd.MM.yyyy"));
        Replace(doc, "<miejscowosc>", Context.Licencja.DaneFirmy.Miasto);
        Replace(doc, "<dzienDzis>", DateTime.Now.ToString("dd.MM.yyyy"));
        Replace(doc, "<kntNazwa>", knt.Nazwa);
        Replace(doc, "<nip>", knt.NIP);
        string adr = knt.Ulica + " " + knt.NrDomu;
        if (!string.IsNullOrEmpty(knt.NrLokalu))
            adr += "/" + knt.NrLokalu;
        Replace(doc, "<kntAdres1>", adr);
        Replace(doc, "<kntAdres2>", knt.KodPocztowy + " " + knt.Miejscowosc);
        Replace(doc, "<dzienUmowy>", umowaDzienEdit.DateTime.ToString("dd.MM.yyyy"));
        // The amount is inserted as the editor's text; KwotaSlowanie parses that same text for the
        // amount in words.
        Replace(doc, "<kwota>", miesiecznieNettoEdit.Text);
        Replace(doc, "<kwotaSlownie>", KwotaSlowanie());
        Replace(doc, "<iloscDok>", iloscDokEdit.Value.ToString());
        Replace(doc, "<cenaSzt>", cenaSztukaEdit.Text);

        var opcja1 = string.Empty;
        // Replacing with an empty string removes the <opcja1> marker from the output.
        Replace(doc, "<opcja1>", opcja1);

        Replace(doc, "<przedzialyDok>", przedzialyEdit.Text);
        Replace(doc, "<maxPrzedzial>", maxPrzedzial.ToString());

        // The file name is the client's PritenoLogin with double and single quotes removed, plus
        // ".doc"; an existing file with that name is overwritten.
        string dest = Path.Combine(folderEdit.Text, knt.PritenoLogin.Replace("\"", "").Replace("'", "") + ".doc");
        richEditControl1.SaveDocument(dest, DocumentFormat.OpenXml);

        Process.Start(dest);
    }

    /// <summary>
    /// Finds every occurrence of the marker first and then replaces each found range; a marker
    /// absent from the template leaves the document unchanged.
    /// </summary>
    private void Replace(DevExpress.XtraRichEdit.API.Native.Document doc, string name, string value) {
        var names = doc.FindAll(name, SearchOptions.None);
        for (int i = 0; i < names.Length; i++) 
            doc.Replace(names[i], value);
    }

    private string KwotaSlowanie() {
        NumberToTextOptions opts = new NumberToTextOptions
        {
            Stems = true,
            Currency = Currency.PLN
        };
        // Converts the monthly net amount to words in PLN using the LiczbyNaSlowaNET converter.
        return NumberToText.Convert(Converters.StringToDecimal(miesiecznieNettoEdit.Text), opts);
    }

    protected override bool IsFormValid()
        {
        // All three checks run, so every problem is flagged on its own editor at once; the method
        // returns true only when no error was set.
        m_ErrorProvider.ClearErrors();
        if (!Directory.Exists(folderEdit.Text)) {
            m_ErrorProvider.SetError(folderEdit, "Brak katalogu zapisu");
        }

        if (typAneksu.EditValue == null) {
            m_ErrorProvider.SetError(typAneksu, "Wybierz typ aneksu");
        }

        if (umowaDzienEdit.EditValue == null) {
            m_ErrorProvider.SetError(umowaDzienEdit, "Wpisz datę umowy");
        }

        return !m_ErrorProvider.HasErrors;
    }

    protected override void OnOkClick() {
        base.OnOkClick();

        // Stored before Generate, so the folder and price are remembered even when generation
        // fails.
        DestPath = folderEdit.Text;
        CenaSztuka = cenaSztukaEdit.Text;

        try {
            Generate();

            // Set only after Generate returns; on an exception the error is shown and the dialog
            // stays open.
            this.DialogResult = DialogResult.OK;
        }
        catch (Exception ex) {
            CommonDialogs.MessageBoxError(ex);
        }
    }

    private void ButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
        // Cancelling the folder browser keeps the current folder text.
        if(xtraFolderBrowserDialog1.ShowDialog() != DialogResult.OK) {
            return;
        }

        folderEdit.Text = xtraFolderBrowserDialog1.SelectedPath;
    }

    private void PlatnosciEdit_EditValueChanged(object sender, EventArgs e) {
        List<string> ret = new List<string>();
        // If the lookup has no selected row, the ranges text, amount and maxPrzedzial keep their
        // earlier values.
        if(platnosciEdit.GetSelectedDataRow() is not PlatnosciKnt row) {
            return;
        }

        // One line per range in ZakresOd order, giving its upper bound and amount. For example, a
        // range with ZakresDo 500 starts "- do 500 szt.".
        foreach(var item in row.Zakresy.OrderBy(a => a.ZakresOd).ToList()) {
            ret.Add($"- do {item.ZakresDo} szt.  {Converters.LongToStr(item.Kwota, ",")} zł netto");
        }

        maxPrzedzial = row.Zakresy.Count > 0 ? row.Zakresy.Max(a => a.ZakresDo) : 0;
        przedzialyEdit.Lines = ret.ToArray();
        // Overwrites any monthly amount typed earlier with the payment's Kwota.
        miesiecznieNettoEdit.Text = Converters.DecimalToString(row.Kwota);
    }

    protected override void Dispose(bool disposing)
    {
        // The components container owns both binding sources and the folder browser.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the form controls. platnosciEdit binds ValueMember to "Zakresy", and typAneksu
    /// binds ValueMember to "File" with DisplayMember "Name".
    /// </summary>
    private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AneksDialog));
            layoutControl2 = new LayoutControl();
            przedzialyEdit = new MemoEdit();
            platnosciEdit = new LookUpEdit();
            platnosciKntBindingSource = new BindingSource(components);
            dataUtworzeniaEdit = new DateEdit();
            folderEdit = new ButtonEdit();
            richEditControl1 = new RichEditControl();
            panelControl1 = new PanelControl();
            cenaSztukaEdit = new TextEdit();
            iloscDokEdit = new SpinEdit();
            miesiecznieNettoEdit = new TextEdit();
            umowaDzienEdit = new DateEdit();
            typAneksu = new LookUpEdit();
            aneksFileItemBindingSource = new BindingSource(components);
            Root = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            layoutControlItem9 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem10 = new LayoutControlItem();
            layoutControlItem11 = new LayoutControlItem();
            xtraFolderBrowserDialog1 = new XtraFolderBrowserDialog(components);
            ((System.ComponentModel.ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_ErrorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)przedzialyEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)platnosciEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)platnosciKntBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataUtworzeniaEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataUtworzeniaEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)folderEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cenaSztukaEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)iloscDokEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)miesiecznieNettoEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)umowaDzienEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)umowaDzienEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)typAneksu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)aneksFileItemBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            SuspendLayout();
            mainPanel.Controls.Add(layoutControl2);
            mainPanel.Size = new Size(764, 455);
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Margin = new Padding(3, 4, 3, 4);
            ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.OptionsMenuMinWidth = 371;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new Size(786, 48);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(przedzialyEdit);
            layoutControl2.Controls.Add(platnosciEdit);
            layoutControl2.Controls.Add(dataUtworzeniaEdit);
            layoutControl2.Controls.Add(folderEdit);
            layoutControl2.Controls.Add(richEditControl1);
            layoutControl2.Controls.Add(panelControl1);
            layoutControl2.Controls.Add(cenaSztukaEdit);
            layoutControl2.Controls.Add(iloscDokEdit);
            layoutControl2.Controls.Add(miesiecznieNettoEdit);
            layoutControl2.Controls.Add(umowaDzienEdit);
            layoutControl2.Controls.Add(typAneksu);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = Root;
            layoutControl2.Size = new Size(764, 455);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // przedzialyEdit
            // 
            przedzialyEdit.Location = new Point(220, 285);
            przedzialyEdit.MenuManager = ribbonControl1;
            przedzialyEdit.Name = "przedzialyEdit";
            przedzialyEdit.Properties.Appearance.Font = new Font("Nunito", 9.749999f, FontStyle.Regular, GraphicsUnit.Point, 238);
            przedzialyEdit.Properties.Appearance.Options.UseFont = true;
            przedzialyEdit.Properties.Appearance.Options.UseTextOptions = true;
            przedzialyEdit.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            przedzialyEdit.Size = new Size(539, 78);
            przedzialyEdit.StyleController = layoutControl2;
            przedzialyEdit.TabIndex = 13;
            // 
            // platnosciEdit
            // 
            platnosciEdit.Location = new Point(220, 125);
            platnosciEdit.MenuManager = ribbonControl1;
            platnosciEdit.Name = "platnosciEdit";
            platnosciEdit.Properties.Appearance.Font = new Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            platnosciEdit.Properties.Appearance.Options.UseFont = true;
            platnosciEdit.Properties.AppearanceDropDown.Font = new Font("Nunito", 11.25f);
            platnosciEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            platnosciEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            platnosciEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DataOd", "Name1"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DataDo", "Name2"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kwota", "Name3") });
            platnosciEdit.Properties.DataSource = platnosciKntBindingSource;
            platnosciEdit.Properties.NullText = "(Wybierz płatność...)";
            platnosciEdit.Properties.ShowFooter = false;
            platnosciEdit.Properties.ShowHeader = false;
            platnosciEdit.Properties.ValueMember = "Zakresy";
            platnosciEdit.Size = new Size(539, 34);
            platnosciEdit.StyleController = layoutControl2;
            platnosciEdit.TabIndex = 12;
            platnosciEdit.EditValueChanged += PlatnosciEdit_EditValueChanged;
            // 
            // platnosciKntBindingSource
            // 
            platnosciKntBindingSource.DataSource = typeof(PlatnosciKnt);
            // 
            // dataUtworzeniaEdit
            // 
            dataUtworzeniaEdit.EditValue = null;
            dataUtworzeniaEdit.Location = new Point(220, 5);
            dataUtworzeniaEdit.MenuManager = ribbonControl1;
            dataUtworzeniaEdit.Name = "dataUtworzeniaEdit";
            dataUtworzeniaEdit.Properties.Appearance.Font = new Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataUtworzeniaEdit.Properties.Appearance.Options.UseFont = true;
            dataUtworzeniaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dataUtworzeniaEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dataUtworzeniaEdit.Size = new Size(539, 34);
            dataUtworzeniaEdit.StyleController = layoutControl2;
            dataUtworzeniaEdit.TabIndex = 6;
            // 
            // folderEdit
            // 
            folderEdit.Location = new Point(220, 245);
            folderEdit.MenuManager = ribbonControl1;
            folderEdit.Name = "folderEdit";
            folderEdit.Properties.Appearance.Font = new Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            folderEdit.Properties.Appearance.Options.UseFont = true;
            folderEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) });
            folderEdit.Size = new Size(539, 34);
            folderEdit.StyleController = layoutControl2;
            folderEdit.TabIndex = 11;
            folderEdit.ButtonClick += ButtonEdit1_ButtonClick;
            // 
            // richEditControl1
            // 
            richEditControl1.Location = new Point(5, 393);
            richEditControl1.MenuManager = ribbonControl1;
            richEditControl1.Name = "richEditControl1";
            richEditControl1.Options.DocumentSaveOptions.CurrentFormat = DocumentFormat.PlainText;
            richEditControl1.Size = new Size(754, 57);
            richEditControl1.TabIndex = 10;
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Location = new Point(5, 369);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(754, 18);
            panelControl1.TabIndex = 9;
            // 
            // cenaSztukaEdit
            // 
            cenaSztukaEdit.EditValue = "0";
            cenaSztukaEdit.Location = new Point(627, 205);
            cenaSztukaEdit.MenuManager = ribbonControl1;
            cenaSztukaEdit.Name = "cenaSztukaEdit";
            cenaSztukaEdit.Properties.Appearance.Font = new Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            cenaSztukaEdit.Properties.Appearance.Options.UseFont = true;
            cenaSztukaEdit.Properties.Appearance.Options.UseTextOptions = true;
            cenaSztukaEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            cenaSztukaEdit.Properties.Mask.EditMask = "f2";
            cenaSztukaEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            cenaSztukaEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            cenaSztukaEdit.Size = new Size(132, 34);
            cenaSztukaEdit.StyleController = layoutControl2;
            cenaSztukaEdit.TabIndex = 8;
            // 
            // iloscDokEdit
            // 
            iloscDokEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            iloscDokEdit.Location = new Point(220, 205);
            iloscDokEdit.MenuManager = ribbonControl1;
            iloscDokEdit.Name = "iloscDokEdit";
            iloscDokEdit.Properties.Appearance.Font = new Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            iloscDokEdit.Properties.Appearance.Options.UseFont = true;
            iloscDokEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            iloscDokEdit.Properties.IsFloatValue = false;
            iloscDokEdit.Properties.Mask.EditMask = "f0";
            iloscDokEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            iloscDokEdit.Size = new Size(186, 34);
            iloscDokEdit.StyleController = layoutControl2;
            iloscDokEdit.TabIndex = 7;
            // 
            // miesiecznieNettoEdit
            // 
            miesiecznieNettoEdit.EditValue = "0";
            miesiecznieNettoEdit.Location = new Point(220, 165);
            miesiecznieNettoEdit.MenuManager = ribbonControl1;
            miesiecznieNettoEdit.Name = "miesiecznieNettoEdit";
            miesiecznieNettoEdit.Properties.Appearance.Font = new Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            miesiecznieNettoEdit.Properties.Appearance.Options.UseFont = true;
            miesiecznieNettoEdit.Properties.Appearance.Options.UseTextOptions = true;
            miesiecznieNettoEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            miesiecznieNettoEdit.Properties.Mask.EditMask = "f2";
            miesiecznieNettoEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            miesiecznieNettoEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            miesiecznieNettoEdit.Size = new Size(539, 34);
            miesiecznieNettoEdit.StyleController = layoutControl2;
            miesiecznieNettoEdit.TabIndex = 6;
            // 
            // umowaDzienEdit
            // 
            umowaDzienEdit.EditValue = null;
            umowaDzienEdit.Location = new Point(220, 85);
            umowaDzienEdit.MenuManager = ribbonControl1;
            umowaDzienEdit.Name = "umowaDzienEdit";
            umowaDzienEdit.Properties.Appearance.Font = new Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            umowaDzienEdit.Properties.Appearance.Options.UseFont = true;
            umowaDzienEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            umowaDzienEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            umowaDzienEdit.Size = new Size(539, 34);
            umowaDzienEdit.StyleController = layoutControl2;
            umowaDzienEdit.TabIndex = 5;
            // 
            // typAneksu
            // 
            typAneksu.Location = new Point(220, 45);
            typAneksu.MenuManager = ribbonControl1;
            typAneksu.Name = "typAneksu";
            typAneksu.Properties.Appearance.Font = new Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            typAneksu.Properties.Appearance.Options.UseFont = true;
            typAneksu.Properties.AppearanceDropDown.Font = new Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            typAneksu.Properties.AppearanceDropDown.Options.UseFont = true;
            typAneksu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            typAneksu.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name1") });
            typAneksu.Properties.DataSource = aneksFileItemBindingSource;
            typAneksu.Properties.DisplayMember = "Name";
            typAneksu.Properties.NullText = "";
            typAneksu.Properties.PopupSizeable = false;
            typAneksu.Properties.ShowFooter = false;
            typAneksu.Properties.ShowHeader = false;
            typAneksu.Properties.ValueMember = "File";
            typAneksu.Size = new Size(539, 34);
            typAneksu.StyleController = layoutControl2;
            typAneksu.TabIndex = 4;
            // 
            // aneksFileItemBindingSource
            // 
            aneksFileItemBindingSource.DataSource = typeof(AneksFileItem);
            // 
            // Root
            // 
            Root.AppearanceItemCaption.Font = new Font("Nunito SemiBold", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            Root.AppearanceItemCaption.Options.UseFont = true;
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem6, layoutControlItem7, layoutControlItem8, layoutControlItem9, layoutControlItem5, layoutControlItem10, layoutControlItem11 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            Root.Size = new Size(764, 455);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = typAneksu;
            layoutControlItem1.Location = new Point(0, 40);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(760, 40);
            layoutControlItem1.Text = "Typ aneksu";
            layoutControlItem1.TextSize = new Size(199, 20);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = umowaDzienEdit;
            layoutControlItem2.Location = new Point(0, 80);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(760, 40);
            layoutControlItem2.Text = "Dzień umowy";
            layoutControlItem2.TextSize = new Size(199, 20);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = miesiecznieNettoEdit;
            layoutControlItem3.Location = new Point(0, 160);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(760, 40);
            layoutControlItem3.Text = "Kwota miesięczna netto:";
            layoutControlItem3.TextSize = new Size(199, 20);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = iloscDokEdit;
            layoutControlItem4.Location = new Point(0, 200);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(407, 40);
            layoutControlItem4.Text = "Umowa do ilości dok.:";
            layoutControlItem4.TextSize = new Size(199, 20);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = panelControl1;
            layoutControlItem6.Location = new Point(0, 364);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(760, 24);
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = richEditControl1;
            layoutControlItem7.Location = new Point(0, 388);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(760, 63);
            layoutControlItem7.TextSize = new Size(0, 0);
            layoutControlItem7.TextVisible = false;
            layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = folderEdit;
            layoutControlItem8.Location = new Point(0, 240);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(760, 40);
            layoutControlItem8.Text = "Katalog zapisu:";
            layoutControlItem8.TextSize = new Size(199, 20);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = dataUtworzeniaEdit;
            layoutControlItem9.Location = new Point(0, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new Size(760, 40);
            layoutControlItem9.Text = "Data utworzenia dokumentu:";
            layoutControlItem9.TextSize = new Size(199, 20);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = cenaSztukaEdit;
            layoutControlItem5.Location = new Point(407, 200);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(353, 40);
            layoutControlItem5.Text = "Cena dok netto sztuka:";
            layoutControlItem5.TextSize = new Size(199, 20);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = platnosciEdit;
            layoutControlItem10.Location = new Point(0, 120);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new Size(760, 40);
            layoutControlItem10.Text = "Płatność:";
            layoutControlItem10.TextSize = new Size(199, 20);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = przedzialyEdit;
            layoutControlItem11.Location = new Point(0, 280);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new Size(760, 84);
            layoutControlItem11.Text = "Zakresy dokumentów:";
            layoutControlItem11.TextSize = new Size(199, 20);
            // 
            // AneksDialog
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(786, 581);
            IconOptions.Icon = (Icon)resources.GetObject("AneksDialog.IconOptions.Icon");
            IconOptions.Image = (Image)resources.GetObject("AneksDialog.IconOptions.Image");
            Margin = new Padding(3, 4, 3, 4);
            Name = "AneksDialog";
            Text = "Generuj Aneks";
            ((System.ComponentModel.ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_ErrorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)przedzialyEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)platnosciEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)platnosciKntBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataUtworzeniaEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataUtworzeniaEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)folderEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cenaSztukaEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)iloscDokEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)miesiecznieNettoEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)umowaDzienEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)umowaDzienEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)typAneksu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)aneksFileItemBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
}
