using System;

namespace TelteVia.Windykacja.Events
{
    public class SendEvent : EventArgs
    {
        public SendEvent(string msg)
        {
            Msg = msg;
        }

        public string Msg { get; private set; }
    }
}
