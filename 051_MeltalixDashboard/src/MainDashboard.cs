using Common.Enums;
using Meltalix.Data.Items;
using Meltalix.DB;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Meltalix.Dashboard
{
    /// <summary>
    /// What the dashboard's widgets share: the entries of the RSS channels set in the configuration (one
    /// address a line), read once when the dashboard starts.
    /// </summary>
    public static class MainDashboard
    {
        public static List<RssItem> RssItems { get; private set; } = new List<RssItem>();

        public static void LoadRss(ISession session)
        {
            var items = new List<RssItem>();
            var kanaly = ConfiguractionWrapper.GetConfigValue<string>(KonfiguracjaField.KanalyRss, session) ?? string.Empty;
            foreach (var url in kanaly.Split(new[] { '\r', '\n', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // A channel that cannot be read is left out.
                try
                {
                    items.AddRange(XDocument.Load(url.Trim()).Descendants("item").Select(i => new RssItem
                    {
                        Title = (string)i.Element("title"),
                        Url = (string)i.Element("link"),
                        Desc = (string)i.Element("description")
                    }));
                }
                catch
                {
                }
            }
            RssItems = items;
        }
    }
}
