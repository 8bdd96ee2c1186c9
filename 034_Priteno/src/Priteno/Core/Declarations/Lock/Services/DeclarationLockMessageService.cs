/*
 * Picks the user-facing message for a lock attempt from the resource service. On success, EW and
 * IR declarations get dedicated messages. Otherwise, owner declarations name the employee, and the
 * rest use the type's group name. Both of those note advance payments. On failure, the message
 * depends only on whether the requested types include EW.
 */
using System;
using CDNDeklaracje;
using CDNPrac;
using Priteno.Core.Declarations.Lock.Models;
using Priteno.Core.Declarations.Lock.Resources;
using Priteno.Results.Messages;

namespace Priteno.Core.Declarations.Lock.Services;

public class DeclarationLockMessageService : IDeclarationLockMessageService
{
    private readonly IDeclarationLockResourceService _resources;

    public DeclarationLockMessageService(IDeclarationLockResourceService resources)
    {
        _resources = resources;
    }

    public InformationDto GetSuccessLockingMessage(IDeklaracja2 declaration, DeclarationInfo declarationInfo)
    {
        // The switch comes first, so EW and IR declarations get their dedicated message even when
        // declarationInfo describes an owner declaration.
        switch (declaration.TypDeklar)
        {
            case TypDeklarEnum.tdEW:
                return _resources.Info.JpkV7Locked();
            case TypDeklarEnum.tdIR:
                var employeeName = ((IPracownik)declaration.Pracownik).ImieNazwisko;
                return _resources.Info.TaxReturnForEmployeeLocked(declarationInfo.Name, employeeName);
        }

        if (declarationInfo.IsOwnerDeclaration())
        {
            var employeeName = ((IPracownik)declaration.Pracownik).ImieNazwisko;
            return _resources.Info.DeclarationForOwnerLocked(
                declaration.TypDeklar.GetDeclarationGroupName(),
                employeeName,
                declarationInfo.IsAdvancePayment);
        }

        return _resources.Info.DeclarationLocked(
            declaration.TypDeklar.GetDeclarationGroupName(),
            declarationInfo.IsAdvancePayment);
    }

    public ErrorDto GetErrorLockingMessage(DeclarationInfo declarationInfo)
    {
        // The failed declaration is not known here, so the whole requested type list is checked.
        // Any EW entry selects the JPK message.
        var containsTaxReturn2 = Array.Exists(declarationInfo.Types, type => type == TypDeklarEnum.tdEW);

        if (containsTaxReturn2)
        {
            return _resources.Error.JpkV7LockFailed();
        }

        return _resources.Error.DeclarationLockFailed(declarationInfo.Name, declarationInfo.IsAdvancePayment);
    }
}
