/*
 * Declares the delegate type for handlers that receive an EODReportEvent.
 */
using System.Diagnostics.Eventing.Reader;

namespace Common.CRM.Events
{
    public delegate void EODReportEventDelegate(EODReportEvent e);
}
