/*
 * Prepares monthly DRA declarations for direct sending to ZUS by computing and locking the latest
 * version of each one. PrepareDeclarationsToSend runs a SQL query through Dapper on a company
 * connection to get the highest-numbered declaration of the given type for each DKN_PraID in the
 * month. It then hands each id to PrepareDeclarationToSend. That method opens its own session,
 * rejects declarations that are already locked or already have form JSON, and otherwise sets
 * web-edit flags, calls Policz, sets Zablokowana and saves. All per-declaration results are merged
 * behind an opening informational entry, and the owner's name is added to the success message when
 * it can be read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using Microsoft.Extensions.Logging;
using Priteno.Core.Abstractions;
using Priteno.Core.Declarations.Dra.Subservices;
using Priteno.Core.Declarations.Lock.Resources;
using Priteno.Core.Common;
using Priteno.Results;
using Priteno.Results.Messages;

namespace DraZusSubmission
{
    internal class DraZusSubmissionService : ISendToZusService
    {
        private readonly IPritenoApplication _application;
        private readonly IPritenoDbConnectionFactory _dbConnectionFactory;
        private readonly IDeclarationLockResourceService _lockResources;
        private readonly ILogger<DraZusSubmissionService> _logger;
        public DraZusSubmissionService(IPritenoApplication application, IPritenoDbConnectionFactory dbConnectionFactory, ILogger<DraZusSubmissionService> logger, IDeclarationLockResourceService lockResources)
        {
            _application = application;
            _dbConnectionFactory = dbConnectionFactory;
            _logger = logger;
            _lockResources = lockResources;
        }

        public async Task<PritenoResult> PrepareDeclarationsToSend(YearMonth yearMonth)
        {
            try
            {
                // The informational entry goes in first, so the merged result always opens with
                // the preparation header, whatever the per-declaration outcomes are.
                var results = new List<PritenoResult>
                {
                    PritenoResult.Ok(new InformationDto(DeclarationLockInformationResources.PrepareZusDraToSend)),
                };

                var declarationsIds = await GetLastDeclarationIds(yearMonth);
                if (declarationsIds.Any())
                {
                    // Each id is prepared one after another, in its own session.
                    // PrepareDeclarationToSend catches its own exceptions, so one failing
                    // declaration becomes a Fail entry and the rest are still processed.
                    results.AddRange(declarationsIds.Select(PrepareDeclarationToSend));
                }
                else
                {
                    // If the query returns no rows, a failure entry is added so the caller learns
                    // that nothing was prepared.
                    results.Add(PritenoResult.Fail(new ErrorDto(DeclarationLockErrorResources.NoDraToPrepare)));
                }

                return PritenoResult.MergeAllOk(results);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Dra Declarations failed during preparation to send directly to ZUS");
                // Only exceptions from the query or the merge reach this point, because
                // per-declaration exceptions are caught lower down. They are logged and rethrown
                // with their stack intact.
                throw;
            }
        }

        public PritenoResult PrepareDeclarationToSend(int declarationId)
        {
            try
            {
                // The session is disposed at the end of the using block, whether validation
                // returns early, saving succeeds, or an exception is thrown.
                using (var session = _application.CreateSession())
                {
                    var declaration = session.CreateObject<CDNDeklaracje.IDeklaracja2>(declarationId);

                    var validationResult = ValidateDeclaration(declaration);
                    // A declaration that is already locked or already prepared is returned
                    // untouched with a warning. Running the method again therefore never
                    // recalculates it.
                    if (validationResult.IsFail)
                    {
                        return validationResult;
                    }

                    CalculateAndLock(declaration, session);

                    return CreatePreparedResult(declaration);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged only at debug level and replaced by a generic failure.
                // The caller sees a Fail entry instead of an exception.
                _logger.LogDebug(ex, "Dra Declaration {DeclarationId} failed during preparation to send directly to ZUS", declarationId);

                return PritenoResult.Fail(new ErrorDto(DeclarationLockErrorResources.DraFailToPrepare));
            }
        }

        private async Task<int[]> GetLastDeclarationIds(YearMonth yearMonth)
        {
            // DENSE_RANK restarts for every DKN_PraID and ranks DKN_Numer from highest to lowest.
            // If one DKN_PraID has numbers 1, 2 and 3, only the row numbered 3 gets rank 1 and is
            // returned. Rows that tie on the top number all get rank 1, and all of them are
            // returned.
            var lastVersionsPerEmployeesQuery =
                "SELECT " +
                "	d.DkN_DkNID " +
                "FROM( " +
                "	SELECT " +
                "		DkN_DkNID, " +
                "		DENSE_RANK() OVER(PARTITION BY DKN_PraID ORDER BY DKN_Numer DESC) numer_rank " +
                "	FROM CDN.DeklNag " +
                "	WHERE DkN_TypDeklar = @DeclarationType AND DkN_RokMiesiac = @YearMonth " +
                ")d " +
                "WHERE d.numer_rank = 1";

            // Dapper binds these properties by name to @DeclarationType and @YearMonth in the
            // query.
            var dynamicParameters = new
            {
                DeclarationType = (int)CDNDeklaracje.TypDeklarEnum.ezd_ezd_v1_0,
                YearMonth = yearMonth.AsInt()
            };

            using (var connection = _dbConnectionFactory.CreateCompanyConnection())
            {
                var declarationsIds = await connection.QueryAsync<int>(lastVersionsPerEmployeesQuery, dynamicParameters);

                return declarationsIds.ToArray();
            }
        }

        private static void CalculateAndLock(CDNDeklaracje.IDeklaracja2 declaration, IPritenoSession session)
        {
            // The three web properties are set before Policz runs. Zablokowana is set only after
            // Policz returns, and session.Save is the only persisting step. If Policz throws,
            // nothing is saved and the exception surfaces in PrepareDeclarationToSend.
            declaration.DeclarationWebEditMode = CDNDeklaracje.DeclarationWebEditModeEnum.dwemViewPL;
            declaration.DeclarationWebCallOnCalculate = 0;
            declaration.DeclarationWebCallAfterCalculate = 1;

            declaration.Policz();
            declaration.Zablokowana = 1;

            session.Save();
        }

        private PritenoResult CreatePreparedResult(CDNDeklaracje.IDeklaracja2 declaration)
        {
            var draIdentifier = GetDraIdentifier(declaration);
            var draOwnerPersonalData = GetOwnerPersonalData(declaration);
            // The owner's name is optional. If it cannot be read, the success message without a
            // name is returned, and the result is still Ok.
            if (draOwnerPersonalData.IsSuccess)
            {
                return PritenoResult.Ok(_lockResources.Info.DraPrepareForOwnerSuccess(draOwnerPersonalData.Value, draIdentifier));
            }

            return PritenoResult.Ok(_lockResources.Info.DraPrepareSuccess(draIdentifier));
        }

        private Result<string> GetOwnerPersonalData(CDNDeklaracje.IDeklaracja2 declaration)
        {
            try
            {
                // Rok and Miesiac give day 1 of that month at midnight UTC. This is the date used
                // to look up the employee's history. An invalid month throws here and lands in the
                // empty catch.
                var firstDraPeriodDate = new DateTime(declaration.Rok, declaration.Miesiac, 1, 0, 0, 0, DateTimeKind.Utc);
                var employeeHistory = declaration.Pracownik.GetHistoriaAktualna(firstDraPeriodDate, 0);
                if (employeeHistory != null)
                {
                    // A null history, or any exception, leads to the Fail at the end. The caller
                    // then falls back to the message without a name.
                    return Result.Ok($"{employeeHistory.Imie1} {employeeHistory.Nazwisko}");
                }
            }
            catch
            {
                // Ignored
            }

            return Result<string>.Fail();
        }

        private PritenoResult ValidateDeclaration(CDNDeklaracje.IDeklaracja2 d)
        {
            var draIdentifier = GetDraIdentifier(d);

            // The lock check comes first. A declaration that is both locked and has form JSON
            // reports the already-locked warning.
            if (d.Zablokowana == 1)
            {
                return PritenoResult.Fail(_lockResources.Warning.DraAlreadyLocked(CDNDeklaracje.TypDeklarEnum.ezd_ezd_v1_0, draIdentifier));
            }

            if (!string.IsNullOrEmpty(d.FilledFormJson))
            {
                return PritenoResult.Fail(_lockResources.Warning.DraAlreadyPreparedToSend(CDNDeklaracje.TypDeklarEnum.ezd_ezd_v1_0, draIdentifier));
            }

            return PritenoResult.Ok();
        }

        private static string GetDraIdentifier(CDNDeklaracje.IDeklaracja2 d)
        {
            // The value under "IdentyfikatorDra" is converted to text. A null value gives a null
            // identifier, which is passed on into the messages.
            return ((object)d.get_Wartosc("IdentyfikatorDra"))?.ToString();
        }
    }
}
