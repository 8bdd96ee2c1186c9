/*
 * Builds informational messages for successful declaration locks and DRA preparation. Where a
 * method takes an advance-payment flag, that flag chooses which of two templates is used. Named
 * formatting puts the declaration, owner, employee or DRA id values into the localized template.
 */
using Priteno.Core.Abstractions.Extensions;
using Priteno.Results.Messages;

namespace Priteno.Core.Declarations.Lock.Resources
{
	public class DeclarationLockInformationResourceWrapper
	{
		public InformationDto DeclarationLocked(string declarationName, bool isAdvancePayment)
		{
			return new InformationDto(isAdvancePayment
				? DeclarationLockInformationResources.AdvancePaymentLocked.FormatNamed(declarationName)
				: DeclarationLockInformationResources.TaxReturnLocked.FormatNamed(declarationName));
		}

		public InformationDto DeclarationForOwnerLocked(string declarationName, string ownerName, bool isAdvancePayment)
		{
			return new InformationDto(isAdvancePayment
				? DeclarationLockInformationResources.AdvancePaymentForOwnerLocked.FormatNamed(declarationName, ownerName)
				: DeclarationLockInformationResources.TaxReturnForOwnerLocked.FormatNamed(declarationName, ownerName));
		}

		/// <summary>
		/// Both DRA methods format the same DraPrepareSuccess template. This one passes the owner
		/// name as a second value, while the other passes only the DRA id.
		/// </summary>
		public InformationDto DraPrepareForOwnerSuccess(string ownerName, string draId)
		{
			return new InformationDto(DeclarationLockInformationResources.DraPrepareSuccess.FormatNamed(draId, ownerName));
		}

		public InformationDto DraPrepareSuccess(string draId)
		{
			return new InformationDto(DeclarationLockInformationResources.DraPrepareSuccess.FormatNamed(draId));
		}

		public InformationDto JpkV7Locked()
		{
			return new InformationDto(DeclarationLockInformationResources.JpkV7Locked);
		}

		/// <summary>
		/// This method has no advance-payment variant and always uses the tax-return wording.
		/// </summary>
		public InformationDto TaxReturnForEmployeeLocked(string declarationName, string employeeName)
		{
			return new InformationDto(
				DeclarationLockInformationResources.TaxReturnForEmployeeLocked.FormatNamed(declarationName, employeeName));
		}
	}
}
