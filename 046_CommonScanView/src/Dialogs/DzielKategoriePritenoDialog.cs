/*
 * Splits part of an existing VAT line item off into a new item. The constructor fills the lookups
 * from the shared priteno object, choosing purchase or sale lists by the register type, then
 * copies the source item's rate, kind, deduction, column and net amount into the editors. Picking
 * a category fills in its description, kind and KPiR column, and also its deduction for purchases.
 * On OK the entered net is validated and subtracted from the source item. The caller then reads
 * the new item from Pozycja.
 */
using Common.Enums;
using Common.Functions;
using Common.Priteno.Classes;
using Common.UI;
using Fk.Priteno;
using Meltalix.Data;
using Meltalix.Data.Items;
using Meltalix.Lang;
using System;
using System.Windows.Forms;

namespace Common.Scan.View.Dialogs
{
    public class DzielKategoriePritenoDialog : DzielKategorieBaseDialog
    {
        private readonly PritenoClass priteno;
        private readonly TypRejestru typ_rejestru;
        private readonly PozycjaClass poz;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.LookUpEdit stawkaVatEdit;
        private DevExpress.XtraEditors.LookUpEdit kolumnaEdit;
        private DevExpress.XtraEditors.LookUpEdit odliczeniaEdit;
        private DevExpress.XtraEditors.LookUpEdit rodzajEdit;
        private DevExpress.XtraEditors.TextEdit nettoEdit;
        private DevExpress.XtraEditors.TextEdit opisKategoriiEdit;
        private DevExpress.XtraEditors.LookUpEdit kategoriaEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.SimpleLabelItem maxNettoLabel;

        /// <summary>
        /// Builds a new item from the current editor values on every read. VAT is net times the
        /// rate's WartoscProcent, rounded to 2 places away from zero, and gross is VAT plus net.
        /// For example, net 100.05 at 0.23 gives 23.0115, so VAT is 23.01 and gross is 123.06. The
        /// selected category and rate are dereferenced without checks, so read this only after a
        /// validated OK.
        /// </summary>
        public PozycjaClass Pozycja
        {
            get
            {
                var kategoria = kategoriaEdit.GetSelectedDataRow() as KategoriaKodOpisClass;
                var stawka = stawkaVatEdit.GetSelectedDataRow() as StawkaVat;

                decimal netto, vat, brutto;
                // If the text does not parse, netto stays 0.
                Converters.DecimalTryParse(nettoEdit.Text, out netto);

                vat = Math.Round(netto * stawka.WartoscProcent, 2, MidpointRounding.AwayFromZero);
                brutto = Math.Round(vat + netto, 2, MidpointRounding.AwayFromZero);

                var p = new PozycjaClass(priteno)
                {
                    Kategoria = kategoria.Kod,
                    KategoriaOpis = opisKategoriiEdit.Text,
                    IdStawka = stawka.ID,
                    KwotaNetto = netto,
                    KwotaVat = vat,
                    KwotaBrutto = brutto
                };

                // Editors left empty leave the matching ids on the new item unassigned.
                if (rodzajEdit.EditValue != null)
                    p.RodzajID = (int)rodzajEdit.EditValue;

                if (odliczeniaEdit.EditValue != null)
                    p.OdliczeniaID = (int)odliczeniaEdit.EditValue;

                if (kolumnaEdit.EditValue != null)
                    p.KolumnaID = (int)kolumnaEdit.EditValue;

                return p;
            }
        }

        public DzielKategoriePritenoDialog(PritenoClass priteno, PozycjaClass poz, TypRejestru typ_rejestru)
        {
            this.priteno = priteno;
            this.poz = poz;
            this.typ_rejestru = typ_rejestru;

            InitializeComponent();

            // The limit is one grosz below the source net, for example 150.00 shows 149.99, so the
            // source item keeps at least 0.01.
            maxNettoLabel.Text = $"Kwota maksymalna netto: {poz.KwotaNetto - 0.01M} zł";

            // The lookup lists are loaded before the values are assigned below, so each lookup
            // already has its rows when its value is set.
            LoadSources();

            stawkaVatEdit.EditValue = poz.IdStawka;
            rodzajEdit.EditValue = poz.RodzajID;
            odliczeniaEdit.EditValue = poz.OdliczeniaID;
            kolumnaEdit.EditValue = poz.KolumnaID;
            // The prefilled full net lies outside IsValid's range, so the user must lower it
            // before OK succeeds.
            nettoEdit.Text = poz.KwotaNetto.ToString();
        }

