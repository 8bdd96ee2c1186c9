namespace Priteno.Common.ListDefinitions.Place
{
    /// <summary>
    /// Employee list built from the employee index, code, employment, department, centre, position
    /// and plant.
    /// </summary>
    public class PreListDefinition : ListDefinitionBase
    {
        public override string GetKeyField()
        {
            return "PRI_PriId";
        }

        public override string GetFrom()
        {
            // An employee with several employment rows appears once per row. Every join after
            // PracEtaty keys off that employment row, so it must stay before them.
            return
                "CDN.Pracidx A  LEFT OUTER JOIN CDN.PracKod B ON B.PRA_PraId = A.PRI_PraId  LEFT OUTER JOIN CDN.PracEtaty C ON C.PRE_PraId = B.PRA_PraId LEFT OUTER JOIN CDN.Dzialy D ON C.PRE_DzlId = D.DZL_DzlId LEFT OUTER JOIN CDN.Centra E ON C.PRE_CntId = E.CNT_CntId left outer join cdn.danekadmod F on C.PRE_ETADkmIdStanowisko = F.DKM_DkmId LEFT OUTER JOIN CDN.Zaklady Z ON Z.Zak_ZakID = C.PRE_ZakID";
        }

        public override string GetMandatoryFilter()
        {
            return string.Empty;
        }

        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.PRELista;
        }
    }
}
