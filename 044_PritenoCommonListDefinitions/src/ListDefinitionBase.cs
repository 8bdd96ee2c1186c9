/*
 * Base for every list definition. Subclasses supply the key column, FROM clause, mandatory filter
 * and a ProcedureId, and the base converts that enum into the int that IListDefinition exposes.
 */
using Priteno.Base.Abstractions.ListDefinitions;


namespace Priteno.Common.ListDefinitions
{
    public abstract class ListDefinitionBase : IListDefinition
    {
        public abstract string GetKeyField();
        public abstract string GetFrom();
        public abstract string GetMandatoryFilter();
        protected abstract ProcedureId GetProcedureIdCore();
        public int GetProcedureId()
        {
            return (int)GetProcedureIdCore();
        }

        /// <summary>
        /// Subclasses get 1 unless they override this.
        /// </summary>
        public virtual int GetListId()
        {
            return 1;
        }
    }
}
