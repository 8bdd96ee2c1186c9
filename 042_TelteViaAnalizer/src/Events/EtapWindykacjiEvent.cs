using System;

namespace TelteVia.Analizer.Events
{
    /// <summary>
    /// Data of a debt collection stage change (EtapWindykacjiDelegate); no handler reads any member yet.
    /// </summary>
    public class EtapWindykacjiEvent : EventArgs
    {
    }
}
