/*
 * Sets up the date fields, the Dokument group and the start of the basic invoice data group. Each
 * editor gets its fonts, masks, sizes, layout cells and change or button handlers. The method only
 * sets properties on fields that must already exist.
 */
using Common.Enums;
using Common.Priteno.Classes;
using Common.Scan.Classes;
using Common.Types;
using Common.UI;
using DevExpress.Pdf.Drawing;
using DevExpress.Pdf.Editing;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPdfViewer.Widgets;
using Meltalix.Data.Items;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Common.Scan.View.ViewControl
{
    public partial class BasePritenoControl : CoreView, ICoreControl
    {
        #region Inicjalizacja komponentów

        /// <summary>
        /// Item widths in each layout row add up to the group width: 241 + 232 + 286 = 759 for the
        /// date row.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.dataWystEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.dataWystEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dataWystEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            // 
            // CalendarTimeProperties
            // 
            this.dataWystEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton() });
            this.dataWystEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataWystEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dataWystEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dataWystEdit.Size = new System.Drawing.Size(179, 32);
            this.dataWystEdit.StyleController = this.datyLayout;
            this.dataWystEdit.TabIndex = 14;
            this.dataWystEdit.Tag = "fast";
            this.dataWystEdit.EditValueChanged += this.DataWystEdit_EditValueChanged;
            // 
            // dataZakupuEdit
            // 
            this.dataZakupuEdit.EditValue = null;
            this.dataZakupuEdit.Location = new System.Drawing.Point(345, 3);
            this.dataZakupuEdit.Name = "dataZakupuEdit";
            this.dataZakupuEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.dataZakupuEdit.Properties.Appearance.Options.UseFont = true;
            this.dataZakupuEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.dataZakupuEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dataZakupuEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            // 
            // CalendarTimeProperties
            // 
            this.dataZakupuEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton() });
            this.dataZakupuEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataZakupuEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dataZakupuEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dataZakupuEdit.Size = new System.Drawing.Size(125, 32);
            this.dataZakupuEdit.StyleController = this.datyLayout;
            this.dataZakupuEdit.TabIndex = 13;
            this.dataZakupuEdit.Tag = "fast";
            this.dataZakupuEdit.EditValueChanged += this.DataZakupuEdit_EditValueChanged;
            // 
            // dataFvatEdit
            // 
            this.dataFvatEdit.EditValue = new System.DateTime(2020, 7, 3, 10, 33, 5, 0);
            this.dataFvatEdit.Location = new System.Drawing.Point(104, 3);
            this.dataFvatEdit.Name = "dataFvatEdit";
            this.dataFvatEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dataFvatEdit.Properties.Appearance.Options.UseFont = true;
            this.dataFvatEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.dataFvatEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dataFvatEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            // 
            // CalendarTimeProperties
            // 
            this.dataFvatEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton() });
            this.dataFvatEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataFvatEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dataFvatEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dataFvatEdit.Size = new System.Drawing.Size(134, 32);
            this.dataFvatEdit.StyleController = this.datyLayout;
            this.dataFvatEdit.TabIndex = 12;
            this.dataFvatEdit.EditValueChanged += this.DataFvatEdit_EditValueChanged;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.dataWplywuItem,
            this.dataZakSprzedItem,
            this.dataWystawieniaItem,
            this.obowPodatItem,
            this.prawoDoOdlItem,
            this.layoutControlItem21,
            this.layoutControlItem17});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(759, 81);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // dataWplywuItem
            // 
            this.dataWplywuItem.Control = this.dataFvatEdit;
            this.dataWplywuItem.Location = new System.Drawing.Point(0, 0);
            this.dataWplywuItem.Name = "dataWplywuItem";
            this.dataWplywuItem.Size = new System.Drawing.Size(241, 38);
            this.dataWplywuItem.Text = "Data wpływu:";
            this.dataWplywuItem.TextSize = new System.Drawing.Size(85, 18);
            // 
            // dataZakSprzedItem
            // 
            this.dataZakSprzedItem.Control = this.dataZakupuEdit;
            this.dataZakSprzedItem.Location = new System.Drawing.Point(241, 0);
            this.dataZakSprzedItem.Name = "dataZakSprzedItem";
            this.dataZakSprzedItem.Size = new System.Drawing.Size(232, 38);
            this.dataZakSprzedItem.Text = "Data zakupu:";
            this.dataZakSprzedItem.TextSize = new System.Drawing.Size(85, 18);
            // 
            // dataWystawieniaItem
            // 
            this.dataWystawieniaItem.Control = this.dataWystEdit;
            this.dataWystawieniaItem.Location = new System.Drawing.Point(473, 0);
            this.dataWystawieniaItem.Name = "dataWystawieniaItem";
            this.dataWystawieniaItem.Size = new System.Drawing.Size(286, 38);
            this.dataWystawieniaItem.Text = "Data wystaw.:";
            this.dataWystawieniaItem.TextSize = new System.Drawing.Size(85, 18);
            // 
            // obowPodatItem
            // 
            this.obowPodatItem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.obowPodatItem.Control = this.obowPodatEdit;
            this.obowPodatItem.Location = new System.Drawing.Point(0, 38);
            this.obowPodatItem.MinSize = new System.Drawing.Size(186, 40);
            this.obowPodatItem.Name = "obowPodatItem";
            this.obowPodatItem.Size = new System.Drawing.Size(241, 43);
            this.obowPodatItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.obowPodatItem.Text = "Obow. podat.:";
            this.obowPodatItem.TextSize = new System.Drawing.Size(85, 18);
            // 
            // prawoDoOdlItem
            // 
            this.prawoDoOdlItem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.prawoDoOdlItem.Control = this.prawoDoOdlEdit;
            this.prawoDoOdlItem.Location = new System.Drawing.Point(241, 38);
            this.prawoDoOdlItem.MinSize = new System.Drawing.Size(186, 40);
            this.prawoDoOdlItem.Name = "prawoDoOdlItem";
            this.prawoDoOdlItem.Size = new System.Drawing.Size(232, 43);
            this.prawoDoOdlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.prawoDoOdlItem.Text = "Prawo do odli:";
            this.prawoDoOdlItem.TextSize = new System.Drawing.Size(85, 18);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.rozlDekVatCheck;
            this.layoutControlItem21.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem21.FillControlToClientArea = false;
            this.layoutControlItem21.Location = new System.Drawing.Point(473, 38);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(150, 30);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(150, 43);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextToControlDistance = 0;
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.okresVatEdit;
            this.layoutControlItem17.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem17.Location = new System.Drawing.Point(623, 38);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem17.Size = new System.Drawing.Size(136, 43);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // dokumentGroup
            // 
            this.dokumentGroup.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.dokumentGroup.AppearanceCaption.Options.UseFont = true;
            this.dokumentGroup.CaptionImageOptions.Image = Properties.Resources.dokument;
            this.dokumentGroup.Controls.Add(this.documentLayout);
            this.dokumentGroup.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("JPK_FA", true, new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, true, false, true, -1)});
            this.dokumentGroup.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.dokumentGroup.Location = new System.Drawing.Point(3, 153);
            this.dokumentGroup.Name = "dokumentGroup";
            this.dokumentGroup.Size = new System.Drawing.Size(763, 172);
            this.dokumentGroup.TabIndex = 2;
            this.dokumentGroup.Text = "Dokument";
            this.dokumentGroup.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.GroupControl2_CustomButtonClick);
            // 
            // documentLayout
            // 
            this.documentLayout.AutoScroll = false;
            this.documentLayout.Controls.Add(this.kodyJpkInput);
            this.documentLayout.Controls.Add(this.platnoscVatwPlnCheck);
            this.documentLayout.Controls.Add(this.odwObcCheck);
            this.documentLayout.Controls.Add(this.metodaKasowaCheck);
            this.documentLayout.Controls.Add(this.jpkCheck);
            this.documentLayout.Controls.Add(this.kwotaKursuLabel);
            this.documentLayout.Controls.Add(this.dataKursuEdit);
            this.documentLayout.Controls.Add(this.walutaEdit);
            this.documentLayout.Controls.Add(this.korektaEdit);
            this.documentLayout.Controls.Add(this.korektaCheck);
            this.documentLayout.Controls.Add(this.nrRejEdit);
            this.documentLayout.Controls.Add(this.fvatNrEdit);
            this.documentLayout.Controls.Add(this.rejestrEdit);
            this.documentLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentLayout.Location = new System.Drawing.Point(2, 29);
            this.documentLayout.Name = "documentLayout";
            this.documentLayout.Root = this.layoutControlGroup3;
            this.documentLayout.Size = new System.Drawing.Size(759, 141);
            this.documentLayout.TabIndex = 0;
            this.documentLayout.Text = "layoutControl1";
            // 
            // kodyJpkInput
            // 
            this.kodyJpkInput.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.kodyJpkInput.Appearance.Options.UseFont = true;
            this.kodyJpkInput.Context = null;
            this.kodyJpkInput.Location = new System.Drawing.Point(570, 35);
            this.kodyJpkInput.Margin = new System.Windows.Forms.Padding(0);
            this.kodyJpkInput.Name = "kodyJpkInput";
            this.kodyJpkInput.ReadOnly = false;
            this.kodyJpkInput.Size = new System.Drawing.Size(188, 34);
            this.kodyJpkInput.TabIndex = 22;
            this.kodyJpkInput.Tag = "fast";
            // 
            // platnoscVatwPlnCheck
            // 
            this.platnoscVatwPlnCheck.Enabled = false;
            this.platnoscVatwPlnCheck.Location = new System.Drawing.Point(585, 107);
            this.platnoscVatwPlnCheck.Name = "platnoscVatwPlnCheck";
            this.platnoscVatwPlnCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.platnoscVatwPlnCheck.Properties.Appearance.Options.UseFont = true;
            this.platnoscVatwPlnCheck.Properties.Caption = "Płatność VAT w PLN";
            this.platnoscVatwPlnCheck.Size = new System.Drawing.Size(171, 22);
            this.platnoscVatwPlnCheck.StyleController = this.documentLayout;
            this.platnoscVatwPlnCheck.TabIndex = 21;
            // 
            // odwObcCheck
            // 
            this.odwObcCheck.Location = new System.Drawing.Point(477, 107);
            this.odwObcCheck.Name = "odwObcCheck";
            this.odwObcCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.odwObcCheck.Properties.Appearance.Options.UseFont = true;
            this.odwObcCheck.Properties.Caption = "OO";
            this.odwObcCheck.Size = new System.Drawing.Size(102, 22);
            this.odwObcCheck.StyleController = this.documentLayout;
            this.odwObcCheck.TabIndex = 20;
            this.odwObcCheck.ToolTip = "Odwrotne obciążenie";
            this.odwObcCheck.CheckedChanged += this.OdwObcCheck_CheckedChanged;
            // 
            // metodaKasowaCheck
            // 
            this.metodaKasowaCheck.Location = new System.Drawing.Point(668, 76);
            this.metodaKasowaCheck.Name = "metodaKasowaCheck";
            this.metodaKasowaCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.metodaKasowaCheck.Properties.Appearance.Options.UseFont = true;
            this.metodaKasowaCheck.Properties.Caption = "Met. kas.";
            this.metodaKasowaCheck.Size = new System.Drawing.Size(90, 22);
            this.metodaKasowaCheck.StyleController = this.documentLayout;
            this.metodaKasowaCheck.TabIndex = 19;
            this.metodaKasowaCheck.Tag = "fast";
            this.metodaKasowaCheck.ToolTip = "Metoda kasowa";
            // 
            // jpkCheck
            // 
            this.jpkCheck.EditValue = true;
            this.jpkCheck.Location = new System.Drawing.Point(583, 71);
            this.jpkCheck.Name = "jpkCheck";
            this.jpkCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.jpkCheck.Properties.Appearance.Options.UseFont = true;
            this.jpkCheck.Properties.AutoHeight = false;
            this.jpkCheck.Properties.Caption = "JPK_FA";
            this.jpkCheck.Size = new System.Drawing.Size(83, 32);
            this.jpkCheck.StyleController = this.documentLayout;
            this.jpkCheck.TabIndex = 18;
            this.jpkCheck.Tag = "fast";
            // 
            // kwotaKursuLabel
            // 
            this.kwotaKursuLabel.Appearance.Font = new System.Drawing.Font("Nunito", 9.749999F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kwotaKursuLabel.Appearance.Options.UseFont = true;
            this.kwotaKursuLabel.Appearance.Options.UseTextOptions = true;
            this.kwotaKursuLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.kwotaKursuLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.kwotaKursuLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.kwotaKursuLabel.Location = new System.Drawing.Point(475, 78);
            this.kwotaKursuLabel.Name = "kwotaKursuLabel";
            this.kwotaKursuLabel.Size = new System.Drawing.Size(106, 18);
            this.kwotaKursuLabel.StyleController = this.documentLayout;
            this.kwotaKursuLabel.TabIndex = 17;
            this.kwotaKursuLabel.Text = "0.00 PLN";
            // 
            // dataKursuEdit
            // 
            this.dataKursuEdit.EditValue = null;
            this.dataKursuEdit.Location = new System.Drawing.Point(298, 71);
            this.dataKursuEdit.Name = "dataKursuEdit";
            this.dataKursuEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dataKursuEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.dataKursuEdit.Properties.Appearance.Options.UseFont = true;
            this.dataKursuEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F);
            this.dataKursuEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dataKursuEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(ButtonPredefines.Combo),
            new EditorButton(ButtonPredefines.Glyph, "Przelicz", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions() { Image = global::Common.Scan.View.Properties.Resources.data_kursu }, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Przelicz", "Calc", null, DevExpress.Utils.ToolTipAnchor.Default)});
            // 
            // CalendarTimeProperties
            // 
            this.dataKursuEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dataKursuEdit.Size = new System.Drawing.Size(175, 32);
            this.dataKursuEdit.StyleController = this.documentLayout;
            this.dataKursuEdit.TabIndex = 16;
            this.dataKursuEdit.Tag = "fast";
            this.dataKursuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.DataKursuEdit_ButtonClick);
            // 
            // walutaEdit
            // 
            this.walutaEdit.Location = new System.Drawing.Point(84, 71);
            this.walutaEdit.Name = "walutaEdit";
            this.walutaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.walutaEdit.Properties.Appearance.Options.UseFont = true;
            this.walutaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.walutaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.walutaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.walutaEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Symbol")});
            this.walutaEdit.Properties.DataSource = this.walutyBindingSource;
            this.walutaEdit.Properties.DisplayMember = "Value";
            this.walutaEdit.Properties.NullText = "[Wybierz walute]";
            this.walutaEdit.Properties.ShowFooter = false;
            this.walutaEdit.Properties.ShowHeader = false;
            this.walutaEdit.Properties.ValueMember = "Id";
            this.walutaEdit.Size = new System.Drawing.Size(129, 32);
            this.walutaEdit.StyleController = this.documentLayout;
            this.walutaEdit.TabIndex = 15;
            this.walutaEdit.Tag = "fast";
            this.walutaEdit.EditValueChanged += this.WalutaEdit_EditValueChanged;
            // 
            // walutyBindingSource
            // 
            this.walutyBindingSource.DataSource = typeof(Meltalix.Data.Items.ValueItem);
            // 
            // korektaEdit
            // 
            this.korektaEdit.Enabled = false;
            this.korektaEdit.Location = new System.Drawing.Point(300, 36);
            this.korektaEdit.Name = "korektaEdit";
            this.korektaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.korektaEdit.Properties.Appearance.Options.UseFont = true;
            this.korektaEdit.Size = new System.Drawing.Size(185, 32);
            this.korektaEdit.StyleController = this.documentLayout;
            this.korektaEdit.TabIndex = 14;
            // 
            // korektaCheck
            // 
            this.korektaCheck.Location = new System.Drawing.Point(217, 37);
            this.korektaCheck.Name = "korektaCheck";
            this.korektaCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.korektaCheck.Properties.Appearance.Options.UseFont = true;
            this.korektaCheck.Properties.AutoHeight = false;
            this.korektaCheck.Properties.Caption = "Korekta";
            this.korektaCheck.Size = new System.Drawing.Size(79, 30);
            this.korektaCheck.StyleController = this.documentLayout;
            this.korektaCheck.TabIndex = 13;
            this.korektaCheck.Tag = "fast";
            this.korektaCheck.CheckedChanged += this.KorektaCheck_CheckedChanged;
            // 
            // nrRejEdit
            // 
            this.nrRejEdit.Location = new System.Drawing.Point(84, 35);
            this.nrRejEdit.Name = "nrRejEdit";
            this.nrRejEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.nrRejEdit.Properties.Appearance.Options.UseFont = true;
            this.nrRejEdit.Size = new System.Drawing.Size(129, 32);
            this.nrRejEdit.StyleController = this.documentLayout;
            this.nrRejEdit.TabIndex = 11;
            this.nrRejEdit.TabStop = false;
            this.nrRejEdit.Tag = "fast";
            // 
            // fvatNrEdit
            // 
            this.fvatNrEdit.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.fvatNrEdit.Location = new System.Drawing.Point(403, 1);
            this.fvatNrEdit.Name = "fvatNrEdit";
            this.fvatNrEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.fvatNrEdit.Properties.Appearance.Options.UseFont = true;
            this.fvatNrEdit.Size = new System.Drawing.Size(355, 32);
            this.fvatNrEdit.StyleController = this.documentLayout;
            this.fvatNrEdit.TabIndex = 10;
            this.fvatNrEdit.Tag = "text";
            // 
            // rejestrEdit
            // 
            this.rejestrEdit.EditValue = "";
            this.rejestrEdit.Location = new System.Drawing.Point(84, 1);
            this.rejestrEdit.Name = "rejestrEdit";
            this.rejestrEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.rejestrEdit.Properties.Appearance.Options.UseFont = true;
            this.rejestrEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.rejestrEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.rejestrEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.rejestrEdit.Properties.ImmediatePopup = true;
            this.rejestrEdit.Properties.Sorted = true;
            this.rejestrEdit.Size = new System.Drawing.Size(234, 32);
            this.rejestrEdit.StyleController = this.documentLayout;
            this.rejestrEdit.TabIndex = 9;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem14,
            this.layoutControlItem37,
            this.layoutControlItem13,
            this.layoutControlItem4,
            this.layoutControlItem8,
            this.layoutControlItem20,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.emptySpaceItem2,
            this.layoutControlItem43,
            this.layoutControlItemOO});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(759, 141);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.rejestrEdit;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem10.Size = new System.Drawing.Size(319, 34);
            this.layoutControlItem10.Text = "Rejestr:";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(67, 18);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.fvatNrEdit;
            this.layoutControlItem11.Location = new System.Drawing.Point(319, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem11.Size = new System.Drawing.Size(440, 34);
            this.layoutControlItem11.Text = "Dokument:";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(67, 18);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.nrRejEdit;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem12.Size = new System.Drawing.Size(214, 36);
            this.layoutControlItem12.Text = "Nr rej.";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(67, 18);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem14.Control = this.korektaCheck;
            this.layoutControlItem14.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem14.Location = new System.Drawing.Point(214, 34);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(85, 36);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(85, 36);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(85, 36);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem37.Control = this.korektaEdit;
            this.layoutControlItem37.Location = new System.Drawing.Point(299, 34);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem37.Size = new System.Drawing.Size(187, 36);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.walutaEdit;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem13.Size = new System.Drawing.Size(214, 34);
            this.layoutControlItem13.Text = "Waluta:";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(67, 18);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dataKursuEdit;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem4.Location = new System.Drawing.Point(214, 70);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem4.Size = new System.Drawing.Size(260, 34);
            this.layoutControlItem4.Text = "Data kursu:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(67, 18);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem8.Control = this.kwotaKursuLabel;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem8.Location = new System.Drawing.Point(474, 70);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(21, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem8.Size = new System.Drawing.Size(108, 34);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem8.TrimClientAreaToControl = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.jpkCheck;
            this.layoutControlItem20.Location = new System.Drawing.Point(582, 70);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(85, 30);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem20.Size = new System.Drawing.Size(85, 34);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem22.Control = this.metodaKasowaCheck;
            this.layoutControlItem22.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem22.Location = new System.Drawing.Point(667, 70);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(91, 26);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem22.Size = new System.Drawing.Size(92, 34);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            this.layoutControlItem22.TrimClientAreaToControl = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.platnoscVatwPlnCheck;
            this.layoutControlItem23.Location = new System.Drawing.Point(582, 104);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(176, 30);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(177, 37);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 104);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(474, 37);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.kodyJpkInput;
            this.layoutControlItem43.Location = new System.Drawing.Point(486, 34);
            this.layoutControlItem43.MinSize = new System.Drawing.Size(84, 23);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem43.Size = new System.Drawing.Size(273, 36);
            this.layoutControlItem43.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem43.Text = "Kody JPK:";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(67, 18);
            // 
            // layoutControlItemOO
            // 
            this.layoutControlItemOO.Control = this.odwObcCheck;
            this.layoutControlItemOO.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItemOO.Location = new System.Drawing.Point(474, 104);
            this.layoutControlItemOO.MinSize = new System.Drawing.Size(54, 28);
            this.layoutControlItemOO.Name = "layoutControlItemOO";
            this.layoutControlItemOO.Size = new System.Drawing.Size(108, 37);
            this.layoutControlItemOO.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemOO.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOO.TextVisible = false;
            this.layoutControlItemOO.TrimClientAreaToControl = false;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.CaptionImageOptions.Image = Scan.View.Properties.Resources.podst_dane_faktury_1;
            this.groupControl1.Controls.Add(this.kontrahentLayout);
            this.groupControl1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Lista kontrahentów", true, new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions() { Image = global::Common.Scan.View.Properties.Resources.PLATFORMA_Synchronizuj_Listę_Klientów, Location = DevExpress.XtraEditors.ButtonPanel.ImageLocation.BeforeText }, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "KntList", -1)});
            this.groupControl1.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(763, 144);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Podstawowe dane faktury";
            this.groupControl1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.GroupControl1_CustomButtonClick);
            // 
            // kontrahentLayout
            // 
            this.kontrahentLayout.AutoScroll = false;
            this.kontrahentLayout.Controls.Add(this.kategoriaPodpowiedzEdit);
            this.kontrahentLayout.Controls.Add(this.kontrahentInput);
            this.kontrahentLayout.Controls.Add(this.rodzajTransEdit);
            this.kontrahentLayout.Controls.Add(this.kategoriaOpisEdit);
            this.kontrahentLayout.Controls.Add(this.kategoriaEdit);
            this.kontrahentLayout.Controls.Add(this.rachunekEdit);
            this.kontrahentLayout.Controls.Add(this.platnikEdit);
            this.kontrahentLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kontrahentLayout.Location = new System.Drawing.Point(2, 29);
            this.kontrahentLayout.Name = "kontrahentLayout";
            this.kontrahentLayout.Root = this.layoutControlGroup2;
            this.kontrahentLayout.Size = new System.Drawing.Size(759, 113);
            this.kontrahentLayout.TabIndex = 0;
            this.kontrahentLayout.Text = "layoutControl1";
            // 
            // kategoriaPodpowiedzEdit
            // 
            this.kategoriaPodpowiedzEdit.Location = new System.Drawing.Point(626, 43);
            this.kategoriaPodpowiedzEdit.Name = "kategoriaPodpowiedzEdit";
            this.kategoriaPodpowiedzEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kategoriaPodpowiedzEdit.Properties.Appearance.Options.UseFont = true;
            this.kategoriaPodpowiedzEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.kategoriaPodpowiedzEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.kategoriaPodpowiedzEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.kategoriaPodpowiedzEdit.Size = new System.Drawing.Size(129, 32);
            this.kategoriaPodpowiedzEdit.StyleController = this.kontrahentLayout;
            this.kategoriaPodpowiedzEdit.TabIndex = 112;
            // 
            // kontrahentInput
            // 
            this.kontrahentInput.Context = null;
            this.kontrahentInput.KontrahentKodNip = "";
            this.kontrahentInput.Location = new System.Drawing.Point(3, 3);
            this.kontrahentInput.Margin = new System.Windows.Forms.Padding(2);
            this.kontrahentInput.MaximumSize = new System.Drawing.Size(0, 36);
            this.kontrahentInput.MinimumSize = new System.Drawing.Size(0, 35);
            this.kontrahentInput.Name = "kontrahentInput";
            this.kontrahentInput.Size = new System.Drawing.Size(487, 36);
            this.kontrahentInput.TabIndex = 111;
            // 
            // rodzajTransEdit
            // 
            this.rodzajTransEdit.Location = new System.Drawing.Point(457, 77);
            this.rodzajTransEdit.Name = "rodzajTransEdit";
            this.rodzajTransEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rodzajTransEdit.Properties.Appearance.Options.UseFont = true;
            this.rodzajTransEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.rodzajTransEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.rodzajTransEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.rodzajTransEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.rodzajTransEdit.Properties.DisplayMember = "Nazwa";
            this.rodzajTransEdit.Properties.NullText = "[Rodzaj transakcji]";
            this.rodzajTransEdit.Properties.ShowFooter = false;
            this.rodzajTransEdit.Properties.ShowHeader = false;
            this.rodzajTransEdit.Properties.ValueMember = "Wartosc";
            this.rodzajTransEdit.Size = new System.Drawing.Size(298, 32);
            this.rodzajTransEdit.StyleController = this.kontrahentLayout;
            this.rodzajTransEdit.TabIndex = 4;
            this.rodzajTransEdit.Tag = "fast";
            // 
            // kategoriaOpisEdit
            // 
            this.kategoriaOpisEdit.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.kategoriaOpisEdit.Location = new System.Drawing.Point(339, 43);
            this.kategoriaOpisEdit.Name = "kategoriaOpisEdit";
        }

        #endregion Inicjalizacja komponentów
    }
}
