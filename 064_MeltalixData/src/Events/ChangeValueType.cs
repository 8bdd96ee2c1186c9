namespace Meltalix.Data.Events
{
    /// <summary>
    /// Which value of a VAT line was changed.
    /// </summary>
    public enum ChangeValueType
    {
        Netto,
        Vat,
        Brutto,
        StawkaVat
    }
}
