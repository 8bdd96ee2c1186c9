using Meltalix.Business.ExternalApi;
using Meltalix.DB.Model;
using NHibernate;

namespace Meltalix.Dashboard.Items
{
    /// <summary>
    /// Whether the user keeps a widget (by its document's ControlName) on the dashboard.
    /// </summary>
    public class DashboardViewItem
    {
        public string ControlName { get; set; }

        public bool Visible { get; set; }
    }

    /// <summary>
    /// A widget of the dashboard: its caption and the loading of its data for the user.
    /// </summary>
    public interface IDashboardItem
    {
        string ViewName { get; }

        void LoadItemData(Users user, ISession session, SOAPMeltalix soap, bool evaEnable = false);
    }
}
