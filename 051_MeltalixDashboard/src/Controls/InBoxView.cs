using DevExpress.XtraEditors;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.Business.MeltalixService;
using Meltalix.Dashboard.Items;
using Meltalix.DB.Model;
using Meltalix.Mailing;
using NHibernate;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Meltalix.Dashboard.Controls
{
    /// <summary>
    /// The activity of the user's clients in the maker's service since the start date (the service's inbox, as the
    /// activity mails read it): the accounting events of the clients whose books the user keeps, the payroll events
    /// of those whose payroll the user keeps.
    /// </summary>
    public class InBoxView : XtraUserControl, IDashboardItem
    {
        private readonly DateTime od;
        private readonly ListView lista = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public InBoxView(DateTime od)
        {
            this.od = od;
            Name = "InBoxView";
            Text = ViewName;
            lista.Columns.Add("Klient", 160);
            lista.Columns.Add("Zdarzenie", 220);
            lista.Columns.Add("Czas", 130);
            Controls.Add(lista);
        }

        public string ViewName => "Aktywność klienta";

        public void LoadItemData(Users user, ISession session, SOAPMeltalix soap, bool evaEnable = false)
        {
            var klienci = session.Query<Kontrahenci>()
                .Where(a => a.Aktywny && a.NIP != null && a.NIP != "" && (a.Users == user || a.OpiekunKadry == user))
                .OrderBy(a => a.PritenoLogin)
                .ToList();
            lista.Items.Clear();
            if (klienci.Count == 0)
            {
                return;
            }

            var sid = soap.GetSessionKey();
            var start = od.ToString("yyyy-MM-dd");
            foreach (var k in klienci)
            {
                var zdarzenia = soap.Service.getInboxListEx(sid, ContextApp.API_KEY, k.NIP, start, out var time) ?? new inboxItemEx[0];
                foreach (var item in zdarzenia
                    .Where(x => (x.type == ZdarzeniaApiTypy.Ksiegowe && k.Users?.ID == user.ID) || (x.type == ZdarzeniaApiTypy.Kadrowe && k.OpiekunKadry?.ID == user.ID))
                    .OrderByDescending(x => x.time))
                {
                    lista.Items.Add(new ListViewItem(new[] { k.PritenoLogin, item.text, item.time }));
                }
            }
        }
    }
}
