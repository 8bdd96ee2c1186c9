/*
 * Lists CDN.BnkZdarzenia rows keyed by BZd_BZdID under BZdLista, with no mandatory filter.
 */
namespace Priteno.Common.ListDefinitions.KasaBank
{
    public class BZdListDefinition : ListDefinitionBase
    {
        public override string GetKeyField()
        {
            return "BZd_BZdID";
        }

        public override string GetFrom()
        {
            // TraNag F is joined only when BZd_DokumentTyp = 1, so for any other document type its
            // columns stay null even if BZd_DokumentID equals some TrN_TrNID. The subject join
            // likewise checks both the id and BZd_PodmiotTyp.
            return 
                "CDN.BnkZdarzenia A LEFT OUTER JOIN CDN.BnkRachunki B ON A.BZD_Braid = B.BRA_Braid LEFT OUTER JOIN CDN.PodmiotyView C ON (A.BZD_Podmiotid = C.POD_Podid AND A.BZd_PodmiotTyp = C.Pod_PodmiotTyp) LEFT OUTER JOIN CDN.Kategorie D ON A.BZD_Katid = D.KAT_Katid LEFT OUTER JOIN CDN.SchematyWindykacji E ON E.SwN_SwNID = A.BZd_WindykacjaSchematID LEFT OUTER JOIN CDN.TraNag F ON A.BZd_DokumentTyp = 1 AND F.TrN_TrNID = A.BZd_DokumentID";
        }

        public override string GetMandatoryFilter()
        {
            // An empty filter means this definition adds no row restriction of its own.
            return string.Empty;
        }
        
        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.BZdLista;
        }
    }
}
