/*
 * Lists CDN.ProdReceptury rows keyed by PdR_PdRId under RecepLista, with no mandatory filter. The
 * outer join to CDN.Towary by PdR_TwrId keeps rows that have no matching Towary entry.
 */
namespace Priteno.Common.ListDefinitions.Slowniki
{
    public class RecepListDefinition : ListDefinitionBase
    {
        public override string GetKeyField()
        {
            return "PdR_PdRId";
        }

        public override string GetFrom()
        {
            return "CDN.ProdReceptury A LEFT OUTER JOIN CDN.Towary B ON B.Twr_TwrId = A.PdR_TwrId";
        }

        public override string GetMandatoryFilter()
        {
            return string.Empty;
        }

        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.RecepLista;
        }
    }
}
