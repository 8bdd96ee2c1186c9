/*
 * Adapts the generic VAT register import dialog to a source whose items are all one register type.
 * The type is read from the first item. Controls for the other register side are disabled, and
 * validation requires only the register for that side plus a payment form.
 */
using Common.Enums;
using Common.UI;
using DevExpress.XtraEditors.DXErrorProvider;
using Meltalix.Data;
using Meltalix.Data.ProgramFkItems;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Core.View;
using Common.Migrations.Items;
using Meltalix.Data.Interfaces;

namespace Common.Migrations.View.Dialogs
{
    public class InsignumRVatImportDialog : RvatImportDialog
    {
        private readonly TypRejestru typ;
        public InsignumRVatImportDialog(IProgramFKClass priteno, List<RejestrVatItem> source) : base(priteno, source)
        {
            layoutControlItem7.Text = "Domyślna forma płatności";
            formaPlatnosciEdit.ToolTipTitle = "Forma płatności w przypadku gry nie określono w dokumencie.";

            // First throws on an empty source list. The types of the other items are not checked.
            typ = source.First().TypRejestru;

            if (typ == TypRejestru.ZAKUP)
            {
                rejestrSprzedazyEdit.Enabled = false;
                kategoriaSprzedazyEdit.Enabled = false;
            }

            if (typ == TypRejestru.SPRZEDAZ)
            {
                rejestrZakupuEdit.Enabled = false;
                kategoriaZakupuEdit.Enabled = false;
            }                
        }

        protected override bool ValidForm()
        {
            // Because && binds tighter than ||, this reads as purchase type with an empty purchase
            // register, or sales type with an empty sales register. Any other type skips the
            // register check entirely.
            if (typ == TypRejestru.ZAKUP && string.IsNullOrEmpty(rejestrZakupuEdit.Text) ||
                typ == TypRejestru.SPRZEDAZ && string.IsNullOrEmpty(rejestrSprzedazyEdit.Text))
            {
                CommonDialogs.MessageBoxInfo(Meltalix.Lang.MainLang.SelectRegisters);
                return false;
            }

            // The payment form is required whatever the register type.
            if (string.IsNullOrEmpty(formaPlatnosciEdit.Text))
            {
                CommonDialogs.MessageBoxInfo(Meltalix.Lang.MainLang.SelectPayment);
                return false;
            }

            return true;
        }
    }
}
