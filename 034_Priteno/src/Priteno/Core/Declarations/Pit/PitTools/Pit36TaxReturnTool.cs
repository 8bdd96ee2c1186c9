/*
 * Supplies the tax-return variant of the PIT-36 tool. Its PIT_DRR and PIT_DRR_L types match the
 * types OwnerForPit36 reports, and it builds tax-return warnings through the shared resource
 * service.
 */
using CDNDeklaracje;
using Priteno.Core.Declarations.Calculate.Resources;
using Priteno.Results.Messages;

namespace Priteno.Core.Declarations.Pit.PitTools
{
    public class Pit36TaxReturnTool : IPit36Tool
    {
        private readonly IDeclarationCalculationResourceService _resources;

        public Pit36TaxReturnTool(IDeclarationCalculationResourceService resources)
        {
            _resources = resources;
        }

        public TypDeklarEnum PitType => TypDeklarEnum.PIT_DRR;
        public TypDeklarEnum PitLinearType => TypDeklarEnum.PIT_DRR_L;
        /// <summary>
        /// These ids are what PitCalculationService passes to CheckOperatorHasPermission for its
        /// PIT-36 and PIT-36L checks.
        /// </summary>
        public int PermissionsIdPit36 => 20322;
        public int PermissionsIdPit36L => 20327;

        public WarningDto GetNoOwnersWarning() => _resources.Warn.TaxReturnNoOwners(PitType);

        public WarningDto GetNoCheckedConfigurationWarning(TypDeklarEnum declarationType) => _resources.Warn.TaxReturnNotCheckedInConfiguration(declarationType.GetDeclarationGroupName());

        /// <summary>
        /// The two flat-record warnings use one message and differ only in the group name, taken
        /// from PitType here and from PitLinearType below.
        /// </summary>
        public WarningDto GetFlatRecordWarningForPit36() => _resources.Warn.TaxReturnAccountancyTypeIsFlatRecord(PitType.GetDeclarationGroupName());

        public WarningDto GetFlatRecordWarningForPit36L() => _resources.Warn.TaxReturnAccountancyTypeIsFlatRecord(PitLinearType.GetDeclarationGroupName());
    }
}
