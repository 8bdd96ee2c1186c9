/*
 * Sends a signed JPK metadata package for one stored JPK row, and builds the metadata XML that
 * gets signed beforehand. Both public methods pass an access check and a data validation step to
 * PritenoResult.RunUntilFail before touching the dynamic-library handler. Validation reads the row
 * from CDN.PlikiJPK and hands it to JpkSendingValidator. After an upload, the row's JPK_StatusOpis
 * is read again to build the success or failure message. Each database read opens its own company
 * connection.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Priteno.Core.Abstractions;
using Priteno.Core.AssemblyHandlers.Handlers.JPK;
using Priteno.Core.Declarations;
using Priteno.Core.Declarations.Jpk.Access;
using Priteno.Core.Declarations.Jpk.Send;
using Priteno.Core.Declarations.Jpk.Send.Models;
using Priteno.Results;
using Priteno.Results.Messages.Abstraction;
using CDNDeklaracje;
using Dapper;
using Newtonsoft.Json;
using DeclarationErrorMessages;
using DeclarationResultMessages;
using Priteno.Core.Declarations.Edeclaration.Checkers;

namespace JpkSending
{
    internal class JpkV7TaxReturnSender : IJpkV7TaxReturnSender
    {
        private readonly IPritenoDbConnectionFactory _pritenoDbConnectionFactory;
        private readonly ILogger<JpkV7TaxReturnSender> _logger;
        private readonly IJpkAccessChecker _jpkAccessChecker;
        private readonly IJpkSendingAssemblyHandler _jpkSendingAssemblyHandler;
        private readonly SendDeclarationMessages _sendDeclarationMessages;
        private readonly ErrorMessageFactory _errorMessageFactory;
        private readonly DeclarationMessageFactory _declarationMessageFactory;
        
        public JpkV7TaxReturnSender(IPritenoDbConnectionFactory pritenoDbConnectionFactory,
            ILogger<JpkV7TaxReturnSender> logger,
            IJpkAccessChecker jpkAccessChecker,
            IJpkSendingAssemblyHandler jpkSendingAssemblyHandler,
            SendDeclarationMessages sendDeclarationMessages,
            ErrorMessageFactory errorMessageFactory,
            DeclarationMessageFactory declarationMessageFactory)
        {
            _pritenoDbConnectionFactory = pritenoDbConnectionFactory;
            _logger = logger;
            _jpkAccessChecker = jpkAccessChecker;
            _jpkSendingAssemblyHandler = jpkSendingAssemblyHandler;
            _sendDeclarationMessages = sendDeclarationMessages;
            _errorMessageFactory = errorMessageFactory;
            _declarationMessageFactory = declarationMessageFactory;
        }

        /// <summary>
        /// signedJpkMetadata is the base64 text of the signed metadata. It is only decoded in the
        /// upload step, which is listed after the access check and validation.
        /// </summary>
        public Task<PritenoResult> Send(int jpkId, string signedJpkMetadata)
        {
            return PritenoResult.RunUntilFail(
                () => _jpkAccessChecker.CheckAccess(),
                () => ValidateJpkData(jpkId),
                () => SendJPKMetadataAndJpk(jpkId, signedJpkMetadata));
        }

        public async Task<PritenoResult<XmlFileDto>> GetJpkMetadataXml(int jpkId)
        {
            // These are the same two preconditions as Send, without the upload, so metadata is
            // only generated for an accessible, valid JPK row.
            var preConditionResult = await PritenoResult.RunUntilFail(
                () => _jpkAccessChecker.CheckAccess(),
                () => ValidateJpkData(jpkId));

            // The precondition messages are copied onto the typed failure so that the caller sees
            // why the check failed.
            if (preConditionResult.IsFail)
            {
                return PritenoResult<XmlFileDto>
                    .Fail()
                    .With(preConditionResult.Messages);
            }

            try
            {
                // Any exception from the handler is logged and turned into a Fail with no
                // messages, unlike the send path, which attaches an error message.
                var metadata = _jpkSendingAssemblyHandler.CreateMetadata(jpkId);
                return PritenoResult<XmlFileDto>
                    .Ok(new XmlFileDto { Content = metadata })
                    .With(preConditionResult.Messages);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Exception during call dynamic library Jpk.dll");
                return PritenoResult<XmlFileDto>.Fail();
            }
        }

        private async Task<PritenoResult> SendJPKMetadataAndJpk(int jpkId, string signedJpkMetadata)
        {
            try
            {
                // An invalid base64 string makes FromBase64String throw a FormatException. The
                // catch below turns it into the same generic error as a library failure.
                var jpkMetadataSigned = Convert.FromBase64String(signedJpkMetadata);
                var uploaded = _jpkSendingAssemblyHandler.UploadSigned(jpkId, jpkMetadataSigned);

                // This is read after the upload attempt and before branching, so both the success
                // and the failure messages carry the row's JPK_StatusOpis. Dapper's
                // QuerySingleAsync throws if the id matches no row, which also lands in the catch.
                var errorCode = await GetErrorCode(jpkId);
                
                if (uploaded)
                {
                    return PritenoResult.Ok(_sendDeclarationMessages.CreateSendSuccessMessage(TypDeklarEnum.deJPK, errorCode));
                }

                // The storage details only reach the log as JSON. The caller gets only the failure
                // message.
                var storageOperationResult = _jpkSendingAssemblyHandler.GetStorageOperationResult();
                _logger.LogWarning("Unable to send Jpk. Sending details {ResultDetails}", 
                    JsonConvert.SerializeObject(storageOperationResult));
                
                return PritenoResult.Fail(_sendDeclarationMessages.CreateSendFailureMessage(TypDeklarEnum.deJPK, errorCode));
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Exception during call dynamic library Jpk.dll");
                return PritenoResult.Fail(_errorMessageFactory.fmne7YNjha());
            }
        }

        private async Task<PritenoResult> ValidateJpkData(int jpkId)
        {
            // The connection stays open until this method returns, because the validator below
            // reuses it for its own queries.
            using var connection = _pritenoDbConnectionFactory.CreateCompanyConnection();
            var jpkData = await GetJpkSendingValidationData(jpkId, connection);

            // QueryFirstOrDefaultAsync yields null when no row has this id. That case is reported
            // as the JPK not being calculated.
            if (jpkData == null)
            {
                return PritenoResult.Fail(_declarationMessageFactory.CreateJpkNotCalculatedError());
            }

            return await new JpkSendingValidator(connection, _declarationMessageFactory).ValidateAsync(jpkData);
        }

        private Task<JpkSendingValidationData> GetJpkSendingValidationData(int jpkId, IDbConnection connection)
        {
            // Dapper maps each selected column by name onto the matching JpkSendingValidationData
            // property.
            var sql = @"SELECT JPK_Typ, JPK_WariantFormularza, JPK_Status, JPK_StatusCode, JPK_OkresOd, JPK_JPKScaID, JPK_DkNID FROM CDN.PlikiJPK WHERE JPK_JPKID = @JpkId";
            return connection.QueryFirstOrDefaultAsync<JpkSendingValidationData>(sql, new { JpkId = jpkId });
        }

        private async Task<string> GetErrorCode(int jpkId)
        {
            using var connection = _pritenoDbConnectionFactory.CreateCompanyConnection();
            var errorCodeSql = @"SELECT JPK_StatusOpis FROM CDN.PlikiJPK WHERE JPK_JPKID = @JpkId";
            return await connection.QuerySingleAsync<string>(errorCodeSql, new { JpkId = jpkId });
        }
    }
}
