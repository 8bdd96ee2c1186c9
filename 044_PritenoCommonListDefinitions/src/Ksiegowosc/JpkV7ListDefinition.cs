/*
 * Lists CDN.PlikiJPK rows keyed by JPK_JPKID under JPKV7Lista. A string IN list limits JPK_Typ to
 * 'JPK_V7M' and 'JPK_V7K', so every other type is excluded.
 */
namespace Priteno.Common.ListDefinitions.Ksiegowosc
{
    public class JpkV7ListDefinition : ListDefinitionBase
    {
        public override string GetKeyField()
        {
            return "JPK_JPKID";
        }

        public override string GetFrom()
        {
            return "CDN.PlikiJPK";
        }

        public override string GetMandatoryFilter()
        {
            return "JPK_Typ in ('JPK_V7M', 'JPK_V7K')";
        }
        
        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.JPKV7Lista;
        }
    }
}
