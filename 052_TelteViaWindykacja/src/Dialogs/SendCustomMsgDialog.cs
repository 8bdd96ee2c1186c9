using Common.Enums;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB.Model;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelteVia.Windykacja.Senders;

namespace TelteVia.Windykacja.Dialogs
{
    /// <summary>
    /// A reminder to one client about the chosen invoices: the text comes from a template of the action
    /// ([_FAKTURY_] is the list of invoices, [_KWOTA_] the sum left to pay, [_NAZWA_] the client) and may be changed.
    /// </summary>
    public class SendCustomMsgDialog : BaseOkCancelDialog
    {
        private readonly TypDzialania typ;
        private readonly List<PreliminarzItem> items;
        private readonly TextEdit odbiorcaEdit = new TextEdit();
        private readonly LookUpEdit szablonEdit = new LookUpEdit();
        private readonly TextEdit tematEdit = new TextEdit();
        private readonly MemoEdit trescEdit = new MemoEdit();

        public SendCustomMsgDialog(TypDzialania typ, List<PreliminarzItem> items) : base("Wyślij")
        {
            this.typ = typ;
            this.items = items;
            Text = typ == TypDzialania.SMS ? "Wyślij SMS" : "Wyślij e-mail";
            ClientSize = new System.Drawing.Size(640, 460);
            szablonEdit.Properties.DisplayMember = "Nazwa";
            szablonEdit.Properties.ValueMember = "ID";
            szablonEdit.EditValueChanged += SzablonEdit_EditValueChanged;
            var pola = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(6) };
            pola.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));
            pola.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            Dodaj(pola, typ == TypDzialania.SMS ? "Telefon:" : "Adres e-mail:", odbiorcaEdit, 30f);
            Dodaj(pola, "Szablon:", szablonEdit, 30f);
            if (typ != TypDzialania.SMS)
            {
                Dodaj(pola, "Temat:", tematEdit, 30f);
            }
            Dodaj(pola, "Treść:", trescEdit, 250f);
            mainPanel.Controls.Add(pola);
            odbiorcaEdit.Text = typ == TypDzialania.SMS ? items[0].PodmiotTelefon : items[0].PodmiotEmail;
            tematEdit.Text = "Przypomnienie o płatności";
        }

        private static void Dodaj(TableLayoutPanel pola, string caption, Control control, float wysokosc)
        {
            pola.RowCount++;
            pola.RowStyles.Add(new RowStyle(SizeType.Absolute, wysokosc));
            pola.Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill }, 0, pola.RowCount - 1);
            control.Dock = DockStyle.Fill;
            pola.Controls.Add(control, 1, pola.RowCount - 1);
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            szablonEdit.Properties.DataSource = Context.DbSession.Query<SzablonWindykacji>().Where(a => a.Typ == typ && !a.Nieaktywny).ToList();
        }

        private void SzablonEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (szablonEdit.GetSelectedDataRow() is SzablonWindykacji szablon)
            {
                var tresc = typ == TypDzialania.SMS || string.IsNullOrEmpty(szablon.TrescHTML) ? szablon.Tresc : szablon.TrescHTML + szablon.StopkaHTML;
                trescEdit.Text = Wypelnij(tresc ?? string.Empty);
            }
        }

        private string Wypelnij(string tresc)
        {
            var nowaLinia = typ == TypDzialania.SMS ? ", " : "<br/>";
            return tresc
                .Replace("[_NAZWA_]", items[0].PodmiotNazwa)
                .Replace("[_KWOTA_]", items.Sum(a => a.KwotaPozostalo).ToString("n2"))
                .Replace("[_FAKTURY_]", string.Join(nowaLinia, items.Select(a =>
                    $"{a.NumerFaktury} z dnia {a.DataWystawienia:dd.MM.yyyy}, termin {a.TerminPlatnosci:dd.MM.yyyy}, do zapłaty {a.KwotaPozostalo:n2}")));
        }

        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            if (string.IsNullOrEmpty(odbiorcaEdit.Text))
            {
                m_ErrorProvider.SetError(odbiorcaEdit, typ == TypDzialania.SMS ? "Wpisz numer telefonu" : "Wpisz adres e-mail");
            }
            if (string.IsNullOrEmpty(trescEdit.Text))
            {
                m_ErrorProvider.SetError(trescEdit, "Wpisz treść wiadomości");
            }
            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            var result = new WindykacjaMsgSender(Context).Send(typ, items, odbiorcaEdit.Text, tematEdit.Text, Wypelnij(trescEdit.Text));
            if (result.IsError)
            {
                CommonDialogs.MessageBoxError(result.Message);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
