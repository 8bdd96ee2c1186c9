namespace Common.FK.Core.WydrukParams
{
    public enum RodzajWydruku
    {
        Faktura,
        NotaOdsetkowa
    }
}
