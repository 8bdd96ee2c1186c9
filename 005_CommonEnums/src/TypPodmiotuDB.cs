/*
 * Database entity kinds: the aliases share 0 and 1, Uzytkownik is 2, and both Wszystkie names are
 * 10.
 */
namespace Common.Enums
{
    public enum TypPodmiotuDB
    {
        KontrahentMob,
        PodmiotAml,
        J = KontrahentMob,
        Firma = KontrahentMob,
        Kontrahenci = PodmiotAml,
        Uzytkownik = 2,
        Wszystkie = 10,
        Wszystkierodzaje = Wszystkie
    }
}
