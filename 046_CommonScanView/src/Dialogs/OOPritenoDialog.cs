/*
 * A dialog for posting a reverse charge. The caller passes in a PritenoClass, which fills every
 * lookup and combo, along with the item list and an optional starting category. The constructor
 * resets each item and binds the list to the grid. Picking a category copies its code and
 * description onto every item. The check box switches the register and category fields between
 * editable and read-only. On OK, the chosen values are read back through the public properties.
 */
using Common.Priteno.Classes;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Fk.Priteno;
using Meltalix.Business;
using Meltalix.Data;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.Lang;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Common.UI;
using DevExpress.XtraEditors;
using Common.Scan.View.Properties;
using Common.UI.Dialogs;

namespace Common.Scan.View.Dialogs
{
    public partial class OOPritenoDialog : BaseOkCancelDialog
    {
        public bool OdwrotneObciazenie => odwrotneObiazeniaCheck.Checked;

        public string Rejestr => this.rejestrSprzedazyEdit.Text;

        public List<PozycjaClass> Pozycje
        {
            // When the bound list is not a List<PozycjaClass>, the cast returns null. After
            // construction it is the list the caller passed in.
            get { return this.pozycjaClassBindingSource.List as List<PozycjaClass>; }
        }

        public KategoriaKodOpisClass Kategoria => kategoriaEdit.GetSelectedDataRow() as KategoriaKodOpisClass;

        public string Opis => kategoriaOpisEdit.Text;

        public OOPritenoDialog(PritenoClass priteno, List<PozycjaClass> pozycje, KategoriaKodOpisClass kategoria)
        {
            InitializeComponent();
            this.kategoriaEdit.Properties.DataSource = priteno.KategorieListZakup;
            this.kategoriaEdit.Properties.ForceInitialize();
            this.rejestrSprzedazyEdit.Properties.Items.AddRange(priteno.RejestrySprzedazy);
            this.stawkaVatItem.DataSource = priteno.NazwyStawekVat;
            this.stawkaVatItem.ForceInitialize();
            this.kategoriaItem.Items.AddRange(priteno.KategorieListZakup);
            this.kolumnaItem.DataSource = priteno.KolumnyKPRSprzedaz;
            this.kolumnaItem.ForceInitialize();
            this.rodzajItem.DataSource = priteno.RodzajSprzedaz;
            this.rodzajItem.ForceInitialize();
            this.odliczeniaItem.DataSource = priteno.StrukturyVAT;
            this.odliczeniaItem.ForceInitialize();
            // This default register can be replaced by ContextApp.LastRejestr a few lines below,
            // because that assignment runs later.
            if (!string.IsNullOrEmpty(ContextApp.RejestrSprzedazyOdwrOb))
                this.rejestrSprzedazyEdit.SelectedItem = (object)ContextApp.RejestrSprzedazyOdwrOb;
            // The decimal is 2300 with scale 2, which is 23.00. If no rate has that value,
            // stawkaVat is null and each item keeps its IdStawka.
            StawkaVat stawkaVat = priteno.NazwyStawekVat.FirstOrDefault<StawkaVat>((Func<StawkaVat, bool>)(q => q.Wartosc == new Decimal(2300, 0, 0, false, (byte)2)));
            // This changes the caller's own objects. Every item gets KolumnaID and OdliczeniaID
            // set to 0 before it is displayed.
            foreach (PozycjaClass pozycjaClass in pozycje)
            {
                pozycjaClass.KolumnaID = 0;
                pozycjaClass.OdliczeniaID = 0;
                if (stawkaVat != null)
                    pozycjaClass.IdStawka = stawkaVat.ID;
            }
            this.pozycjaClassBindingSource.DataSource = (object)pozycje;
            if (kategoria != null)
                this.kategoriaEdit.EditValue = (object)kategoria.ID;
            if (!string.IsNullOrEmpty(ContextApp.LastRejestr))
                this.rejestrSprzedazyEdit.SelectedItem = (object)ContextApp.LastRejestr;
            this.rejestrSprzedazyEdit.Focus();
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            // With reverse charge off, OK is accepted without checking the register. With it on,
            // an empty register text only shows an error and leaves DialogResult unset.
            if (!this.odwrotneObiazeniaCheck.Checked)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                if (string.IsNullOrEmpty(this.rejestrSprzedazyEdit.Text))
                {
                    Common.UI.CommonDialogs.MessageBoxError(MainLang.select_registr_sales);
                }
                else
                {
                    ContextApp.LastRejestr = this.rejestrSprzedazyEdit.SelectedText;
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void KategoriaEdit_EditValueChanged(object sender, EventArgs e)
        {
            KategoriaKodOpisClass row = this.kategoriaEdit.GetSelectedDataRow() as KategoriaKodOpisClass;
            // A cleared or unmatched selection returns here, so the items keep the category they
            // had.
            if (row == null)
                return;
            this.kategoriaOpisEdit.Text = row.Opis;
            foreach (PozycjaClass pozycjaClass in this.pozycjaClassBindingSource.List)
            {
                pozycjaClass.Kategoria = row.Kod;
                pozycjaClass.KategoriaOpis = row.Opis;
            }
            // The items are changed directly on the objects, so the grid is refreshed to show the
            // new values.
            this.pozycjeGrid.RefreshDataSource();
        }

        private void OdwrotneObiazeniaCheck_CheckedChanged(object sender, EventArgs e)
        {
            this.rejestrSprzedazyEdit.Properties.ReadOnly = !this.odwrotneObiazeniaCheck.Checked;
            this.kategoriaEdit.Properties.ReadOnly = !this.odwrotneObiazeniaCheck.Checked;
            this.kategoriaOpisEdit.Properties.ReadOnly = !this.odwrotneObiazeniaCheck.Checked;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // LButton, MButton and Back combine to Keys.Enter, so this key is Shift+Enter. The key
            // is still passed on to the base afterwards.
            if (keyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Shift))
                this.OnOkClick();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row has focus. The check is short-circuited, so no
            // confirmation is asked for in that case.
            if (this.pozycjeView.FocusedRowHandle < 0 || Common.UI.CommonDialogs.MessageBoxYesNo(MainLang.delete_row_quest) == DialogResult.No)
                return;
            PozycjaClass focusedRow = this.pozycjeView.GetFocusedRow() as PozycjaClass;
            this.pozycjaClassBindingSource.Remove((object)focusedRow);
            this.pozycjeGrid.RefreshDataSource();
        }
    }
}
