/*
 * Runs a PIT-36 calculation across a set of owners. The form-specific details (permission ids and
 * warning texts) come from the TPitTool, so one service works with each tool type. CalculatePit
 * validates every owner, drops owners whose form the permissions do not allow, and awaits the
 * caller's calculation for each remaining owner in turn. It then merges the validation and
 * calculation results with MergeAllOk. CheckIsPitCalculationPermitted gathers pre-check warnings,
 * and OperatorHasPermissions asks the data helper about the tool's two permission ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Priteno.Core.Declarations.Calculate.Resources;
using Priteno.Core.Declarations.Calculate.Services.Common;
using Priteno.Core.Declarations.Pit;
using Priteno.Core.Declarations.Pit.Dto;
using Priteno.Core.Declarations.Pit.PitTools;
using Priteno.Results;
using Priteno.Results.Messages;

internal partial class PitCalculationService<TPitTool> : IPitService<TPitTool> where TPitTool : IPit36Tool {
    private readonly IDeclarationCalculationResourceService _resources;
    private readonly IDeclarationCalculationDataHelper _dataHelper;
    private readonly TPitTool _pitTool;

    public PitCalculationService(IDeclarationCalculationResourceService resources, IDeclarationCalculationDataHelper dataHelper, TPitTool pitTool) {
        _resources = resources;
        _dataHelper = dataHelper;
        _pitTool = pitTool;
    }

    public TPitTool PitTool => _pitTool;

    public async Task<PritenoResult> CalculatePit(OwnerForPit36[] owners, PitPermissionsDto pitPermissionsDto, Func<OwnerForPit36, Task<PritenoResult>> calculationFunc) {
        // Validation sees all owners, including those the permission filter below will skip.
        var validationResult = ValidateOwners(owners, pitPermissionsDto);
        var results = new List<PritenoResult>();

        // Each calculation is awaited before the next starts, so calculations never overlap and
        // results follow the filtered owner order.
        foreach (var owner in FilterOwnersByPermissions(owners, pitPermissionsDto))
        {
            results.Add(await calculationFunc(owner));
        }

        var calculationResult = PritenoResult.MergeAllOk(results);
        var mergedResult = PritenoResult.MergeAllOk(new List<PritenoResult> { validationResult, calculationResult });
        return mergedResult;
    }

    public PritenoResult CheckIsPitCalculationPermitted(OwnerForPit36[] owners) {
        var warnings = new List<PritenoResult>();

        // Accountancy type 1 adds both the PIT-36 and the PIT-36L flat-record warnings from the
        // tool, not just one of them.
        if (_dataHelper.GetAccountancyType() == 1)
        {
            warnings.Add(PritenoResult.Fail(_pitTool.GetFlatRecordWarningForPit36()));
            warnings.Add(PritenoResult.Fail(_pitTool.GetFlatRecordWarningForPit36L()));
        }

        // Any throws on a null array; an empty array adds the no-owners warning.
        if (!owners.Any())
        {
            warnings.Add(PritenoResult.Fail(_pitTool.GetNoOwnersWarning()));
        }

        return PritenoResult.MergeAllOk(warnings);
    }

    public Task<PritenoResult> OperatorHasPermissions() {
        return PritenoResult.RunUntilFail(CheckPit36Permission, CheckPit36LPermission);
    }

    /// <summary>
    /// The filters are lazy and stack: with neither permission no owner survives, and with both
    /// permissions every owner passes unchanged.
    /// </summary>
    private IEnumerable<OwnerForPit36> FilterOwnersByPermissions(IEnumerable<OwnerForPit36> owners, PitPermissionsDto permissions) {
        if (!permissions.IsPit36CalculationAllowed)
        {
            owners = owners.Where(owner => owner.Linear);
        }
        if (!permissions.IsPit36LCalculationAllowed)
        {
            owners = owners.Where(owner => !owner.Linear);
        }
        return owners;
    }

    private Task<PritenoResult> CheckPit36Permission() {
        var pitTool = _pitTool;
        return _dataHelper.CheckOperatorHasPermission(pitTool.PermissionsIdPit36);
    }

    private Task<PritenoResult> CheckPit36LPermission() {
        var pitTool = _pitTool;
        return _dataHelper.CheckOperatorHasPermission(pitTool.PermissionsIdPit36L);
    }
}
