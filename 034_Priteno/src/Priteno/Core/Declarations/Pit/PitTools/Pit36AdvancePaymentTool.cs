/*
 * Supplies the advance-payment variant of the PIT-36 tool. It uses PIT_PZ and PIT_PZ_L as the
 * declaration types, has its own permission ids, and builds advance-payment warnings through the
 * shared resource service.
 */
using CDNDeklaracje;
using Priteno.Core.Declarations.Calculate.Resources;
using Priteno.Results.Messages;

namespace Priteno.Core.Declarations.Pit.PitTools
{
    public class Pit36AdvancePaymentTool : IPit36Tool
    {
        private readonly IDeclarationCalculationResourceService _resources;

        public Pit36AdvancePaymentTool(IDeclarationCalculationResourceService resources)
        {
            _resources = resources;
        }

        public TypDeklarEnum PitType => TypDeklarEnum.PIT_PZ;
        public TypDeklarEnum PitLinearType => TypDeklarEnum.PIT_PZ_L;
        /// <summary>
        /// These ids are what PitCalculationService passes to CheckOperatorHasPermission for its
        /// PIT-36 and PIT-36L checks.
        /// </summary>
        public int PermissionsIdPit36 => 20321;
        public int PermissionsIdPit36L => 20326;

        public WarningDto GetNoOwnersWarning() => _resources.Warn.AdvancePaymentNoOwners(PitType);

        public WarningDto GetNoCheckedConfigurationWarning(TypDeklarEnum declarationType) => _resources.Warn.AdvancePaymentNotCheckedInConfiguration(declarationType.GetDeclarationGroupName());

        /// <summary>
        /// Both flat-record warnings share one message and differ only in the group name, taken
        /// from PitType here and from PitLinearType below.
        /// </summary>
        public WarningDto GetFlatRecordWarningForPit36() => _resources.Warn.AdvancePaymentAccountancyTypeIsFlatRecord(PitType.GetDeclarationGroupName());

        public WarningDto GetFlatRecordWarningForPit36L() => _resources.Warn.AdvancePaymentAccountancyTypeIsFlatRecord(PitLinearType.GetDeclarationGroupName());
    }
}
