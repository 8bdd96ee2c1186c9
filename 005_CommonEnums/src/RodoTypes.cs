using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Task of a person appointed under GDPR.
    /// </summary>
    public enum RodoTypes
    {
        None = 0,
        [Description("Zawiadomienie o naruszeniu")]
        RemovalNotice = 1
    }
}
