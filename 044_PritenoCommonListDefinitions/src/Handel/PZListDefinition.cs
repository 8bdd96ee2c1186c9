/*
 * Lists CDN.TraNag headers with TrN_TypDokumentu = 307 under PZLista, keyed by TrN_TrNID.
 */
namespace Priteno.Common.ListDefinitions.Handel
{
    public class PZListDefinition : ListDefinitionBase
    {
        public override string GetKeyField()
        {
            return "TrN_TrNID";
        }

        public override string GetFrom()
        {
            // The joins match FaListDefinition: category, warehouse, and Pod and Odb each matched
            // on id and type. The number 307 also appears as TrR_FaTyp in FZListDefinition's
            // RelacjaPZ subquery.
            return
                "CDN.TraNag A  LEFT OUTER JOIN CDN.Kategorie B ON B.Kat_KatID = A.TrN_KatID  LEFT OUTER JOIN CDN.Magazyny C ON C.Mag_MagId = A.TrN_MagZrdId  LEFT OUTER JOIN CDN.PodmiotyView Pod ON Pod.Pod_PodId = A.TrN_PodId AND A.Trn_PodmiotTyp = Pod.Pod_PodmiotTyp  LEFT OUTER JOIN CDN.PodmiotyView Odb ON Odb.Pod_PodId = A.TrN_OdbId AND A.Trn_OdbiorcaTyp = Odb.Pod_PodmiotTyp ";
        }

        public override string GetMandatoryFilter()
        {
            return "TrN_TypDokumentu = 307";
        }
        
        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.PZLista;
        }
    }
}
