using Common.Enums;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using Meltalix.Business.ExternalApi;
using Meltalix.DB.Model;
using NHibernate.Linq;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Meltalix.Kancelaria.View.Dialogs
{
    /// <summary>
    /// Sends the buffer of e-Nadawca (the parcels added and not sent yet) from the chosen post office.
    /// </summary>
    public class SendPrzesylkiDialog : BaseOkCancelDialog
    {
        private readonly ENadawcaApi e_nadawca;
        private readonly SpinEdit urzadEdit = new SpinEdit();

        public SendPrzesylkiDialog(ENadawcaApi e_nadawca)
        {
            this.e_nadawca = e_nadawca;
            Text = "Wyślij przesyłki";
            ClientSize = new System.Drawing.Size(460, 160);
            var pola = new PolaPanel();
            pola.Dodaj("Urząd nadania:", urzadEdit);
            mainPanel.Controls.Add(pola);
        }

        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            if (urzadEdit.Value <= 0)
            {
                m_ErrorProvider.SetError(urzadEdit, "Podaj urząd nadania");
            }
            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            try
            {
                // The buffer is what the sending sends: its parcels are the letters marked sent.
                var bufor = e_nadawca.Api.getEnvelopeBufor(0, false, out _)?.Select(a => a.guid).ToArray() ?? new string[0];
                e_nadawca.Api.sendEnvelope((int)urzadEdit.Value, true, null, 0, false, null, out _, out _, out _, out _, out var errors, out _);
                if (errors != null && errors.Length > 0)
                {
                    CommonDialogs.MessageBoxError(string.Join("\n", errors.Select(z => z.errorDesc)));
                    return;
                }
                var wyslane = Context.DbSession.Query<Przesylka>()
                    .Where(a => a.IsENadawca && a.DataWysylki == null && a.StatusPrzesylki != PrzesylkaStatus.Anulowano).ToList()
                    .Where(a => bufor.Contains(a.Guid)).ToList();
                using (var transaction = Context.DbSession.BeginTransaction())
                {
                    foreach (var p in wyslane)
                    {
                        p.StatusPrzesylki = PrzesylkaStatus.Wyslano;
                        p.DataWysylki = DateTime.Now;
                        Context.DbSession.Update(p);
                    }
                    transaction.Commit();
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
