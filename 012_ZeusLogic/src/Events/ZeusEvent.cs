using System;

namespace Zeus.Logic.Events
{
    public class ZeusEvent : EventArgs
    {
        public ZeusEvent(string msg)
        {
            Msg = msg;
        }

        public string Msg { get; }
    }
}
