namespace Common.FK.Items
{
    /// <summary>
    /// A payroll list of the accounting program.
    /// </summary>
    public interface IListaPlacItem
    {
    }
}
