/*
 * Event arguments carrying one text message, which defaults to an empty string.
 */
using System;

namespace Common.Konektor.Events
{
    #region Eventy

    public class InfoEvent : EventArgs
    {
        public string Msg { get; set; } = string.Empty;

        public InfoEvent(string msg)
        {
            this.Msg = msg;
        }
    }
    #endregion
}
