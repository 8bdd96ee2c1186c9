/*
 * Event data holding one message; the constructor overwrites the empty-string default, even with
 * null.
 */
using System;

namespace Common.Scan.Events
{
    public class ScanDownloaderEvent : EventArgs
    {
        public string Msg { get; private set; } = string.Empty;

        public ScanDownloaderEvent(string msg)
        {
            this.Msg = msg;
        }
    }
}
