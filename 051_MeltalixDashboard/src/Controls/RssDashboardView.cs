using DevExpress.XtraEditors;
using Meltalix.Business.ExternalApi;
using Meltalix.Dashboard.Items;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using NHibernate;
using System.Diagnostics;
using System.Windows.Forms;

namespace Meltalix.Dashboard.Controls
{
    /// <summary>
    /// The entries of the RSS channels; a double click opens the entry.
    /// </summary>
    public class RssDashboardView : XtraUserControl, IDashboardItem
    {
        private readonly ListBox lista = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Title", IntegralHeight = false };
        private readonly Label opis = new Label { Dock = DockStyle.Bottom, Height = 60 };

        public RssDashboardView()
        {
            Name = "RssDashboardView";
            Text = ViewName;
            Controls.Add(lista);
            Controls.Add(opis);
            lista.SelectedIndexChanged += (s, e) => opis.Text = (lista.SelectedItem as RssItem)?.DescWithoutHtml;
            lista.DoubleClick += (s, e) =>
            {
                if (lista.SelectedItem is RssItem item && !string.IsNullOrEmpty(item.Url))
                {
                    Process.Start(item.Url);
                }
            };
        }

        public string ViewName => "Kanały RSS";

        public void LoadItemData(Users user, ISession session, SOAPMeltalix soap, bool evaEnable = false)
        {
            lista.DataSource = MainDashboard.RssItems;
        }
    }
}
