using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Kind of a client fee; the names the callers use for one kind share its value.
    /// </summary>
    public enum PlatnoscKntTyp
    {
        [Description("Podstawowa")]
        PODSTAWOWA = 0,
        Biuro = PODSTAWOWA,
        [Description("Kadry")]
        Kadry = 1,
        Obsluga_kadrowo_placowa = Kadry,
        [Description("Wyliczana wg liczby pracowników")]
        PlatnoscWyliczanaIlKadr = 2,
        [Description("Wg liczby faktur w miesiącu")]
        PlutnoscFKwMies = 3,
        [Description("Wycena za kopie")]
        WyceneZaKopie = 4,
        [Description("Bez opłaty")]
        BEZ_OPLATY = 5,
        [Description("Nie ustawiono")]
        NieSet = 6
    }
}
