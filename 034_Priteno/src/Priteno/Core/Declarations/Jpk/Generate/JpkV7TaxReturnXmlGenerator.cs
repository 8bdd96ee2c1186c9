/*
 * Produces the JPK_V7 XML by delegating to the JPK assembly handler for a given year and month.
 * The declaration-id overload first loads the declaration object through a short-lived session,
 * then passes its Rok and Miesiac to the year-and-month overload. Exceptions thrown by the handler
 * are logged and turned into a failed result instead of propagating.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

using PritenoResult = Priteno.Results.PritenoResult;
using PritenoResultMessages = Priteno.Results.Messages;
using Priteno.Core.AssemblyHandlers.Handlers.JPK;
using Priteno.Core.Declarations.Calculate.Resources;
using Priteno.Core.Abstractions;

namespace Priteno.Core.Declarations.Jpk.Generate
{
    public class JpkV7TaxReturnXmlGenerator : IJpkV7TaxReturnXmlGenerator
    {
        private readonly IJpkGenerateAssemblyHandler jpkGenerateAssemblyHandler;
        private readonly ILogger<JpkV7TaxReturnXmlGenerator> logger;
        private readonly IPritenoApplication pritenoApplication;
        private readonly IDeclarationCalculationResourceService declarationCalculationResourceService;

        public JpkV7TaxReturnXmlGenerator(IJpkGenerateAssemblyHandler jpkGenerateAssemblyHandler,
            ILogger<JpkV7TaxReturnXmlGenerator> logger, IPritenoApplication pritenoApplication, IDeclarationCalculationResourceService declarationCalculationResourceService)
        {
            this.jpkGenerateAssemblyHandler = jpkGenerateAssemblyHandler;
            this.logger = logger;
            this.pritenoApplication = pritenoApplication;
            this.declarationCalculationResourceService = declarationCalculationResourceService;
        }

        /// <summary>
        /// This overload is not async and sits outside any try block, so an exception from
        /// GetDeclaration reaches the caller directly rather than becoming a failed result.
        /// </summary>
        public Task<PritenoResult> GenerateXml(int declarationId)
        {
            var declaration = GetDeclaration(declarationId);

            return GenerateXml(declaration.Rok, declaration.Miesiac);
        }

        public async Task<PritenoResult> GenerateXml(int year, int month)
        {
            try
            {
                // Task.Run moves the synchronous handler call onto the thread pool. Awaiting it
                // inside the try lets handler exceptions be caught below.
                var resultFromJPK = await Task.Run(() => jpkGenerateAssemblyHandler.GenerateJpkV7(year, month));
                return resultFromJPK;
            }
            catch (Exception e)
            {
                logger.LogError(e, "Error during call JPK.dll");
                // The error text uses the JPK_V7M group name for every failure, whichever year and
                // month were requested.
                return PritenoResult.Fail(
                    declarationCalculationResourceService.Error.TaxReturnUnexpectedException(e, CDNDeklaracje.TypDeklarEnum.JPK_V7M.GetDeclarationGroupName())
                );
            }
        }

        /// <summary>
        /// Creates a session, asks it for the declaration object with id d, and disposes the
        /// session when the using block exits.
        /// </summary>
        private CDNDeklaracje.IDeklaracja2 GetDeclaration(int d)
        {
            using (IPritenoSession iPritenoSession = this.pritenoApplication.CreateSession())
            {
                return iPritenoSession.CreateObject<CDNDeklaracje.IDeklaracja2>(d);
            }
        }
    }
}
