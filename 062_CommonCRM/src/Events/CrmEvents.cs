using System;

namespace Common.CRM.Events
{
    /// <summary>
    /// Progress message of adding or updating a client.
    /// </summary>
    public class KntEvent : EventArgs
    {
        public string Msg { get; }

        public KntEvent(string msg)
        {
            this.Msg = msg;
        }
    }

    /// <summary>
    /// Raised when the tax office of a control changes.
    /// </summary>
    public class UsChangeEvent : EventArgs
    {
        public string NazwaUS { get; }

        public UsChangeEvent(string nazwaUS)
        {
            this.NazwaUS = nazwaUS;
        }
    }

    /// <summary>
    /// Message of the recurring services worker.
    /// </summary>
    public class UslugiCykliczneEvent : EventArgs
    {
        public string Msg { get; }

        public UslugiCykliczneEvent(string msg)
        {
            this.Msg = msg;
        }
    }

    /// <summary>
    /// Message of the end-of-day report sender.
    /// </summary>
    public class EODReportEvent : EventArgs
    {
        public string Msg { get; }

        public EODReportEvent(string msg)
        {
            this.Msg = msg;
        }
    }
}
