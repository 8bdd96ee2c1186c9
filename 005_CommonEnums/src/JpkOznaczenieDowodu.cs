namespace Common.Enums
{
    /// <summary>
    /// Oznaczenie dowodu sprzedaży w JPK_V7 (RO, WEW, FP); Brak gdy dowód nie ma oznaczenia.
    /// </summary>
    public enum JpkOznaczenieDowoduSprzedazy
    {
        Brak = 0,
        RO = 1,
        WEW = 2,
        FP = 3
    }

    /// <summary>
    /// Oznaczenie dowodu zakupu w JPK_V7 (MK, VAT_RR, WEW); Brak gdy dowód nie ma oznaczenia.
    /// </summary>
    public enum JpkOznaczenieDowoduZakupu
    {
        Brak = 0,
        MK = 1,
        VAT_RR = 2,
        WEW = 3
    }
}
