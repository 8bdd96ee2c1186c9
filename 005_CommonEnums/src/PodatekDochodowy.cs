using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Form of income taxation.
    /// </summary>
    public enum PodatekDochodowy
    {
        [Description("Skala podatkowa")]
        Skala = 0,
        [Description("Podatek liniowy")]
        Liniowy = 1,
        [Description("Ryczałt ewidencjonowany")]
        Ryczalt = 2,
        [Description("Karta podatkowa")]
        KartaPodatkowa = 3
    }
}
