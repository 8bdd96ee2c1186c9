/*
 * Directions Przychod 0 and Rozchod 1, also named Wplata and Wyplata.
 */
namespace Common.Enums
{
    public enum ZakipKBKierunek
    {
        Przychod,
        Rozchod,
        Wplata = Przychod,
        Wyplata = Rozchod
    }
}
