/*
 * Settlement states Tak 0, Czesciowo 1 and Nie 2, so the default value reads as Tak.
 */
using System.ComponentModel;

namespace Common.Enums
{
    public enum ZapisKBRozliczono
    {
        Tak,
        [Description("Częsciowo")]
        Czesciowo,
        Nie,
        NieRozliczony = Nie,
        CzesciowoRozliczony = Czesciowo
    }
}
