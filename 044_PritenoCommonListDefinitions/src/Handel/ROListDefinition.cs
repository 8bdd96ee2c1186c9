/*
 * Lists CDN.TraNag headers with TrN_TypDokumentu = 308 under ROLista, keyed by TrN_TrNID, and adds
 * CDN.Awizo columns reached through CDN.DokRelacje.
 */
namespace Priteno.Common.ListDefinitions.Handel
{
    public class ROListDefinition : ListDefinitionBase
    {
        public override string GetKeyField()
        {
            return "TrN_TrNID";
        }

        public override string GetFrom()
        {
            // REL picks DokRelacje rows whose parent is this header, with DoR_ParentTyp = 308
            // (matching the filter) and DoR_DokumentTyp = 380. AV is joined through
            // REL.DoR_DokumentId, so AV is null whenever REL is, and several relation rows repeat
            // the header.
            return
                "CDN.TraNag A LEFT OUTER JOIN CDN.Kategorie B ON B.KAT_Katid = A.TRN_Katid LEFT OUTER JOIN CDN.Magazyny C ON C.MAG_Magid = A.TRN_Magzrdid LEFT OUTER JOIN CDN.DokRelacje REL ON REL.DoR_ParentId = A.TrN_TrNID AND REL.DoR_ParentTyp = 308 AND REL.DoR_DokumentTyp = 380 LEFT OUTER JOIN CDN.Awizo AV ON REL.DoR_DokumentId = AV.AWZ_AWZID LEFT OUTER JOIN CDN.PodmiotyView Pod ON Pod.Pod_PodId = A.TrN_PodId AND A.Trn_PodmiotTyp = Pod.Pod_PodmiotTyp LEFT OUTER JOIN CDN.PodmiotyView Odb ON Odb.Pod_PodId = A.TrN_OdbId AND A.Trn_OdbiorcaTyp = Odb.Pod_PodmiotTyp";
        }

        public override string GetMandatoryFilter()
        {
            return "TrN_TypDokumentu = 308";
        }
        
        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.ROLista;
        }
    }
}
