using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Reason of an employee's absence.
    /// </summary>
    public enum NieobecnoscPowod
    {
        [Description("Urlop")]
        Urlop = 0,
        [Description("Choroba")]
        Choroba = 1,
        [Description("Inne")]
        Inne = 2
    }
}
