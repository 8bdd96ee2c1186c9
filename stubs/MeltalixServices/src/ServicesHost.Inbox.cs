// Stands in for the inbox of the maker's service: the events of a client in the service (its activity), given to
// the stand-in as XML (POST service/add_inboxItemEx: <inboxItemEx> with id, nip, time "yyyy-MM-dd HH:mm:ss", text
// and type "ksiegowe" or "kadrowe"). getInboxListEx answers the client's events from the start date on.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace MeltalixServices
{
    public partial class ServicesHost
    {
        private List<XElement> Inbox(string service, string nip, string start)
        {
            DateTime.TryParseExact(start, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var od);
            return Stored(service, "add_inboxItemEx").Select(XElement.Parse)
                .Where(i => Nip((string)i.Element("nip")) == Nip(nip))
                .Where(i => DateTime.TryParse((string)i.Element("time"), CultureInfo.InvariantCulture, DateTimeStyles.None, out var czas) && czas >= od)
                .ToList();
        }
    }
}
