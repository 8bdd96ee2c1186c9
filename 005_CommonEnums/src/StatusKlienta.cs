using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Status of an office client.
    /// </summary>
    public enum StatusKlienta
    {
        [Description("Aktywny")]
        A = 0,
        [Description("Do rozwiązania")]
        D = 1
    }
}
