/*
 * Fetches the UPO for one declaration through a COM e-declaration object and turns the outcome
 * into a PritenoResult that carries a user-facing message. The constructor takes the logger and
 * both message factories from the service provider. ExecuteAsync does the blocking PobierzUPO call
 * and wraps its result in a completed task. GetChecks supplies one precondition based on the
 * declaration's processing status.
 */
namespace EDeclarationUpoStatus {
	internal class EDeclarationUpoReceiver : Declarations.Calculate.Execution.IDeclarationExecutor {
		/// <summary>
		/// GetChecks treats this processing status value as unsent, and any other status passes the
		/// check.
		/// </summary>
		private const CDNDeklaracje.StatusEDeklaracji UnsentStatus = (CDNDeklaracje.StatusEDeklaracji)1;

		private readonly Microsoft.Extensions.Logging.ILogger<EDeclarationUpoReceiver> logger;

		private readonly ReceiveUpoMessages.ReceiveUpoMessageFactory upoMessages;

		private readonly Priteno.Core.Declarations.Edeclaration.Checkers.DeclarationMessageFactory declarationMessages;

		public EDeclarationUpoReceiver(System.IServiceProvider serviceProvider) {
			logger = Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetRequiredService<Microsoft.Extensions.Logging.ILogger<EDeclarationUpoReceiver>>(serviceProvider);
			upoMessages = Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetRequiredService<ReceiveUpoMessages.ReceiveUpoMessageFactory>(serviceProvider);
			declarationMessages = Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetRequiredService<Priteno.Core.Declarations.Edeclaration.Checkers.DeclarationMessageFactory>(serviceProvider);
		}

		public System.Threading.Tasks.Task<Priteno.Results.PritenoResult> ExecuteAsync(CDNDeklaracje.EDeklaracjaClass eDeclaration, CDNDeklaracje.IDeklaracja2 declaration) {
			try {
				// The outcome is judged by reading EDekl_Status after this call, so the call has
				// to come first.
				eDeclaration.PobierzUPO(declaration);

				if (declaration.EDekl_Status == 200) {
					return System.Threading.Tasks.Task.FromResult(Priteno.Results.PritenoResult.Ok(upoMessages.CreateReceiveUpoSuccess(declaration)));
				} else {
					return System.Threading.Tasks.Task.FromResult(Priteno.Results.PritenoResult.Fail(upoMessages.CreateReceiveUpoFailure(declaration)));
				}
			} catch (System.Exception ex) {
				// Any exception, including one thrown by the message factories, is logged with the
				// declaration ID and returned as a failed result instead of being rethrown.
				Priteno.Core.Abstractions.ExceptionExtensions.LogPritenoException(logger, ex, "Failed to receive Upo for declaration {DeclarationId}.", declaration.ID);
				return System.Threading.Tasks.Task.FromResult(Priteno.Results.PritenoResult.Fail(upoMessages.CreateReceiveUpoError(declaration, Priteno.Core.Abstractions.ExceptionExtensions.GetComUserFriendlyMessage(ex))));
			}
		}

		public System.Func<Priteno.Results.PritenoResult>[] GetChecks(CDNDeklaracje.IDeklaracja2 declaration) {
			return new System.Func<Priteno.Results.PritenoResult>[] {
				() => {
					// This is the only check, and it fails with the unsent error only when the
					// processing status equals UnsentStatus.
					if (declaration.EDekl_StatusPrzetwarzania != UnsentStatus) {
						return Priteno.Results.PritenoResult.Ok();
					} else {
						return Priteno.Results.PritenoResult.Fail(declarationMessages.CreateUnsentError(declaration));
					}
				}
			};
		}
	}
}
