/*
 * Lists CDN.TraNag headers with TrN_TypDokumentu = 350 under FRRLista, keyed by TrN_TrNID; its
 * FROM clause is identical to the one in FWSListDefinition, so only the filter and the procedure
 * id differ.
 */
namespace Priteno.Common.ListDefinitions.Handel
{
    public class FRRListDefinition : ListDefinitionBase
    {
        public override string GetKeyField()
        {
            return "TrN_TrNID";
        }

        public override string GetFrom()
        {
            // The PodmiotyView join needs both Pod_PodId and Pod_PodmiotTyp to match, so a row of
            // another subject type that shares the id is not picked up.
            return
                "CDN.TraNag A  LEFT OUTER JOIN CDN.Kategorie B ON B.Kat_KatID = A.TrN_KatID  LEFT OUTER JOIN CDN.Magazyny C ON C.Mag_MagId = A.TrN_MagZrdId  LEFT OUTER JOIN CDN.TraNagRelacje D ON D.TrR_TrnId = A.TrN_TrNId AND D.TrR_FaTyp = 301  LEFT OUTER JOIN CDN.PodmiotyView Pod ON Pod.Pod_PodId = A.TrN_PodId AND A.Trn_PodmiotTyp = Pod.Pod_PodmiotTyp ";
        }

        public override string GetMandatoryFilter()
        {
            return "TrN_TypDokumentu = 350";
        }

        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.FRRLista;
        }
    }
}
