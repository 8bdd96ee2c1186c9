namespace Priteno.Base.Abstractions.ListDefinitions
{
    /// <summary>
    /// One business list: key column, SQL FROM source, fixed WHERE filter, procedure and list id.
    /// </summary>
    public interface IListDefinition
    {
        string GetKeyField();
        string GetFrom();
        string GetMandatoryFilter();
        int GetProcedureId();
        int GetListId();
    }
}
