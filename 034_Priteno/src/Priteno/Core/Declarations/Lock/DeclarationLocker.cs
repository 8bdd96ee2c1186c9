/*
 * Locks the declarations of the requested kinds for one period. LockDeclarations reads their lock
 * state through the database service and lets the validation service drop the ones that cannot be
 * locked. It then locks each remaining declaration in its own session, updates its process state
 * and builds a success or error message for it. The per-declaration results are merged into one
 * result together with the filter result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CDNBase;
using CDNDeklaracje;
using CDNPrac;
using Microsoft.Extensions.Logging;
using Priteno.Core.Abstractions;
using Priteno.Core.Declarations.Lock.Models;
using Priteno.Core.Declarations.Lock.Services;
using Priteno.Results;
using Priteno.Results.Abstraction;
using Priteno.Results.Messages.Abstraction;

namespace Priteno.Core.Declarations.Lock;

public class DeclarationLocker : IDeclarationLocker
{
    private readonly ILogger<DeclarationLocker> _logger;
    private readonly IPritenoApplication _pritenoApplication;
    private readonly IDeclarationLockDatabaseService _databaseService;
    private readonly IDeclarationLockMessageService _messageService;
    private readonly IDeclarationLockValidationService _validationService;

    public DeclarationLocker(
        ILogger<DeclarationLocker> logger,
        IPritenoApplication pritenoApplication,
        IDeclarationLockDatabaseService declarationLockDatabaseService,
        IDeclarationLockMessageService declarationLockResourceService,
        IDeclarationLockValidationService declarationLockValidationService)
    {
        _logger = logger;
        _pritenoApplication = pritenoApplication;
        _databaseService = declarationLockDatabaseService;
        _messageService = declarationLockResourceService;
        _validationService = declarationLockValidationService;
    }

    public async Task<PritenoResult> LockDeclarations(DeclarationInfo declarationInfo, int year, int month)
    {
        var declarationLockInfos = await _databaseService.GetDeclarationLockInfo(declarationInfo, year, month);

        var filterResult = _validationService.FilterOutUnlockableDeclarations(declarationInfo, declarationLockInfos);
        // A failed filter ends the call before any session is opened, and its own result and
        // messages are returned.
        if (filterResult.IsFail)
        {
            _logger.LogTrace("No declarations to lock");
            return filterResult.ToConcrete();
        }

        var lockResult = await LockDeclarationsInternal(declarationInfo, filterResult.Value);

        // The filter result is merged with the combined lock result, so its messages reach the
        // caller too.
        return PritenoResult.MergeAllOk(new List<IPritenoResult> { filterResult, lockResult });
    }

    private async Task<PritenoResult> LockDeclarationsInternal(
        DeclarationInfo declarationInfo,
        int[] declarationIds)
    {
        var results = new List<IPritenoResult>();

        // Declarations are locked one at a time, each awaited before the next. One failure does
        // not stop the rest, because LockDeclaration turns exceptions into a fail result.
        foreach (var declarationId in declarationIds)
        {
            var result = await LockDeclaration(declarationId, declarationInfo);
            results.Add(result);
        }

        return PritenoResult.MergeAllOk(results);
    }

    private async Task<PritenoResult> LockDeclaration(int declarationId, DeclarationInfo declarationInfo)
    {
        try
        {
            // Each declaration gets its own session, disposed when the try block ends, so a
            // failure is confined to that declaration.
            using var session = _pritenoApplication.CreateSession();

            var declaration = session.CreateObject<IDeklaracja2>(declarationId);

            ((IStempel)declaration.Stempel).NieRejestrujOperacjiStandardowych = 1;

            // The locked flag is only persisted by the Save call below.
            declaration.Zablokowana = 1;

            session.Save();

            // This runs only after a successful save. An exception from either step is caught
            // below and reported as a failure for this declaration alone.
            await _databaseService.UpdateProcessState(declaration);

            return PritenoResult.Ok(new IPritenoResultMessage[] { _messageService.GetSuccessLockingMessage(declaration, declarationInfo) });
        }
        catch (Exception e)
        {
            // The exception is logged only at debug level. The caller gets a generic error built
            // from declarationInfo, not the exception text.
            _logger.LogDebug(e, "Declaration lock failed");
            return PritenoResult.Fail(new IPritenoResultMessage[] { _messageService.GetErrorLockingMessage(declarationInfo) });
        }
    }
}
