namespace Common.FK.Items
{
    /// <summary>
    /// Kind of document definition asked from the accounting program; FAKTURA_VAT_SPRZEDAZY is
    /// the sales invoice under the name one program uses.
    /// </summary>
    public enum TypDefinicjiDok
    {
        Sprzedaz,
        FAKTURA_VAT_SPRZEDAZY = Sprzedaz,
        RozKP,
        RozKW
    }

    /// <summary>
    /// Who owns a bank account found for a bank entry.
    /// </summary>
    public enum ZapisKBTypPodmiotu
    {
        Kontrahent,
        Pracownik,
        ODBIORCA
    }
}
