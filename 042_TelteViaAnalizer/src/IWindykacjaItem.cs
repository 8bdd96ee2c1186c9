/*
 * Declares an empty class with no members.
 */
namespace TelteVia.Analizer
{
    public class IWindykacjaItem
    {
    }
}