        private void LoadSources()
        {
            kategoriaEdit.Properties.DataSource = (typ_rejestru == TypRejestru.Zakup)
                ? priteno.KategorieListZakup
                : priteno.KategorieListSprzedaz;
            kategoriaEdit.Properties.ForceInitialize();

            stawkaVatEdit.Properties.DataSource = priteno.NazwyStawekVat;
            stawkaVatEdit.Properties.ForceInitialize();

            rodzajEdit.Properties.DataSource = (typ_rejestru == TypRejestru.Zakup)
                ? priteno.RodzajZakup
                : priteno.RodzajSprzedaz;
            rodzajEdit.Properties.ForceInitialize();

            // For purchases, the deduction lookup shows VAT deductions and the KPiR column lookup
            // is filled. For sales, it shows VAT structures under a proportion caption and the
            // column item is hidden.
            if (typ_rejestru == TypRejestru.Zakup)
            {
                odliczeniaEdit.Properties.DataSource = priteno.OdliczeniaVAT;
                kolumnaEdit.Properties.DataSource = (typ_rejestru == TypRejestru.Zakup)
                    ? priteno.KolumnyKPRZakup : priteno.KolumnyKPRSprzedaz;
                kolumnaEdit.Properties.ForceInitialize();
            }
            else
            {
                odliczeniaEdit.Properties.DataSource = priteno.StrukturyVAT;
                layoutControlItem5.Text = "Uwzględnij w proporcji:";
                layoutControlItem6.HideToCustomization();
            }

            odliczeniaEdit.Properties.ForceInitialize();
        }

