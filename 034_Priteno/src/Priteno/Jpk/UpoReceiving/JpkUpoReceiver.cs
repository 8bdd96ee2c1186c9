/*
 * Receives the UPO for the newest JPK record of a given year and month, then reports whether
 * reception took effect. ReceiveUpo runs the steps in order: access check, FetchMetadata,
 * ValidateMetadata, the assembly handler's Receive, then CheckMetadata. Each step that fails ends
 * the sequence with its own messages. Any exception thrown along the way is logged and returned as
 * a failed result instead of being propagated.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using Dapper;
using Microsoft.Extensions.Logging;
using Priteno.Core.Abstractions;
using Priteno.Core.AssemblyHandlers.Handlers.JPK;
using Priteno.Core.Declarations.Jpk.Access;
using Priteno.Core.Declarations.Jpk.Upo;
using Priteno.Results;
using Priteno.Results.Abstraction;
using CDNDeklaracje;
using ReceiveUpoMessages;
using Priteno.Core.Declarations.Edeclaration.Checkers;

namespace Priteno.Jpk.UpoReceiving
{
    internal class JpkUpoReceiver : IJpkV7UpoReceiver
    {
        private readonly IPritenoDbConnectionFactory connectionFactory;

        private readonly IJpkUpoAssemblyHandler upoAssemblyHandler;

        private readonly ILogger<JpkUpoReceiver> logger;
        private readonly IJpkAccessChecker accessChecker;
        private readonly ReceiveUpoMessageFactory receiveUpoMessageFactory;
        private readonly DeclarationMessageFactory declarationMessageFactory;

        public JpkUpoReceiver(IPritenoDbConnectionFactory connectionFactory, IJpkUpoAssemblyHandler upoAssemblyHandler, ILogger<JpkUpoReceiver> logger,
            IJpkAccessChecker accessChecker, ReceiveUpoMessageFactory receiveUpoMessageFactory, DeclarationMessageFactory declarationMessageFactory)
        {
            this.connectionFactory = connectionFactory;
            this.upoAssemblyHandler = upoAssemblyHandler;
            this.logger = logger;
            this.accessChecker = accessChecker;
            this.receiveUpoMessageFactory = receiveUpoMessageFactory;
            this.declarationMessageFactory = declarationMessageFactory;
        }

        /// <summary>
        /// Returns the row with the highest ID for the period, or null when no row matches.
        /// </summary>
        private async Task<DeclarationRecords.DeclarationRecord> FetchMetadata(int year, int month)
        {
            // Periods before a fixed cutoff month match only the JPK_VAT type, and later periods
            // match JPK_V7M or JPK_V7K. Dapper expands the JpkType array for the IN clause. A
            // month outside 1–12 makes the DateTime constructor throw, which ReceiveUpo turns into
            // an error result.
            var query = new { Year = year, Month = month, JpkType = new DateTime(year, month, 1, 0, 0, 0, DateTimeKind.Utc) < new DateTime(2022, 10, 1, 0, 0, 0, DateTimeKind.Utc) ? new string[1] { "JPK_VAT" } : new string[2] { "JPK_V7M", "JPK_V7K" } };
            using IDbConnection dbConnection = connectionFactory.CreateCompanyConnection();
            return await dbConnection.QueryFirstOrDefaultAsync<DeclarationRecords.DeclarationRecord>("SELECT TOP 1 JPK_JPKID, JPK_RefNr, JPK_StatusCode, JPK_StatusOpis FROM CDN.PlikiJPK WHERE Jpk_Rok = @Year AND Jpk_Miesiac = @Month AND JPK_Typ IN @JpkType ORDER BY JPK_JPKID DESC", query);
        }

        /// <summary>
        /// Checks run in order: missing record, then empty Title, then ParentId equal to 200. The
        /// first check that applies decides the failure message.
        /// </summary>
        private PritenoResult ValidateMetadata(DeclarationRecords.DeclarationRecord jpkMetadata)
        {
            if (jpkMetadata == null)
                return PritenoResult.Fail(declarationMessageFactory.CreateJpkNotCalculatedError());
            if (string.IsNullOrEmpty(jpkMetadata.Title))
                return PritenoResult.Fail(declarationMessageFactory.CreateUnsentErrorForType(TypDeklarEnum.JPK_V7));
            if (jpkMetadata.ParentId == 200)
                return PritenoResult.Fail(declarationMessageFactory.CreateProcessedWarningForType(TypDeklarEnum.JPK_V7));
            return PritenoResult.Ok();
        }

        /// <summary>
        /// Runs after Receive and queries the database again, so the result shows the state the
        /// handler left behind. Here ParentId 200 is the only success case. A missing record is
        /// reported as not received, with an empty code.
        /// </summary>
        private async Task<PritenoResult> CheckMetadata(int year, int month)
        {
            var jpkMetadata = await FetchMetadata(year, month);
            if (jpkMetadata == null || jpkMetadata.ParentId != 200)
                return PritenoResult.Fail(receiveUpoMessageFactory.CreateUpoNotReceivedMessage(TypDeklarEnum.JPK_V7, jpkMetadata?.Code ?? ""));
            return PritenoResult.Ok(receiveUpoMessageFactory.CreateReceiveUpoSuccessMessage(TypDeklarEnum.JPK_V7, jpkMetadata.Code ?? ""));
        }

        public async Task<PritenoResult> ReceiveUpo(int year, int month)
        {
            PritenoResult pritenoResult;
            try
            {
                // If access is denied, the method returns before any database query.
                PritenoResult pritenoResult2 = await accessChecker.CheckAccess();
                if (pritenoResult2.IsFail)
                    return pritenoResult2;
                DeclarationRecords.DeclarationRecord jpkMetadataByPriteno = await FetchMetadata(year, month);
                PritenoResult pritenoResult3 = ValidateMetadata(jpkMetadataByPriteno);
                if (pritenoResult3.IsFail)
                    return ((PritenoResultBase)pritenoResult2.With(pritenoResult3.Messages)).AsFail();
                // jpkMetadataByPriteno cannot be null here, because ValidateMetadata fails on
                // null.
                upoAssemblyHandler.Receive(jpkMetadataByPriteno.Number);
                PritenoResult pritenoResult4 = await CheckMetadata(year, month);
                pritenoResult = pritenoResult4;
            }
            catch (Exception ex)
            {
                // The period is logged as month.year. The error message comes from
                // GetComUserFriendlyMessage rather than the raw exception text.
                logger.LogPritenoException(ex, "Error during receiving upo for jpk in {Month}.{Year}", month, year);
                pritenoResult = PritenoResult.Fail(receiveUpoMessageFactory.CreateReceiveUpoErrorMessage(TypDeklarEnum.JPK_V7, ex.GetComUserFriendlyMessage()));
            }
            return pritenoResult;
        }
    }
}
