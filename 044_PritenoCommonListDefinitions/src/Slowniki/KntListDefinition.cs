/*
 * Lists CDN.Kontrahenci rows keyed by Knt_KntId under KntLista, with no mandatory filter.
 */
namespace Priteno.Common.ListDefinitions.Slowniki
{
    public class KntListDefinition : ListDefinitionBase
    {
        public override string GetKeyField()
        {
            return "Knt_KntId";
        }

        public override string GetFrom()
        {
            // CDN.Kategorie is joined twice under separate aliases, B on Knt_KatID and D on
            // Knt_KatZakID. KRD E matches on KRD_KntID, so several KRD rows for one key repeat
            // that row.
            return "CDN.Kontrahenci A LEFT OUTER JOIN CDN.Kategorie B ON B.Kat_KatID = A.Knt_KatID LEFT OUTER JOIN CDN.Kategorie D ON D.Kat_KatID = A.Knt_KatZakID LEFT OUTER JOIN CDN.KRD E ON E.KRD_KntID = A.Knt_KntId ";
        }

        public override string GetMandatoryFilter()
        {
            return string.Empty;
        }

        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.KntLista;
        }
    }
}
