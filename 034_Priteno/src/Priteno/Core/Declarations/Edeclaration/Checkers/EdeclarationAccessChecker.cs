/*
 * Decides whether e-declarations may be used. Access passes when the application reports IsCivOn
 * or when the configuration value eDeklaracjeKatalogWymiany is a non-empty string, and otherwise
 * the result fails with the NoSwapDirectoryChooseError resource error.
 */
namespace Priteno.Core.Declarations.Edeclaration.Checkers {
	public class EdeclarationAccessChecker : IEdeclarationAccessChecker {
		private readonly Priteno.Core.Abstractions.IPritenoConfiguration pritenoConfiguration;

		private readonly Priteno.Core.Abstractions.IPritenoApplication pritenoApplication;

		public EdeclarationAccessChecker(Priteno.Core.Abstractions.IPritenoApplication pritenoApplication, Priteno.Core.Abstractions.IPritenoConfiguration pritenoConfiguration) {
			this.pritenoApplication = pritenoApplication;
			this.pritenoConfiguration = pritenoConfiguration;
		}

		public Priteno.Results.PritenoResult CheckAccess() {
			// The configuration is read only when IsCivOn returns false, because ||
			// short-circuits.
			if (pritenoApplication.IsCivOn() || pritenoConfiguration.GetValueOrDefault<string>("eDeklaracjeKatalogWymiany").Length > 0) {
				return Priteno.Results.PritenoResult.Ok();
			} else {
				return Priteno.Results.PritenoResult.Fail(new Priteno.Results.Messages.ErrorDto(Priteno.Core.Declarations.Edeclaration.Checkers.Resources.EdeclarationCheckerResources.NoSwapDirectoryChooseError));
			}
		}
	}
}
