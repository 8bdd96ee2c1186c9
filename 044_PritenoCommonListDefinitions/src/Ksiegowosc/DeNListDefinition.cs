/*
 * Lists CDN.DekretyNag rows keyed by DeN_DeNId under DeNLista. It always applies DeN_Typ=2 and
 * optionally narrows to one DeN_OObId value passed at construction.
 */
namespace Priteno.Common.ListDefinitions.Ksiegowosc
{
    public class DeNListDefinition : ListDefinitionBase
    {
        /// <summary>
        /// Fixed at construction; zero turns off the DeN_OObId condition.
        /// </summary>
        private readonly int accountingPeriod;
        
        public DeNListDefinition(int accountingPeriod)
        {
            this.accountingPeriod = accountingPeriod;
        }

        public override string GetKeyField()
        {
            return "DeN_DeNId";
        }

        public override string GetFrom()
        {
            return "CDN.DekretyNag";
        }

        public override string GetMandatoryFilter()
        {
            // For example, accountingPeriod 0 gives "DeN_Typ=2", and accountingPeriod 12 gives
            // "DeN_Typ=2 AND DeN_OObId=12". Any nonzero value, negative included, is appended as
            // it is.
            string mandatoryFilter = $"DeN_Typ=2";

            if (accountingPeriod != 0)
            {
                mandatoryFilter += $" AND DeN_OObId={accountingPeriod}";
            }

            return mandatoryFilter;
        }
        
        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.DeNLista;
        }
    }
}
