using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Kind of register (document repository).
    /// </summary>
    public enum RepositoryType
    {
        [Description("RODO")]
        RODO = 0,
        [Description("GIIF")]
        GIIF = 1
    }
}
