/*
 * Runs one eDeclaration command against a stored declaration and folds the stages into a single
 * PritenoResult. ProcessPayload asks the access checker first, then opens a session, loads the
 * declaration by id and lets the declaration check vet the command. A failure at either stage
 * returns at once, and nothing is executed. On success, ExecuteDeclarationAsync hands the executor
 * a fresh EDeklaracjaClass carrying the application login, then clears the login and saves the
 * session. Any exception inside the try is logged and becomes a generic unexpected-error result.
 */
using System;
using System.Threading.Tasks;
using Declarations.Calculate.Checks;
using Declarations.Calculate.Execution;
using Messaging.Contracts;
using CDNDeklaracje;
using Priteno.Core.Abstractions;
using Microsoft.Extensions.Logging;
using Priteno.Results;
using Priteno.Results.Abstraction;
using System.Collections.Generic;
using DeclarationErrorMessages;
using Priteno.Core.Declarations.Edeclaration.Checkers;
using CDNBase;

namespace DeclarationCommandHandlers
{
    internal class EdeclarationCommandHandler : IPayloadProcessor
    {

        public EdeclarationCommandHandler(ILogger<EdeclarationCommandHandler> logger, IPritenoApplication application, IDeclarationCheck declarationCheck, ErrorMessageFactory errorMessages, IEdeclarationAccessChecker accessChecker)
        {
            _logger = logger;
            _application = application;
            _declarationCheck = declarationCheck;
            _errorMessages = errorMessages;
            _accessChecker = accessChecker;
        }

        public async Task<PritenoResult> ProcessPayload(IDeclarationExecutor edeclarationCommand, int declarationId)
        {
            try
            {
                PritenoResult accessResult = _accessChecker.CheckAccess();
                // An access failure returns before any session exists, so nothing is loaded or
                // saved.
                if (accessResult.IsFail)
                {
                    return accessResult;
                }
                // The session stays open across the await below, so it is disposed only after
                // execution and the save have finished.
                using (IPritenoSession session = _application.CreateSession())
                {
                    IDeklaracja2 declaration = session.CreateObject<IDeklaracja2>(declarationId);
                    PritenoResult checkResult = _declarationCheck.Check(edeclarationCommand, declaration);
                    if (checkResult.IsFail)
                    {
                        // Builds on accessResult, which is known to be ok here, adds the check's
                        // messages and marks the result failed.
                        return accessResult.With(checkResult.Messages).AsFail();
                    }
                    // The task starts here and is awaited inside the list initializer, so the
                    // results keep the order access, check, execution.
                    Task<PritenoResult> executeTask = ExecuteDeclarationAsync(session, edeclarationCommand, declaration);
                    List<IPritenoResult> results = new List<IPritenoResult>
                    {
                        accessResult,
                        checkResult,
                        await executeTask
                    };
                    return PritenoResult.MergeAllOk(results);
                }
            }
            catch (Exception ex)
            {
                // Only the declaration id and the command's runtime type name are logged; the
                // caller gets a generic error without the exception details.
                _logger.LogError(ex, "Declaration {DeclarationId} failed for eDeclaration Command {Command}", declarationId, edeclarationCommand.GetType().Name);
                return PritenoResult.Fail(_errorMessages.CreateUnexpectedError());
            }
        }

        /// <summary>
        /// The executor gets a new EDeklaracjaClass carrying the application login. The login is
        /// cleared and the session saved once the task from ExecuteAsync has finished.
        /// </summary>
        private async Task<PritenoResult> ExecuteDeclarationAsync(IPritenoSession session, IDeclarationExecutor executor, IDeklaracja2 declaration)
        {
            EDeklaracjaClass eDeklaracjaClass = new EDeklaracjaClass
            {
                Login = _application.Login
            };
            // If ExecuteAsync throws, the reset and save below are skipped and the exception
            // reaches the catch in ProcessPayload.
            PritenoResult result = await executor.ExecuteAsync(eDeklaracjaClass, declaration);
            ResetLoginAndSave(session, eDeklaracjaClass);
            return result;
        }

        private void ResetLoginAndSave(IPritenoSession session, EDeklaracjaClass eDeklaracja)
        {
            eDeklaracja.Login = null;
            session.Save();
        }

        private readonly IPritenoApplication _application;

        private readonly ILogger<EdeclarationCommandHandler> _logger;

        private readonly ErrorMessageFactory _errorMessages;

        private readonly IDeclarationCheck _declarationCheck;

        private readonly IEdeclarationAccessChecker _accessChecker;
    }
}
