using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// How a natural person runs the business.
    /// </summary>
    public enum RodzajDzialalnosci
    {
        [Description("Osoba fizyczna")]
        Fizyczna = 0,
        [Description("Wspólnie z małżonkiem")]
        FizycznaWspolna = 1,
        [Description("Dwoje małżonków")]
        FizycznaDwojgaMalzonkow = 2
    }
}
