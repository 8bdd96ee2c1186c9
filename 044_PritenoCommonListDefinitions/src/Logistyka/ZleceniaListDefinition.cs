namespace Priteno.Common.ListDefinitions.Logistyka
{
    /// <summary>
    /// Service order list with device, category, warehouse and stage.
    /// </summary>
    public class ZleceniaListDefinition : ListDefinitionBase
    {
        public override string GetKeyField()
        {
            return "SrZ_SrZId";
        }

        public override string GetFrom()
        {
            // Every join is optional, so an order with no device, category, warehouse or stage
            // still shows up.
            return
                " CDN.SrsZlecenia A  LEFT OUTER JOIN CDN.SrsUrzadzenia B ON B.SrU_SrUId = A.SrZ_SrUId  LEFT OUTER JOIN CDN.Kategorie C ON C.Kat_KatID = A.SrZ_KatID  LEFT OUTER JOIN CDN.Magazyny D ON D.Mag_MagId = A.SrZ_MagId  LEFT OUTER JOIN CDN.DefEtapy E ON E.DeT_DeTID = A.SrZ_EtapId";
        }
        
        public override string GetMandatoryFilter()
        {
            return string.Empty;
        }
        
        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.ZleceniaLista;
        }
    }
}
