/*
 * Supplies the declaration types and permission ids for PIT-36 and its linear variant, plus
 * warnings for a missing owner, an unchecked configuration of a given declaration type and
 * flat-record cases for each of the two variants.
 */
using CDNDeklaracje;
using Priteno.Results.Messages;

namespace Priteno.Core.Declarations.Pit.PitTools
{
    public interface IPit36Tool
    {
        TypDeklarEnum PitType { get; }

        TypDeklarEnum PitLinearType { get; }

        int PermissionsIdPit36 { get; }
        int PermissionsIdPit36L { get; }

        WarningDto GetNoOwnersWarning();

        WarningDto GetNoCheckedConfigurationWarning(TypDeklarEnum declarationType);

        WarningDto GetFlatRecordWarningForPit36();

        WarningDto GetFlatRecordWarningForPit36L();
    }
}
