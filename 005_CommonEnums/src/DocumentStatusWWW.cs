using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// State of a document sent to the web service for processing.
    /// </summary>
    public enum DocumentStatusWWW
    {
        [Description("W trakcie")]
        WTrakcie = 0,
        [Description("Zrealizowano")]
        Zrealizowano = 1,
        [Description("Pobrano")]
        Pobrano = 2
    }
}
