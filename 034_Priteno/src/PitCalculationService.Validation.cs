using System.Linq;
using Priteno.Core.Declarations.Pit.Dto;
using Priteno.Core.Declarations.Pit.PitTools;
using Priteno.Results;

internal partial class PitCalculationService<TPitTool>
{
    /// <summary>
    /// Warns when there is no owner to calculate; the warning never fails the run.
    /// </summary>
    private PritenoResult ValidateOwners(OwnerForPit36[] owners, PitPermissionsDto pitPermissionsDto)
    {
        if (!owners.Any())
            return PritenoResult.Ok(_pitTool.GetNoOwnersWarning());

        return PritenoResult.Ok();
    }
}
