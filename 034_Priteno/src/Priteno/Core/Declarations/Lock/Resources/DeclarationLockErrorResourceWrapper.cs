/*
 * Builds error messages for failed or empty declaration locks from localized resource strings. The
 * advance-payment flag chooses between advance-payment and tax-return wording. Named formatting
 * fills in the declaration name. The JPK_V7 messages take no arguments.
 */
using Priteno.Core.Abstractions.Extensions;
using Priteno.Results.Messages;

namespace Priteno.Core.Declarations.Lock.Resources
{
	public class DeclarationLockErrorResourceWrapper
	{
		public ErrorDto DeclarationLockFailed(string declarationName, bool isAdvancePayment)
		{
			return new ErrorDto(isAdvancePayment
				? DeclarationLockErrorResources.AdvancePaymentLockFailed.FormatNamed(declarationName)
				: DeclarationLockErrorResources.TaxReturnLockFailed.FormatNamed(declarationName));
		}

		public ErrorDto JpkV7LockFailed()
		{
			return new ErrorDto(DeclarationLockErrorResources.JpkV7LockFailed);
		}

		/// <summary>
		/// The validation service calls this when it receives no declarations, passing the
		/// DeclarationInfo's Name and IsAdvancePayment.
		/// </summary>
		public ErrorDto NoDeclarationsToLock(string declarationName, bool isAdvancePayment)
		{
			return new ErrorDto(isAdvancePayment
				? DeclarationLockErrorResources.NoAdvancePaymentsToLock.FormatNamed(declarationName)
				: DeclarationLockErrorResources.NoTaxReturnsToLock.FormatNamed(declarationName));
		}

		public ErrorDto NoJpkV7ToLock()
		{
			return new ErrorDto(DeclarationLockErrorResources.NoJpkV7ToLock);
		}
	}
}
