/*
 * Lists CDN.TraNag headers with TrN_TypDokumentu = 312 under MMLista, keyed by TrN_TrNID.
 */
namespace Priteno.Common.ListDefinitions.Handel
{
    public class MMListDefinition : ListDefinitionBase
    {
        public override string GetKeyField()
        {
            return "TrN_TrNID";
        }

        public override string GetFrom()
        {
            // CDN.Magazyny is joined twice under distinct aliases, MZrd on TRN_MagZrdId and MDoc
            // on Trn_MagDocId, so both warehouse rows of one header can be read in the same row;
            // there is no alias C here.
            return
                "CDN.TraNag A  LEFT OUTER JOIN CDN.Kategorie B ON B.Kat_KatID = A.TrN_KatID  LEFT OUTER JOIN CDN.Magazyny MZrd ON MZrd.MAG_Magid = A.TRN_MagZrdId  LEFT OUTER JOIN CDN.Magazyny MDoc ON MDoc.Mag_MagId = A.Trn_MagDocId ";
        }

        public override string GetMandatoryFilter()
        {
            return "TrN_TypDokumentu = 312";
        }
        
        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.MMLista;
        }
    }
}
