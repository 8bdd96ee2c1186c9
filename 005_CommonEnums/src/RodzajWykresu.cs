namespace Common.Enums
{
    /// <summary>
    /// Kind of statistics chart, in the order the chart choice lists them.
    /// </summary>
    public enum RodzajWykresu
    {
        NULL = -1,
        EfektywnoscPracy = 0,
        PorownaniePracownikow = 1,
        EfektywnoscRozpoznaniaOCR = 2,
        RaportAudytu = 3,
        IloscZeskanowanychFaktur = 4,
        RaportPlatnosci = 5
    }
}
