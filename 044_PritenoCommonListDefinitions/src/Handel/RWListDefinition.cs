/*
 * Lists CDN.TraNag headers with TrN_TypDokumentu = 304 under RWLista, keyed by TrN_TrNID.
 */
namespace Priteno.Common.ListDefinitions.Handel
{
    public class RWListDefinition : ListDefinitionBase
    {
        public override string GetKeyField()
        {
            return "TrN_TrNID";
        }

        public override string GetFrom()
        {
            // Joins category, warehouse and the Pod subject, matched on both id and subject type.
            // This text is identical to PWListDefinition's FROM clause.
            return
                "CDN.TraNag A  LEFT OUTER JOIN CDN.Kategorie B ON B.Kat_KatID = A.TrN_KatID  LEFT OUTER JOIN CDN.Magazyny C ON C.Mag_MagId = A.TrN_MagZrdId  LEFT OUTER JOIN CDN.PodmiotyView Pod ON Pod.Pod_PodId = A.TrN_PodId AND A.Trn_PodmiotTyp = Pod.Pod_PodmiotTyp ";
        }
        
        public override string GetMandatoryFilter()
        {
            return "TrN_TypDokumentu = 304";
        }
        
        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.RWLista;
        }
    }
}
