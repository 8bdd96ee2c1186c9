using System;

namespace Common.Kadry.Events
{
    public enum KadrySendEventType
    {
        Title,
        Info,
        End
    }

    public delegate void KadrySendEventHandler(object sender, KadrySendEvent e);

    public class KadrySendEvent : EventArgs
    {
        public KadrySendEvent(string msg, KadrySendEventType typ)
        {
            Msg = msg;
            Typ = typ;
        }

        public string Msg { get; private set; }

        public KadrySendEventType Typ { get; private set; }
    }
}
