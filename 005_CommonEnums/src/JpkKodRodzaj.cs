namespace Common.Enums
{
    /// <summary>
    /// Kind of a JPK marking.
    /// </summary>
    public enum JpkKodRodzaj
    {
        Nieokreslony = 0,
        Kod = 1,
        KodJPK = 2,
        Procedura = 3,
        KodProceduryRejestr = 4,
        Oznaczenie = 5,
        TypDokumentu = 6,
        Dowod = 7,
        KodUE = 8,
        MPP = 9,
        RKO = 10,
        RVAT = 11,
        RVATZ = 12,
        Sprzedaz = 13,
        Sprzedaz_RodzajKontraktu = 14,
        StandardowyVat = 15,
        ZwolnionyVat = 16,
        AdnotacjeKorekty = 17,
        WewnetrzneOznaczenieDokumentu = 18,
        WydrukSprzedaz = 19,
        WydrukWNT = 20,
        Inne = 21
    }
}
