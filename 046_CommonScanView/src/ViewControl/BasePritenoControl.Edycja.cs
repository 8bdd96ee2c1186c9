/*
 * Holds the editing behaviour of the invoice editor control. It can lock every field to read-only
 * and reacts to changes in the category, the reverse-charge option and grid cells. It toggles tab
 * stops for fast input, opens the attribute and category-split dialogs, and maps a scanned VAT
 * rate to a configured one. After the view is shown it can offer to create the supplier through a
 * flyout popup. Grid positions live in pozycjaClassBindingSource, so dialogs and the
 * reverse-charge handler change that list and then refresh the grid. The category editor keeps
 * kategoria_old so its change logic runs only when the value actually differs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using CDNHeal;
using Common.Core.View;
using Common.Core.View.Helpers;
using Common.Enums;
using Common.FK.Core;
using Common.Priteno.Classes;
using Common.Scan.Classes;
using Common.Scan.View.Dialogs;
using Common.Scan.View.Inputs;
using Common.Scan.Workers;
using Common.UI;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using DalreFen.DaneFaktury;
using FkRaz = Fk.Priteno;

namespace Common.Scan.View.ViewControl
{
    public partial class BasePritenoControl : CoreView, ICoreControl
    {
        public void SetReadOnly()
        {
            // The read_only flag set here is also passed to the attributes dialog, so attributes
            // open without editing once the control is locked.
            read_only = true;

            var groups = new[]
            {
                layoutControlGroup1,
                layoutControlGroup2,
                layoutControlGroup3,
                layoutControlGroup4,
                layoutControlGroup5,
                layoutControlGroup6
            };

            foreach (var group in groups)
            {
                foreach (var item in group.Items.Cast<LayoutControlItem>())
                {
                    // Layout items that host no control are skipped, because there is nothing to
                    // lock.
                    if (item.Control == null)
                    {
                        continue;
                    }

                    var type = item.Control.GetType();

                    // Types are compared with == rather than is, so only controls whose runtime
                    // type is exactly one of the listed types are locked.
                    if (type == typeof(TextEdit))
                    {
                        ((TextEdit)item.Control).ReadOnly = true;
                    }
                    else if (type == typeof(ButtonEdit))
                    {
                        ((ButtonEdit)item.Control).ReadOnly = true;
                    }
                    else if (type == typeof(CheckEdit))
                    {
                        ((CheckEdit)item.Control).ReadOnly = true;
                    }
                    else if (type == typeof(ComboBoxEdit))
                    {
                        ((ComboBoxEdit)item.Control).ReadOnly = true;
                    }
                    else if (type == typeof(DevExpress.XtraEditors.LookUpEdit))
                    {
                        ((DevExpress.XtraEditors.LookUpEdit)item.Control).ReadOnly = true;
                    }
                    else if (type == typeof(DateEdit))
                    {
                        ((DateEdit)item.Control).ReadOnly = true;
                    }
                    else if (type == typeof(SpinEdit))
                    {
                        ((SpinEdit)item.Control).ReadOnly = true;
                    }
                    else if (type == typeof(Types.YearMonthControl))
                    {
                        ((Types.YearMonthControl)item.Control).ReadOnly = true;
                    }
                    else if (type == typeof(DevExpress.XtraEditors.SearchLookUpEdit))
                    {
                        ((DevExpress.XtraEditors.SearchLookUpEdit)item.Control).ReadOnly = true;
                    }
                    else if (type == typeof(KodyJpkInput))
                    {
                        ((KodyJpkInput)item.Control).ReadOnly = true;
                    }
                    else if (type == typeof(ZapisyKBInput))
                    {
                        ((ZapisyKBInput)item.Control).ReadOnly = true;
                    }
                }
            }

            // Each count check keeps the indexer from throwing when the header button or the
            // second editor button is absent.
            if (groupControl1.CustomHeaderButtons.Count > 0)
            {
                groupControl1.CustomHeaderButtons[0].Properties.Enabled = false;
            }

            if (kategoriaEdit.Properties.Buttons.Count > 1)
            {
                kategoriaEdit.Properties.Buttons[1].Enabled = false;

            }
         
         
            if (dokumentGroup.CustomHeaderButtons.Count > 0)
            {
                dokumentGroup.CustomHeaderButtons[0].Properties.Enabled = false;
            }

            // Besides the editors, grid editing and the position action buttons are turned off, so
            // positions cannot be added, split, deleted or given attributes.
            pozycjeView.OptionsBehavior.Editable = false;
            podzielButton.Enabled = false;
            dodajPozButton.Enabled = false;
            deletePozButton.Enabled = false;
            attrButton.Enabled = false;
            dzielKatButton.Enabled = false;
            kategoriaPodpowiedzEdit.Properties.ReadOnly = true;
        }

        /// <summary>
        /// Empty hook that subclasses can override; it is called whenever the reverse-charge
        /// checkbox changes.
        /// </summary>
        protected virtual void OdwrotneOdciazenieChange()
        {

        }

        private void OdwOdciazenieCheck_CheckedChanged(object sender, EventArgs e)
        {


            OdwrotneOdciazenieChange();
        }

        /// <summary>
        /// Empty hook that subclasses can override; it receives the column and row handle of every
        /// edited grid cell, before category handling runs.
        /// </summary>
        protected virtual void ChangeGridCol(GridColumn col, int row_handle)
        {

        }

        private void PozycjeView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The hook runs first for every column, and the category push below happens only
            // afterwards.
            ChangeGridCol(e.Column, e.RowHandle);

            // A row handle that does not resolve to a PozycjaClass, such as a group row, gives
            // null and is ignored.
            var poz = pozycjeView.GetRow(e.RowHandle) as PozycjaClass;
            if (poz is not null)
            {
                // Only the column named "colKategoria" forwards the edited position to the
                // positions control.
                if (e.Column.Name.Equals("colKategoria"))
                {
                    pozycjeFakturyControl1.ChangeCategory(poz);
                }
            }
        }

        public override void FastInput()
        {
            // When IsFastInput is true, automatic tab order is turned off on the four layouts and
            // the secondary fields below lose TabStop, so Tab visits only the remaining fields.
            // When it is false, all of them are restored.
            mainLayout.OptionsFocus.EnableAutoTabOrder = !IsFastInput;

            documentLayout.OptionsFocus.EnableAutoTabOrder = !IsFastInput;
            datyLayout.OptionsFocus.EnableAutoTabOrder = !IsFastInput;
            platnosciLayout.OptionsFocus.EnableAutoTabOrder = !IsFastInput;

            // The main layout is resumed only when leaving fast input.
            if (!IsFastInput)
            {
                this.mainLayout.ResumeLayout();
            }

            rodzajTransEdit.TabStop = !IsFastInput;
            odwObcCheck.TabStop = !IsFastInput;
            jpkCheck.TabStop = !IsFastInput;
            // While the correction box is checked, its two fields keep their current TabStop, so
            // an active correction stays reachable by Tab.
            if (!korektaCheck.Checked)
            {
                korektaCheck.TabStop = !IsFastInput;
                korektaEdit.TabStop = !IsFastInput;
            }
            dataZakupuEdit.TabStop = !IsFastInput;
            dataWystEdit.TabStop = !IsFastInput;
            obowPodatEdit.TabStop = !IsFastInput;
            prawoDoOdlEdit.TabStop = !IsFastInput;
            rozlDekVatCheck.TabStop = !IsFastInput;
            okresVatEdit.TabStop = !IsFastInput;
            walutaEdit.TabStop = !IsFastInput;
            dniEdit.TabStop = !IsFastInput;
            zaplaconoCheck.TabStop = !IsFastInput;
            platnikEdit.TabStop = !IsFastInput;
            metodaKasowaCheck.TabStop = !IsFastInput;
            platnikEdit.TabStop = !IsFastInput;
            podzielnaPlatnoscCheck.TabStop = !IsFastInput;
            kodyJpkInput.TabStop = !IsFastInput;

            this.Refresh();
        }

        private void KategoriaEdit_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            // An empty text confirmed as a new value clears the selection instead of leaving the
            // previous category in place.
            if (string.IsNullOrEmpty(e.DisplayValue.ToString()))
            {
                kategoriaEdit.EditValue = null;
            }
        }

        public void OnClose()
        {
            // Writes the current column arrangement of the positions grid to pozycjeGridFileName,
            // so it must be called while the grid still exists.
            GridTools.SaveGridLayout(pozycjeGrid, pozycjeGridFileName);
        }

        private void PlatnikEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only a button tagged "delete" does anything; untagged buttons return at once.
            if (e.Button.Tag is null)
            {
                return;
            }

            switch (e.Button.Tag.ToString())
            {
                case "delete":
                    platnikEdit.EditValue = null;
                    break;
            }
        }

        private void KategoriaEdit_Leave(object sender, EventArgs e)
        {
            // Leaving the editor without changing the value does nothing; otherwise the change is
            // processed and the new value is stored for the next comparison.
            if (this.kategoria_old == kategoriaEdit.EditValue)
            {
                return;
            }

            OnKategoriaChange();

            this.kategoria_old = kategoriaEdit.EditValue;
        }

        private void OnKategoriaChange()
        {
            // When no row is selected, for example after clearing, the description is emptied and
            // the category overload is not called.
            var kategoria = kategoriaEdit.GetSelectedDataRow() as Meltalix.Data.Items.KategoriaKodOpisClass;
            if (kategoria is null)
            {
                kategoriaOpisEdit.Text = string.Empty;
                return;
            }

            kategoriaOpisEdit.Text = kategoria.Opis;



            // Passes the selected row to the overload that takes a category, after the description
            // has been shown.
            OnKategoriaChange(kategoria);

        }

        private void OdwObcCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking does nothing; checking sets the transaction kind to 5 and moves every
            // position to the rate named "np" (case-insensitive), clearing OdliczeniaID.
            if (odwObcCheck.Checked)
            {
                rodzajTransEdit.EditValue = 5;

                var stawka = this.Priteno.NazwyStawekVat.FirstOrDefault(q => q.Nazwa.ToLower().Equals("np"));
                // If no rate named "np" exists, the transaction kind is still set but the
                // positions stay unchanged.
                if (stawka is null)
                {
                    return;
                }

                foreach (PozycjaClass poz in pozycjaClassBindingSource.List)
                {
                    poz.IdStawka = stawka.ID;
                    poz.OdliczeniaID = 0;
                }

                pozycjeGrid.RefreshDataSource();
            }
        }

        public void AddAttributes()
        {

            // The dialog gets the current attributes and the read_only flag.
            var dialog = new PritenoAttributesDialog(this.Priteno, this.atrybuty_priteno, read_only);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Only on OK is the collection cleared and refilled with exactly three entries:
                // document, JPK_VAT and JPK_FA. Cancelling keeps the earlier attributes.
                this.atrybuty_priteno.Clear();
                this.atrybuty_priteno.Add(AtrybutPriteno.Dokument, dialog.AtrybutyDok);
                this.atrybuty_priteno.Add(AtrybutPriteno.JPK_VAT, dialog.AtrybutyJPK_VAT);
                this.atrybuty_priteno.Add(AtrybutPriteno.JPK_FA, dialog.AtrybutyJPK_FA);

            }
        }

        private void AttrButton_Click(object sender, EventArgs e)
        {
            AddAttributes();
        }

        public void DivideKategoria()
        {
            // A focused row that is not a PozycjaClass, or no focused row, ends the method without
            // opening the dialog.
            if (pozycjeView.GetFocusedRow() is not PozycjaClass poz)
            {
                return;
            }

            var dialog = new DzielKategoriePritenoDialog(this.Priteno, poz, typ_rejestru);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // On OK the position returned by the dialog is appended to the binding source, and
                // the grid is refreshed to show it.
                pozycjaClassBindingSource.Add(dialog.Pozycja);

                this.pozycjeView.RefreshData();
            }

        }

        private void DzielKatButton_Click(object sender, EventArgs e)
        {
            DivideKategoria();
        }

        private void KontrahentEdit_EditValueChanged_1(object sender, EventArgs e)
        {

        }

        private void KategoriaEdit_Properties_PopupFilter(object sender, DevExpress.XtraEditors.Controls.PopupFilterEventArgs e)
        {
            // An empty search text keeps the editor's default filtering.
            if (string.IsNullOrEmpty(e.SearchText))
            {
                return;
            }

            // Builds an OR of Contains over every property of the data source items. Typing "abc"
            // keeps a row if any of its properties contains "abc", and the built-in search
            // criteria are suppressed so they are not combined with this one.
            e.Criteria = new GroupOperator(GroupOperatorType.Or, from t in ListBindingHelper.GetListItemProperties((sender as DevExpress.XtraEditors.LookUpEdit).Properties.DataSource).OfType<PropertyDescriptor>() select new FunctionOperator(FunctionOperatorType.Contains, new CriteriaOperator[]
            {
                new OperandProperty(t.Name),
                new OperandValue(e.SearchText)
            }));
            e.SuppressSearchCriteria = true;
        }
        /// <summary>
        /// Returns the configured rate for a scanned position, or null when nothing matches. Only
        /// an unknown StawkaVatMob value throws.
        /// </summary>
        protected Meltalix.Data.Items.StawkaVat GetStawkaVatByName(NrPozycjiClass poz)
        {
            const string STAWKAZW_NAZWA = "zw";
            const string STAWKA_NP_NAZWA = "np";

            // For Inna the free-text rate is used: "23", "8", "7" and "5" are matched by numeric
            // Wartosc, "0" by a fixed name, and anything else by lowercase name. For example, "ZW"
            // becomes "zw" and matches a rate named "Zw".
            if(poz.StawkaVatMob == StawkaVatMob.Inna)
            {
                switch(poz.StawkaVat.ToLower())
                {
                    case "23":
                    case "8":
                    case "7":
                    case "5":
                        var value = Convert.ToInt32(poz.StawkaVat);
                        return this.Priteno.NazwyStawekVat.FirstOrDefault(t => t.Wartosc == value);
                    case "0":
                        // The name must match exactly, including the two spaces before the percent
                        // sign.
                        return this.Priteno.NazwyStawekVat.FirstOrDefault(t => t.Nazwa == "0.00  %");
                    default:
                        var nazwa = poz.StawkaVat.ToLower();
                        return this.Priteno.NazwyStawekVat.FirstOrDefault(t => t.Nazwa.ToLower() == nazwa);
                }
            }
            else
            {
                // Every other enum value maps to a fixed rate value or name, and an unlisted value
                // throws with the enum value in the message.
                switch (poz.StawkaVatMob)
                {
                    case StawkaVatMob.Vat23:
                        return this.Priteno.NazwyStawekVat.FirstOrDefault(t => t.Wartosc == 23);
                    case StawkaVatMob.Vat8:
                        return this.Priteno.NazwyStawekVat.FirstOrDefault(t => t.Wartosc == 8);
                    case StawkaVatMob.Vat7:
                        return this.Priteno.NazwyStawekVat.FirstOrDefault(t => t.Wartosc == 7);
                    case StawkaVatMob.Vat5:
                        return this.Priteno.NazwyStawekVat.FirstOrDefault(t => t.Wartosc == 5);
                    case StawkaVatMob.Vat0:
                        return this.Priteno.NazwyStawekVat.FirstOrDefault(t => t.Nazwa == "0.00  %");
                    case StawkaVatMob.VatZW:
                        return this.Priteno.NazwyStawekVat.FirstOrDefault(t => t.Nazwa.ToLower() == STAWKAZW_NAZWA);
                    case StawkaVatMob.VatNp:
                        return this.Priteno.NazwyStawekVat.FirstOrDefault(t => t.Nazwa.ToLower() == STAWKA_NP_NAZWA);
                    default:
                        throw new Exception(String.Format("Brak stawki VAT {0}", poz.StawkaVatMob));
                }
            }           
        }

        protected override void InitLang()
        {
            base.InitLang();

            // Translations are applied to four layout groups, the grid column captions and five
            // group controls, after the base class has set up its own.
            this.resLoader.ProcessLayoutControlGroup(new LayoutControlGroup[] { layoutControlGroup2, layoutControlGroup3 ,layoutControlGroup4,layoutControlGroup5});
            resLoader.InitGridColumns(this.pozycjeView);

            resLoader.SetLangText(new Control[] { this.groupControl1, this.dokumentGroup, groupControl3, groupControl4, groupControl5 });
        }

        protected void XtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Tab index 1 is the positions tab. Each time it is selected, the positions are
            // reloaded from the current invoice, the VAT rates, the binding source and the
            // supplier, and then the category text is applied again.
            if (xtraTabControl1.SelectedTabPageIndex == 1)
            {
                // The null-conditional operators pass null instead of throwing when the supplier
                // input or Priteno is missing.
                var kontrahent = kontrahentInput?.KontrahentKodNip;
                var stawki = this.Priteno?.NazwyStawekVat;

                pozycjeFakturyControl1.LoadPosition(this.DaneFaktury, stawki,pozycjaClassBindingSource ,kontrahent);
                pozycjeFakturyControl1.ChangeCategory(this.kategoriaEdit.Text);
            }
        }

        private void FlyoutPanel1_ButtonClick(object sender, DevExpress.Utils.FlyoutPanelButtonClickEventArgs e)
        {
            if (e.Button.Tag is null)
            {
                return;
            }

            // "add" creates the supplier automatically and "open" goes through CreateKontrahent.
            // Both return early unless the popup is open, so it is hidden only after they run.
            switch (e.Button.Tag.ToString())
            {
                case "add":
                    AutoAddKnt();
                    break;
                case "open":
                    CreateKontrahentAuto();
                    break;
            }

            this.flyoutPanel1.HidePopup();
        }

        public override void CreateKontrahentAuto()
        {
            // Acts only while the popup is shown, so this path is reachable just when AfterShow
            // offered supplier creation.
            if (!flyoutPanel1.IsPopupOpen)
            {
                return;
            }

            CreateKontrahent(this.faktura.Kontrahent);
            this.flyoutPanel1.HidePopup();

        }

        public override void AfterShow()
        {
            base.AfterShow();

            // Focus goes to the supplier input before any checks, so it is set even when there is
            // no invoice.
            this.kontrahentInput.SetStartFocus();

            if (this.faktura is null)
            {
                return;
            }

            if (!this.faktura.Kontrahent.IsNew)
            {
                return;
            }

            // The popup offering to create a supplier appears only when the invoice supplier is
            // new and no matching Priteno supplier was found.
            if (this.kontrahentPriteno is null)
            {
                this.tmpNipKntEdit.Text = faktura.Kontrahent.NIP;
                this.tmpNazwaKntEdit.Text = faktura.Kontrahent.Nazwa;

                this.flyoutPanel1.ShowPopup();

                return;
            }
        }

        public override void AutoAddKnt()
        {
            if (!this.flyoutPanel1.IsPopupOpen)
            {
                return;
            }

            KntCreatorWorker creator = new KntCreatorWorker();
            try
            {
                // The created supplier is added to the input's list and selected by its new ID.
                // Any exception is shown in an error box, and then nothing is selected.
                creator.Create(this.faktura.Kontrahent, program, context_app);
                kontrahentInput.AddKontrahent(creator.Kontrahent);
                kontrahentInput.SetSelectedKontahent(creator.Kontrahent.ID);
            }
            catch (Exception ee)
            {
                CommonDialogs.MessageBoxError(ee);
                return;
            }
        }

        private void PozycjeGrid_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if ((sender as DevExpress.XtraGrid.GridControl).FocusedView is DevExpress.XtraGrid.Views.Base.ColumnView view)
            {
                // Shift+Tab in the first visible column leaves the grid instead of wrapping inside
                // it.
                if (view.FocusedColumn.VisibleIndex == 0 && e.KeyCode == Keys.Tab && e.Shift)
                {
                    // BeginInvoke runs the focus change after the grid has finished handling the
                    // key. Focus then goes to the control that follows terminEdit in fast input,
                    // or podzielButton otherwise, in tab order.
                    this.BeginInvoke((MethodInvoker)delegate ()
                    {
                        if (this.IsFastInput)
                        {
                            this.SelectNextControl(this.terminEdit, true, true, true, true);
                        }
                        else
                            this.SelectNextControl(this.podzielButton, true, true, true, true);

                    });
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Console.WriteLine(keyData.ToString() + " nnnn");


            // Ctrl+O opens the basic tab and Ctrl+P the positions tab. Returning true consumes the
            // key, and any other key goes to the base handling.
            if (keyData == (Keys.O | Keys.Control))
            {
                xtraTabControl1.SelectedTabPage = this.basicTabPage1;
                return true;
            }

            if (keyData == (Keys.P | Keys.Control))
            {
                xtraTabControl1.SelectedTabPage = this.pozycjeTabPage2;


                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        public void CreateDekret()
        {
            throw new NotSupportedException();
        }

        protected override bool ProcessKeyPreview(ref Message m)
        {
            return base.ProcessKeyPreview(ref m);


        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose, and the base class
            // is disposed last.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
