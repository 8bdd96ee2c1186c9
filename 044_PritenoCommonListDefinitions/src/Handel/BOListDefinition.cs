/*
 * Supplies the SQL pieces for a list of CDN.TraNag headers: the key column TrN_TrNID, a FROM
 * clause that left-joins CDN.Kategorie and CDN.Magazyny, the filter TrN_TypDokumentu = 310, and
 * the BOLista procedure id.
 */
namespace Priteno.Common.ListDefinitions.Handel
{
    public class BOListDefinition : ListDefinitionBase
    {
        public override string GetKeyField()
        {
            return "TrN_TrNID";
        }

        public override string GetFrom()
        {
            // Both joins are LEFT OUTER, so a header with no matching category or warehouse row
            // still appears, with the joined columns null.
            return 
                "CDN.TraNag A  LEFT OUTER JOIN CDN.Kategorie B ON B.Kat_KatID = A.TrN_KatID  LEFT OUTER JOIN CDN.Magazyny C ON C.Mag_MagId = A.TrN_MagZrdId ";
        }

        public override string GetMandatoryFilter()
        {
            return "TrN_TypDokumentu = 310";
        }
        
        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.BOLista;
        }
    }
}
