/*
 * Lists CDN.TrwaleHist rows keyed by SrH_SrHID under SrHLista, with no mandatory filter.
 */
namespace Priteno.Common.ListDefinitions.Ksiegowosc
{
    public class SrHListDefinition : ListDefinitionBase
    {
        public override string GetKeyField()
        {
            return "SrH_SrHID";
        }

        public override string GetFrom()
        {
            // Each row is outer-joined to its category, to CDN.Trwale by SrH_SrTID and to
            // CDN.Zaklady by SrH_ZakID, so rows whose linked record is absent remain with null
            // columns.
            return
                "CDN.TrwaleHist A LEFT OUTER JOIN CDN.Kategorie B ON B.Kat_KatID = A.SrH_KatID LEFT OUTER JOIN CDN.Trwale C ON C.SrT_SrTID = A.SrH_SrTID LEFT OUTER JOIN CDN.Zaklady Z ON Z.Zak_ZakID = A.SrH_ZakID";
        }

        public override string GetMandatoryFilter()
        {
            return string.Empty;
        }

        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.SrHLista;
        }
    }
}
