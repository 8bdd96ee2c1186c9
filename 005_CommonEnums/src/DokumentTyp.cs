namespace Common.Enums
{
    /// <summary>
    /// Kind of document.
    /// </summary>
    public enum DokumentTyp
    {
        Faktura = 0,
        FakturaSprzedazy = 1,
        FakturaZakupu = 2
    }
}
