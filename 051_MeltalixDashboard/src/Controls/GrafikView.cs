using Common.Enums;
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
    /// The payroll schedule of the user's clients for the month: whether absences and hours were fetched.
    /// </summary>
    public class GrafikView : XtraUserControl, IDashboardItem
    {
        private readonly string okres;
        private readonly ListView lista = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public GrafikView(DateTime okres)
        {
            this.okres = okres.ToString("yyyyMM");
            Name = "GrafikView";
            Text = ViewName;
            lista.Columns.Add("Klient", 220);
            lista.Columns.Add("Nieobecności", 110);
            lista.Columns.Add("Czas pracy UZ", 110);
            Controls.Add(lista);
        }

        public string ViewName => "Grafik";

        public void LoadItemData(Users user, ISession session, SOAPMeltalix soap, bool evaEnable = false)
        {
            var grafiki = session.Query<GrafikKadry>().Where(a => a.Okres == okres).ToList().ToDictionary(a => a.Kontrahent.ID);
            lista.Items.Clear();
            foreach (var k in session.Query<Kontrahenci>().Where(a => a.OpiekunKadry == user).OrderBy(a => a.PritenoLogin).ToList())
            {
                grafiki.TryGetValue(k.ID, out var g);
                lista.Items.Add(new ListViewItem(new[]
                {
                    k.PritenoLogin,
                    g?.PobranoNiebecnosci == GrafikCheck.Tak ? "Tak" : "Nie",
                    g?.PobranoCzasPracyUZ == GrafikCheck.Tak ? "Tak" : "Nie"
                }));
            }
        }
    }
}
