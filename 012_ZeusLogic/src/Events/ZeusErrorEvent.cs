using System;

namespace Zeus.Logic.Events
{
    /// <summary>
    /// Błąd w oknach Płatnika; RestartPlatnik: Płatnik trzeba zamknąć i uruchomić od nowa.
    /// </summary>
    public class ZeusErrorEvent : EventArgs
    {
        public ZeusErrorEvent(string msg, bool restartPlatnik)
        {
            Msg = msg;
            RestartPlatnik = restartPlatnik;
        }

        public string Msg { get; }
        public bool RestartPlatnik { get; }
    }
}