        /// <summary>
        /// Every check runs, so all errors appear at once. The range check also runs after a failed
        /// parse, with kwota at 0, and its message then replaces the parse message on nettoEdit.
        /// With a source net of 150.00, only 0.01 through 149.99 passes.
        /// </summary>
        private bool IsValid()
        {
            m_ErrorProvider.ClearErrors();

            if (stawkaVatEdit.EditValue == null)
                m_ErrorProvider.SetError(stawkaVatEdit, "Wybierz stawkę VAT");
            if (rodzajEdit.EditValue == null)
                m_ErrorProvider.SetError(rodzajEdit, "Wybierz rodzaj");
            if (odliczeniaEdit.EditValue == null)
                m_ErrorProvider.SetError(odliczeniaEdit, "Wybierz odliczenie");
            if (kolumnaEdit.EditValue == null)
                m_ErrorProvider.SetError(kolumnaEdit, "Wybierz kolumne KPiR");
            if (kategoriaEdit.EditValue == null)
                m_ErrorProvider.SetError(kategoriaEdit, "Wybierz kategorie");

            decimal kwota;
            if (!Converters.DecimalTryParse(nettoEdit.Text, out kwota))
                m_ErrorProvider.SetError(nettoEdit, "Błędna kwota");

            if (kwota < 0.01m || kwota >= poz.KwotaNetto)
                m_ErrorProvider.SetError(nettoEdit, $"Wpisz kwotę z przedziału 0.01 - {poz.KwotaNetto - 0.01M} zł");

            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();

            // On failure the dialog stays open and DialogResult is left unset.
            if (!IsValid())
            {
                CommonDialogs.MessageBoxInfo(MainLang.error_form);
                return;
            }

            decimal kwota;
            Converters.DecimalTryParse(nettoEdit.Text, out kwota);

            // The source item is changed in place only after validation, and only its net amount
            // is reduced here.
            poz.KwotaNetto -= kwota;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Fills the dependent editors from the chosen category row. Nothing happens when no row is
        /// selected.
        /// </summary>
        private void KategoriaEdit_EditValueChanged(object sender, EventArgs e)
        {
            var kat = kategoriaEdit.GetSelectedDataRow() as KategoriaKodOpisClass;

            if (kat == null)
                return;

            // The full category from priteno supplies the deduction, which is applied only in the
            // purchase register.
            var k = priteno.GetKategoria(kat.Kod);

            opisKategoriiEdit.Text = kat.Opis;
            rodzajEdit.EditValue = kat.Rodzaj;
            kolumnaEdit.EditValue = kat.KolumnaKPiR;

            if (typ_rejestru == TypRejestru.Zakup)
                odliczeniaEdit.EditValue = k.Odliczenia;
        }

        /// <summary>
        /// Disposes the designer container before the base dialog's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks the editors in layoutControl2. It also gives nettoEdit a two-decimal numeric mask
        /// and hooks kategoriaEdit's change event to the category handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DzielKategoriePritenoDialog));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.stawkaVatEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.kolumnaEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.odliczeniaEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.rodzajEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.nettoEdit = new DevExpress.XtraEditors.TextEdit();
            this.opisKategoriiEdit = new DevExpress.XtraEditors.TextEdit();
            this.kategoriaEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.maxNettoLabel = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stawkaVatEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kolumnaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odliczeniaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nettoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisKategoriiEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxNettoLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.layoutControl2);
            this.mainPanel.Size = new System.Drawing.Size(584, 320);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(34, 35, 34, 35);
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsMenuMinWidth = 371;
            this.ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.ribbonControl1.Size = new System.Drawing.Size(606, 48);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.stawkaVatEdit);
            this.layoutControl2.Controls.Add(this.kolumnaEdit);
            this.layoutControl2.Controls.Add(this.odliczeniaEdit);
            this.layoutControl2.Controls.Add(this.rodzajEdit);
            this.layoutControl2.Controls.Add(this.nettoEdit);
            this.layoutControl2.Controls.Add(this.opisKategoriiEdit);
            this.layoutControl2.Controls.Add(this.kategoriaEdit);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(584, 320);
            this.layoutControl2.TabIndex = 2;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // stawkaVatEdit
            // 
            this.stawkaVatEdit.Location = new System.Drawing.Point(151, 148);
            this.stawkaVatEdit.Name = "stawkaVatEdit";
            this.stawkaVatEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.stawkaVatEdit.Properties.Appearance.Options.UseFont = true;
            this.stawkaVatEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.stawkaVatEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.stawkaVatEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.stawkaVatEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.stawkaVatEdit.Properties.DisplayMember = "Nazwa";
            this.stawkaVatEdit.Properties.NullText = "Wybierz stawkę VAT...";
            this.stawkaVatEdit.Properties.ShowFooter = false;
            this.stawkaVatEdit.Properties.ShowHeader = false;
            this.stawkaVatEdit.Properties.ValueMember = "ID";
            this.stawkaVatEdit.Size = new System.Drawing.Size(423, 32);
            this.stawkaVatEdit.StyleController = this.layoutControl2;
            this.stawkaVatEdit.TabIndex = 10;
            // 
            // kolumnaEdit
            // 
            this.kolumnaEdit.Location = new System.Drawing.Point(151, 262);
            this.kolumnaEdit.Name = "kolumnaEdit";
            this.kolumnaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.kolumnaEdit.Properties.Appearance.Options.UseFont = true;
            this.kolumnaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.kolumnaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.kolumnaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.kolumnaEdit.Properties.DisplayMember = "Nazwa";
            this.kolumnaEdit.Properties.NullText = "Wybierz kolumna...";
            this.kolumnaEdit.Properties.ShowFooter = false;
            this.kolumnaEdit.Properties.ShowHeader = false;
            this.kolumnaEdit.Properties.ValueMember = "Wartosc";
            this.kolumnaEdit.Size = new System.Drawing.Size(423, 32);
            this.kolumnaEdit.StyleController = this.layoutControl2;
            this.kolumnaEdit.TabIndex = 9;
            // 
            // odliczeniaEdit
            // 
            this.odliczeniaEdit.Location = new System.Drawing.Point(151, 224);
            this.odliczeniaEdit.Name = "odliczeniaEdit";
            this.odliczeniaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.odliczeniaEdit.Properties.Appearance.Options.UseFont = true;
            this.odliczeniaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.odliczeniaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.odliczeniaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.odliczeniaEdit.Properties.DisplayMember = "Nazwa";
            this.odliczeniaEdit.Properties.NullText = "Wybierz odliczenie...";
            this.odliczeniaEdit.Properties.ShowFooter = false;
            this.odliczeniaEdit.Properties.ShowHeader = false;
            this.odliczeniaEdit.Properties.ValueMember = "Wartosc";
            this.odliczeniaEdit.Size = new System.Drawing.Size(423, 32);
            this.odliczeniaEdit.StyleController = this.layoutControl2;
            this.odliczeniaEdit.TabIndex = 8;
            // 
            // rodzajEdit
            // 
            this.rodzajEdit.Location = new System.Drawing.Point(151, 186);
            this.rodzajEdit.Name = "rodzajEdit";
            this.rodzajEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.rodzajEdit.Properties.Appearance.Options.UseFont = true;
            this.rodzajEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.rodzajEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.rodzajEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rodzajEdit.Properties.DisplayMember = "Nazwa";
            this.rodzajEdit.Properties.NullText = "Wybierz rodzaj...";
            this.rodzajEdit.Properties.ShowFooter = false;
            this.rodzajEdit.Properties.ShowHeader = false;
            this.rodzajEdit.Properties.ValueMember = "Wartosc";
            this.rodzajEdit.Size = new System.Drawing.Size(423, 32);
            this.rodzajEdit.StyleController = this.layoutControl2;
            this.rodzajEdit.TabIndex = 7;
            // 
            // nettoEdit
            // 
            this.nettoEdit.EditValue = "0,00";
            this.nettoEdit.Location = new System.Drawing.Point(151, 110);
            this.nettoEdit.Name = "nettoEdit";
            this.nettoEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.nettoEdit.Properties.Appearance.Options.UseFont = true;
            this.nettoEdit.Properties.Mask.EditMask = "f2";
            this.nettoEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.nettoEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.nettoEdit.Size = new System.Drawing.Size(423, 32);
            this.nettoEdit.StyleController = this.layoutControl2;
            this.nettoEdit.TabIndex = 6;
            // 
            // opisKategoriiEdit
            // 
            this.opisKategoriiEdit.Location = new System.Drawing.Point(151, 48);
            this.opisKategoriiEdit.Name = "opisKategoriiEdit";
            this.opisKategoriiEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.opisKategoriiEdit.Properties.Appearance.Options.UseFont = true;
            this.opisKategoriiEdit.Size = new System.Drawing.Size(423, 32);
            this.opisKategoriiEdit.StyleController = this.layoutControl2;
            this.opisKategoriiEdit.TabIndex = 5;
            // 
            // kategoriaEdit
            // 
            this.kategoriaEdit.Location = new System.Drawing.Point(151, 10);
            this.kategoriaEdit.Name = "kategoriaEdit";
            this.kategoriaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kategoriaEdit.Properties.Appearance.Options.UseFont = true;
            this.kategoriaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.kategoriaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.kategoriaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.kategoriaEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kod", "Kod", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Opis", "Opis", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.kategoriaEdit.Properties.DisplayMember = "Kod";
            this.kategoriaEdit.Properties.NullText = "Wybierz kategorie....";
            this.kategoriaEdit.Properties.ValueMember = "ID";
            this.kategoriaEdit.Size = new System.Drawing.Size(423, 32);
            this.kategoriaEdit.StyleController = this.layoutControl2;
            this.kategoriaEdit.TabIndex = 4;
            this.kategoriaEdit.EditValueChanged += new System.EventHandler(this.KategoriaEdit_EditValueChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.maxNettoLabel});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutControlGroup2.Size = new System.Drawing.Size(584, 320);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.kategoriaEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(570, 38);
            this.layoutControlItem1.Text = "Kategoria:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(125, 18);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 290);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(570, 16);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.opisKategoriiEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(570, 38);
            this.layoutControlItem2.Text = "Opis kategorii:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(125, 18);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.nettoEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(570, 38);
            this.layoutControlItem3.Text = "Kwota netto:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(125, 18);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.rodzajEdit;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 176);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(570, 38);
            this.layoutControlItem4.Text = "Rodzaj:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(125, 18);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.odliczeniaEdit;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 214);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(570, 38);
            this.layoutControlItem5.Text = "Odliczenia:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(125, 18);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.kolumnaEdit;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 252);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(570, 38);
            this.layoutControlItem6.Text = "Kolumna KPiR:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(125, 18);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.stawkaVatEdit;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(570, 38);
            this.layoutControlItem7.Text = "Stawka VAT:";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(125, 18);
            // 
            // maxNettoLabel
            // 
            this.maxNettoLabel.AllowHotTrack = false;
            this.maxNettoLabel.Location = new System.Drawing.Point(0, 76);
            this.maxNettoLabel.Name = "maxNettoLabel";
            this.maxNettoLabel.Size = new System.Drawing.Size(570, 24);
            this.maxNettoLabel.TextSize = new System.Drawing.Size(125, 18);
            // 
            // DzielKategoriePritenoDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 446);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("DzielKategoriePritenoDialog.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("DzielKategoriePritenoDialog.IconOptions.Image")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "DzielKategoriePritenoDialog";
            this.Text = "Podziel pozycję VAT";
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stawkaVatEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kolumnaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odliczeniaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nettoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisKategoriiEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxNettoLabel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
