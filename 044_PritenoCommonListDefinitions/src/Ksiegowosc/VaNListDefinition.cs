namespace Priteno.Common.ListDefinitions.Ksiegowosc
{
    /// <summary>
    /// VAT register header list with no joins and no fixed filter.
    /// </summary>
    public class VaNListDefinition : ListDefinitionBase
    {
        public override string GetKeyField()
        {
            return "VaN_VaNID";
        }

        public override string GetFrom()
        {
            return "CDN.VatNag";
        }

        public override string GetMandatoryFilter()
        {
            return string.Empty;
        }
        
        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.VaNLista;
        }
    }
}
