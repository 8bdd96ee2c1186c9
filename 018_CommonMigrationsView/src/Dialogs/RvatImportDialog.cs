using Common.Enums;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Migrations.View.Dialogs
{
    /// <summary>
    /// Registers, categories and payment form for converted VAT register entries: OK puts the
    /// chosen ones on every entry of source, by its register type; the payment form only where the
    /// file gave none.
    /// </summary>
    public class RvatImportDialog : BaseOkCancelDialog
    {
        protected readonly IProgramFKClass priteno;
        protected readonly List<RejestrVatItem> source;
        private readonly LayoutControl layoutControl2 = new LayoutControl { Name = "layoutControl2", Dock = DockStyle.Fill };
        protected ComboBoxEdit rejestrSprzedazyEdit = new ComboBoxEdit { Name = "rejestrSprzedazyEdit" };
        protected LookUpEdit kategoriaSprzedazyEdit = new LookUpEdit { Name = "kategoriaSprzedazyEdit" };
        protected ComboBoxEdit rejestrZakupuEdit = new ComboBoxEdit { Name = "rejestrZakupuEdit" };
        protected LookUpEdit kategoriaZakupuEdit = new LookUpEdit { Name = "kategoriaZakupuEdit" };
        protected ComboBoxEdit formaPlatnosciEdit = new ComboBoxEdit { Name = "formaPlatnosciEdit" };
        protected LayoutControlItem layoutControlItem7;

        public RvatImportDialog(IProgramFKClass priteno, List<RejestrVatItem> source)
        {
            this.priteno = priteno;
            this.source = source;
            Text = "Import rejestrów VAT";
            ClientSize = new Size(520, 260);
            StartPosition = FormStartPosition.CenterParent;
            layoutControl2.Root = new LayoutControlGroup { GroupBordersVisible = false };
            Dodaj("Rejestr sprzedaży", rejestrSprzedazyEdit);
            Dodaj("Kategoria sprzedaży", kategoriaSprzedazyEdit);
            Dodaj("Rejestr zakupu", rejestrZakupuEdit);
            Dodaj("Kategoria zakupu", kategoriaZakupuEdit);
            layoutControlItem7 = Dodaj("Forma płatności", formaPlatnosciEdit);
            mainPanel.Controls.Add(layoutControl2);
        }

        private LayoutControlItem Dodaj(string text, BaseEdit edit)
        {
            layoutControl2.Controls.Add(edit);
            var item = new LayoutControlItem { Control = edit, Text = text, Location = new Point(0, layoutControl2.Root.Items.Count * 32), Size = new Size(500, 32), TextSize = new Size(160, 20) };
            layoutControl2.Root.Items.Add(item);
            return item;
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            rejestrSprzedazyEdit.Properties.Items.AddRange(priteno.RejestrySprzedazy);
            rejestrZakupuEdit.Properties.Items.AddRange(priteno.RejestryZakup);
            formaPlatnosciEdit.Properties.Items.AddRange(priteno.FormyPlatnosci);
            foreach (var (edit, kategorie) in new[] { (kategoriaSprzedazyEdit, priteno.KategorieListSprzedaz), (kategoriaZakupuEdit, priteno.KategorieListZakup) })
            {
                edit.Properties.DataSource = kategorie;
                edit.Properties.DisplayMember = "Opis";
                edit.Properties.ValueMember = "ID";
            }
        }

        protected virtual bool ValidForm()
        {
            return true;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (!ValidForm())
                return;
            foreach (var r in source)
            {
                bool zakup = r.TypRejestru == TypRejestru.Zakup;
                r.Rejestr = zakup ? rejestrZakupuEdit.Text : rejestrSprzedazyEdit.Text;
                if ((zakup ? kategoriaZakupuEdit : kategoriaSprzedazyEdit).GetSelectedDataRow() is KategoriaKodOpisClass kategoria)
                    r.SetKategoria(kategoria);
                if (string.IsNullOrEmpty(r.FormaPlatnosci))
                    r.FormaPlatnosci = formaPlatnosciEdit.Text;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
