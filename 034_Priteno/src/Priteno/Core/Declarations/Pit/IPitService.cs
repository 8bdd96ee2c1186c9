/*
 * Declares PIT calculation over a set of owners, generic over an IPit36Tool that is exposed as
 * PitTool. CalculatePit takes the owners, a permissions DTO and a caller-supplied asynchronous
 * per-owner calculation function. Separate members check whether calculation is permitted for the
 * owners and whether the operator has the permissions.
 */
using System;
using System.Threading.Tasks;
using Priteno.Core.Declarations.Pit.Dto;
using Priteno.Core.Declarations.Pit.PitTools;
using Priteno.Results;

namespace Priteno.Core.Declarations.Pit
{
    public interface IPitService<TPit36Tool> where TPit36Tool : IPit36Tool
    {
        TPit36Tool PitTool { get; }

        Task<PritenoResult> CalculatePit(OwnerForPit36[] owners, PitPermissionsDto pitPermissionsDto, Func<OwnerForPit36, Task<PritenoResult>> calculationFunc);

        PritenoResult CheckIsPitCalculationPermitted(OwnerForPit36[] owners);

        Task<PritenoResult> OperatorHasPermissions();
    }
}
