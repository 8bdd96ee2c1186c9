/*
 * Lists CDN.TraNag headers with TrN_TypDokumentu = 305 under PALista, keyed by TrN_TrNID.
 */
namespace Priteno.Common.ListDefinitions.Handel
{
    public class PAListDefinition : ListDefinitionBase
    {
        public override string GetKeyField()
        {
            return "TrN_TrNID";
        }

        public override string GetFrom()
        {
            // The relation join D takes TraNagRelacje rows with TrR_FaTyp = 302, where FRR and FWS
            // use 301. It has no DISTINCT, so a header with several such rows appears once per
            // row. Both the Pod and the Odb joins need id and type to agree.
            return
                "CDN.TraNag A  LEFT OUTER JOIN CDN.Kategorie B ON B.Kat_KatID = A.TrN_KatID  LEFT OUTER JOIN CDN.Magazyny C ON C.Mag_MagId = A.TrN_MagZrdId  LEFT OUTER JOIN CDN.TraNagRelacje D ON D.TrR_TrnId = A.TrN_TrNId AND D.TrR_FaTyp = 302  LEFT OUTER JOIN CDN.PodmiotyView Pod ON Pod.Pod_PodId = A.TrN_PodId AND A.Trn_PodmiotTyp = Pod.Pod_PodmiotTyp  LEFT OUTER JOIN CDN.PodmiotyView Odb ON Odb.Pod_PodId = A.TrN_OdbId AND A.Trn_OdbiorcaTyp = Odb.Pod_PodmiotTyp ";
        }
        
        public override string GetMandatoryFilter()
        {
            return "TrN_TypDokumentu = 305";
        }
        
        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.PALista;
        }
    }
}
