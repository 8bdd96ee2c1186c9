/*
 * Lists cdn.ZapisyKPR rows keyed by KPR_KPRID under KPRLista, with no joins and an empty mandatory
 * filter, so this definition imposes no restriction.
 */
namespace Priteno.Common.ListDefinitions.Ksiegowosc
{
    public class KPRListDefinition : ListDefinitionBase
    {
        public override string GetKeyField()
        {
            return "KPR_KPRID";
        }

        public override string GetFrom()
        {
            return "cdn.ZapisyKPR";
        }

        public override string GetMandatoryFilter()
        {
            return string.Empty;
        }

        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.KPRLista;
        }
    }
}
