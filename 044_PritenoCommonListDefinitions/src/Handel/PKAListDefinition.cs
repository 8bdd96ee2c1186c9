/*
 * Lists CDN.TraNag headers with TrN_TypDokumentu = 313 under PKALista, keyed by TrN_TrNID.
 */
namespace Priteno.Common.ListDefinitions.Handel
{
    public class PKAListDefinition : ListDefinitionBase
    {
        public override string GetKeyField()
        {
            return "TrN_TrNID";
        }

        public override string GetFrom()
        {
            // The relation join D uses TrR_FaTyp = 313, the same number as this list's mandatory
            // filter, where FRR and FWS use 301. A header with several matching relation rows
            // appears once per row.
            return
                "CDN.TraNag A  LEFT OUTER JOIN CDN.Kategorie B ON B.Kat_KatID = A.TrN_KatID  LEFT OUTER JOIN CDN.Magazyny C ON C.Mag_MagId = A.TrN_MagZrdId  LEFT OUTER JOIN CDN.TraNagRelacje D ON D.TrR_TrnId = A.TrN_TrNId AND D.TrR_FaTyp = 313  LEFT OUTER JOIN CDN.PodmiotyView Pod ON Pod.Pod_PodId = A.TrN_PodId AND A.Trn_PodmiotTyp = Pod.Pod_PodmiotTyp ";
        }
        
        public override string GetMandatoryFilter()
        {
            return "TrN_TypDokumentu = 313";
        }
        
        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.PKALista;
        }
    }
}
