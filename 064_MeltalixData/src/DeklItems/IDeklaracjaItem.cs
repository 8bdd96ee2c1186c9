namespace Meltalix.Data.DeklItems
{
    /// <summary>
    /// Totals read from one declaration; each form has its own item class.
    /// </summary>
    public interface IDeklaracjaItem
    {
    }
}
