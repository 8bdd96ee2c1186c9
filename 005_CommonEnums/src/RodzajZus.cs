using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Kind of a partner's ZUS contributions.
    /// </summary>
    public enum RodzajZus
    {
        [Description("Pełny ZUS")]
        Pelny = 0,
        [Description("Preferencyjny")]
        Preferencyjny = 1,
        [Description("Mały ZUS plus")]
        MalyZus = 2
    }
}
