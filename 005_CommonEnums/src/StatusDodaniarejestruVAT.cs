namespace Common.Enums
{
    /// <summary>
    /// Result of adding a VAT register entry to the FK program.
    /// </summary>
    public enum StatusDodaniarejestruVAT
    {
        Rozpoczeto = 0,
        Poprawne = 1,
        DODANY = Poprawne,
        StatusDodaniarejestruVATZok = Poprawne,
        Niepoprawne = 2,
        BLAD = Niepoprawne
    }
}
