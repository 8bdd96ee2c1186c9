namespace Meltalix.Data.Interfaces
{
    /// <summary>
    /// One VAT line of a register entry; the entry's totals sum these amounts.
    /// </summary>
    public interface IPozycjaRvatItem
    {
        decimal Netto { get; }
        decimal VAT { get; }
        decimal Brutto { get; }
    }
}
