/*
 * Shipment kinds with one member, List, whose value 0 is also the default.
 */
namespace Common.Enums
{
    public enum TypPrzesylki
    {
        List
    }
}
