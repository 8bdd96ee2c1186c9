namespace TelteVia.Analizer.Events
{
    #region Delegates

    /// <summary>
    /// Represents the method that handles a change of the debt collection stage
    /// </summary>
    /// <param name="e">Data related to the event</param>
    public delegate void EtapWindykacjiDelegate(EtapWindykacjiEvent e);

    #endregion
}
