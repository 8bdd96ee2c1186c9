/*
 * Lists CDN.TraNag headers with TrN_TypDokumentu = 317 under PWPLista, keyed by TrN_TrNID. It
 * joins only CDN.Kategorie and CDN.Magazyny, and the outer joins keep headers that lack either.
 */
namespace Priteno.Common.ListDefinitions.Handel
{
    public class PWPListDefinition : ListDefinitionBase
    {
        public override string GetKeyField()
        {
            return "TrN_TrNID";
        }

        public override string GetFrom()
        {
            return
                "CDN.TraNag A  LEFT OUTER JOIN CDN.Kategorie B ON B.Kat_KatID = A.TrN_KatID  LEFT OUTER JOIN CDN.Magazyny C ON C.Mag_MagId = A.TrN_MagZrdId ";
        }
        
        public override string GetMandatoryFilter()
        {
            return "TrN_TypDokumentu = 317";
        }
        
        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.PWPLista;
        }
    }
}
