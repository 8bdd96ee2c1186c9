/*
 * Three-valued status. With no explicit values the members number 0, 1 and 2 by order, so the
 * default value is Czynny.
 */
namespace Common.ApiServices
{
    public enum StatusPodatnikVat
    {
        Czynny,
        Zwolniony,
        Niezarejestrowany
    }
}
