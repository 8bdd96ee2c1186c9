using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// The office department a declaration belongs to.
    /// </summary>
    public enum TypDeklaracjiDzialFirmy
    {
        brak = 0,
        [Description("Księgowość")]
        Ksiegowosc = 1,
        [Description("Kadry")]
        Kadry = 2,
        [Description("Wspólnicy")]
        Wspolnicy = 3,
        [Description("Firma")]
        Firma = 4,
        [Description("Pracownicy")]
        Pracownicy = 5,
        [Description("Podatkowa")]
        Podatkowa = 6,
        [Description("Biznesowa")]
        Biznesowa = 7
    }
}
