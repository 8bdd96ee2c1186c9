/*
 * Lists CDN.DeklNag rows keyed by DkN_DkNID under CIT8Lista, with no joins, restricted to rows
 * whose DkN_TypDeklar is one of 8, 17 or 40.
 */
namespace Priteno.Common.ListDefinitions.Ksiegowosc
{
    public class Cit8ListDefinition : ListDefinitionBase
    {
        public override string GetKeyField()
        {
            return "DkN_DkNID";
        }

        public override string GetFrom()
        {
            return "CDN.DeklNag";
        }

        public override string GetMandatoryFilter()
        {
            return "DkN_TypDeklar IN (8, 17, 40)";
        }
        
        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.CIT8Lista;
        }
    }
}
