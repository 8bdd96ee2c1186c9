/*
 * Worker kinds where Null names the default 0 and the other members sit at 10, 20 and 30.
 */
namespace Common.Enums
{
    public enum ZeusWorkerType
    {
        Null = 0,
        ImportKEDU = 10,
        WyslijZestaw = 20,
        AktualizujPlatnikow = 30,
        Import = ImportKEDU,
        Aktualizacja = AktualizujPlatnikow
    }
}
