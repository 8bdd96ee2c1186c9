/*
 * Connector file formats; here Tekstowy is 1, while TypPliku.Tekstowy is 0.
 */
namespace Common.Enums
{
    public enum TypPlikuKonektor
    {
        Excel,
        Tekstowy
    }
}
