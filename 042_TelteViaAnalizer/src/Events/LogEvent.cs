using System;

namespace TelteVia.Analizer.Events
{
    /// <summary>
    /// Data of a log event (LogEventDelegate); no handler reads any member yet.
    /// </summary>
    public class LogEvent : EventArgs
    {
    }
}
