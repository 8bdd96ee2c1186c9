namespace Meltalix.Data.DeklItems
{
    /// <summary>
    /// VAT-9M totals, laid out like VAT-7.
    /// </summary>
    public class Vat9MDeklaracja : Vat7Deklaracja
    {
    }
}
