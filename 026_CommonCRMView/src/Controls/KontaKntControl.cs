/*
 * Edits a pair of default account numbers, income and expense, kept in one KntKontoDefaultItem.
 * SetValues stores the item and shows its numbers as placeholder text. LoadKonta binds both
 * lookups to the program's account list, preselects the stored numbers and locks the editors.
 * Picks and delete buttons write straight into the stored item, which GetKontaItem returns, so
 * SetValues must come before LoadKonta and any edit.
 */
namespace Common.CRM.View.Controls
{
    using System;
    using System.Linq;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using Meltalix.Data.Interfaces;
    using Meltalix.Data.Items;

    public partial class KontaKntControl : DevExpress.XtraEditors.XtraUserControl
    {
        private KntKontoDefaultItem konto;

        public KontaKntControl()
        {
            this.InitializeComponent();
        }

        public void LoadKonta(IProgramFKClass program)
        {
            this.przychodKontoEdit.Properties.DataSource = program.KontaList;
            this.przychodKontoEdit.Properties.ForceInitialize();

            this.rozchodKontoEdit.Properties.DataSource = program.KontaList;
            this.rozchodKontoEdit.Properties.ForceInitialize();

            // Preselection needs SetValues to have run; a null or empty number leaves the editor
            // showing its NullText.
            if (this.konto != null && !string.IsNullOrEmpty(this.konto.KontoPrzychod))
            {
                this.przychodKontoEdit.EditValue = this.konto.KontoPrzychod;
            }

            if (this.konto != null && !string.IsNullOrEmpty(this.konto.KontoRozchod))
            {
                this.rozchodKontoEdit.EditValue = this.konto.KontoRozchod;
            }

            this.ReadOnlyBtns(true);
        }

        public void SetValues(KntKontoDefaultItem k)
        {
            this.konto = k;
            // With no row selected, each editor shows the stored number as plain text.
            this.przychodKontoEdit.Properties.NullText = k.KontoPrzychod;
            this.rozchodKontoEdit.Properties.NullText = k.KontoRozchod;
        }

        public KntKontoDefaultItem GetKontaItem()
        {
            return this.konto;
        }

        public void ReadOnlyBtns(bool ro)
        {
            // Besides ReadOnly, every button of each editor, dropdown and delete, is enabled only
            // when ro is false.
            this.przychodKontoEdit.Properties.ReadOnly = ro;
            (this.przychodKontoEdit.Properties as RepositoryItemButtonEdit).Buttons.ToList().ForEach(a => a.Enabled = !ro);
            this.rozchodKontoEdit.Properties.ReadOnly = ro;
            (this.rozchodKontoEdit.Properties as RepositoryItemButtonEdit).Buttons.ToList().ForEach(a => a.Enabled = !ro);
        }

        private void PrzychodKontoEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Both editors send their button clicks here; the untagged dropdown button is ignored,
            // and the tag tells which delete button was pressed.
            if (e.Button.Tag == null)
            {
                return;
            }

            switch (e.Button.Tag.ToString())
            {
                case "delete1":
                    this.konto.KontoPrzychod = string.Empty;
                    break;
                case "delete2":
                    this.konto.KontoRozchod = string.Empty;
                    break;
            }
        }

        private void PrzychodKontoEdit_EditValueChanged(object sender, EventArgs e)
        {
            var konto = this.przychodKontoEdit.GetSelectedDataRow();
            // A selection that yields no KontoClassM row leaves the item unchanged.
            if (konto is KontoClassM km)
            {
                this.konto.KontoPrzychod = km.Numer;
            }
        }

        private void RozchodKontoEdit_EditValueChanged(object sender, EventArgs e)
        {
            var konto = this.rozchodKontoEdit.GetSelectedDataRow();
            if (konto is KontoClassM km)
            {
                this.konto.KontoRozchod = km.Numer;
            }
        }
    }
}
