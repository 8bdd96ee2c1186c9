/*
 * Sends a declaration's prepared XML file through a COM e-declaration object and reports success,
 * failure or error as a PritenoResult. The constructor fixes the XML path for the instance, and
 * the logger and message factories come from the service provider. CreateResultDelegates is public
 * and static so that another executor can reuse the same two status checks, while GetChecks here
 * only passes in its own message factory.
 */
namespace EDeclarationXmlSender {
	internal class EDeclarationXmlSenderService : Declarations.Calculate.Execution.IDeclarationExecutor {
		private const CDNDeklaracje.StatusEDeklaracji ProcessingStatus = (CDNDeklaracje.StatusEDeklaracji)2;

		private readonly Microsoft.Extensions.Logging.ILogger<EDeclarationXmlSenderService> logger;

		private readonly DeclarationResultMessages.SendDeclarationMessages sendMessages;

		private readonly Priteno.Core.Declarations.Edeclaration.Checkers.DeclarationMessageFactory declarationMessages;

		/// <summary>
		/// Set once in the constructor and passed unchanged to every send.
		/// </summary>
		private readonly string xmlPath;

		public EDeclarationXmlSenderService(string xmlPath, System.IServiceProvider serviceProvider) {
			logger = Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetRequiredService<Microsoft.Extensions.Logging.ILogger<EDeclarationXmlSenderService>>(serviceProvider);
			this.xmlPath = xmlPath;
			declarationMessages = Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetRequiredService<Priteno.Core.Declarations.Edeclaration.Checkers.DeclarationMessageFactory>(serviceProvider);
			sendMessages = Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetRequiredService<DeclarationResultMessages.SendDeclarationMessages>(serviceProvider);
		}

		public System.Threading.Tasks.Task<Priteno.Results.PritenoResult> ExecuteAsync(CDNDeklaracje.EDeklaracjaClass eDeclaration, CDNDeklaracje.IDeklaracja2 declaration) {
			try {
				eDeclaration.WyslijDeklaracjeXML(declaration, xmlPath);

				// Success depends on EDekl_StatusOpis being non-empty after the send, not on a
				// status code, and an empty description yields the send-failure message.
				if (declaration.EDekl_StatusOpis.Length > 0) {
					return System.Threading.Tasks.Task.FromResult(Priteno.Results.PritenoResult.Ok(sendMessages.CreateSendSuccess(declaration)));
				} else {
					return System.Threading.Tasks.Task.FromResult(Priteno.Results.PritenoResult.Fail(sendMessages.CreateSendFailure(declaration)));
				}
			} catch (System.Exception ex) {
				// Exceptions are logged and turned into a failed result that holds the
				// user-friendly text from GetComUserFriendlyMessage, and nothing is rethrown.
				Priteno.Core.Abstractions.ExceptionExtensions.LogPritenoException(logger, ex, "Failed to send xml for declaration {DeclarationId}.", declaration.ID);
				return System.Threading.Tasks.Task.FromResult(Priteno.Results.PritenoResult.Fail(sendMessages.CreateSendError(declaration, Priteno.Core.Abstractions.ExceptionExtensions.GetComUserFriendlyMessage(ex))));
			}
		}

		public System.Func<Priteno.Results.PritenoResult>[] GetChecks(CDNDeklaracje.IDeklaracja2 declaration) {
			return CreateResultDelegates(declaration, declarationMessages);
		}

		/// <summary>
		/// Builds two independent checks. The delegates read the declaration's properties when they
		/// are invoked, not when they are created, so they see the status at check time.
		/// </summary>
		public static System.Func<Priteno.Results.PritenoResult>[] CreateResultDelegates(CDNDeklaracje.IDeklaracja2 declaration, Priteno.Core.Declarations.Edeclaration.Checkers.DeclarationMessageFactory statusMessages) {
			return new System.Func<Priteno.Results.PritenoResult>[] {
				() => {
					if (declaration.EDekl_StatusPrzetwarzania != ProcessingStatus) {
						return Priteno.Results.PritenoResult.Ok();
					} else {
						return Priteno.Results.PritenoResult.Fail(statusMessages.CreateProcessingWarning(declaration));
					}
				},
				() => {
					// Status 200 gives a failed result carrying the sent-information message, and
					// any other status passes.
					if (declaration.EDekl_Status == 200) {
						return Priteno.Results.PritenoResult.Fail(statusMessages.CreateSentInformation(declaration));
					} else {
						return Priteno.Results.PritenoResult.Ok();
					}
				}
			};
		}
	}
}
