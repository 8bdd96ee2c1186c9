using DevExpress.XtraEditors;
using Meltalix.Business.ExternalApi;
using Meltalix.Dashboard.Items;
using Meltalix.DB.Model;
using NHibernate;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Meltalix.Dashboard.Controls
{
    /// <summary>
    /// The user's clients with the number of their documents scanned in the period.
    /// </summary>
    public class KlienciChartView : XtraUserControl, IDashboardItem
    {
        private readonly DateTime od;
        private readonly DateTime @do;
        private readonly ListView lista = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public KlienciChartView(DateTime od, DateTime @do)
        {
            this.od = od;
            this.@do = @do;
            Name = "KlienciChartView";
            Text = ViewName;
            lista.Columns.Add("Klient", 260);
            lista.Columns.Add("Dokumenty", 90);
            Controls.Add(lista);
        }

        public string ViewName => "Twoi klienci";

        public void LoadItemData(Users user, ISession session, SOAPMeltalix soap, bool evaEnable = false)
        {
            var koniec = @do.Date.AddDays(1);
            var ilosci = session.Query<DaneFaktury>()
                .Where(a => a.Kontrahent.Users == user && a.DataSkanowania >= od && a.DataSkanowania < koniec)
                .GroupBy(a => a.Kontrahent.ID)
                .Select(g => new { g.Key, Ilosc = g.Count() })
                .ToList()
                .ToDictionary(a => a.Key, a => a.Ilosc);
            lista.Items.Clear();
            foreach (var k in session.Query<Kontrahenci>().Where(a => a.Users == user).OrderBy(a => a.PritenoLogin).ToList())
            {
                ilosci.TryGetValue(k.ID, out var ilosc);
                lista.Items.Add(new ListViewItem(new[] { k.PritenoLogin, ilosc.ToString() }));
            }
        }
    }
}
