/*
 * Entry kinds Przychod 0 and Rozchod 1, the same values that ZakipKBKierunek uses.
 */
namespace Common.Enums
{
    public enum TypZapisuKB
    {
        Przychod,
        Rozchod,
    }
}
