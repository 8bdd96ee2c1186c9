/*
 * Lists CDN.TraNag headers with TrN_TypDokumentu = 301 under FZLista, keyed by TrN_TrNID. It has
 * two PodmiotyView joins: Pod through TrN_PodId and Odb through TrN_OdbId.
 */
namespace Priteno.Common.ListDefinitions.Handel
{
    public class FZListDefinition : ListDefinitionBase
    {
        public override string GetKeyField()
        {
            return "TrN_TrNID";
        }

        public override string GetFrom()
        {
            // The RelacjaPZ derived table selects distinct TrR_TrnId values that have TrR_FaTyp =
            // 307 and TrR_TrNTyp = 301, so it holds at most one row per header and this join never
            // repeats a header; TrN_FZRel is non-null exactly when such a relation exists.
            return
                "CDN.TraNag A LEFT OUTER JOIN CDN.Kategorie B ON B.Kat_KatID = A.TrN_KatID LEFT OUTER JOIN CDN.Magazyny C ON C.Mag_MagId = A.TrN_MagZrdId LEFT OUTER JOIN (select distinct TrR_TrnId as TrN_FZRel from CDN.TraNagRelacje where TrR_FaTyp = 307 and TrR_TrNTyp = 301) RelacjaPZ   ON RelacjaPZ.TrN_FZRel = A.TrN_TrNId LEFT OUTER JOIN CDN.PodmiotyView Pod ON Pod.Pod_PodId = A.TrN_PodId AND A.Trn_PodmiotTyp = Pod.Pod_PodmiotTyp LEFT OUTER JOIN CDN.PodmiotyView Odb ON Odb.Pod_PodId = A.TrN_OdbId AND A.Trn_OdbiorcaTyp = Odb.Pod_PodmiotTyp";
        }

        public override string GetMandatoryFilter()
        {
            return "TrN_TypDokumentu = 301";
        }
        
        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.FZLista;
        }
    }
}
