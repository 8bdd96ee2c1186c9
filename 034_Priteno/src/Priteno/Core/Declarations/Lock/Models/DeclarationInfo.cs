/*
 * Describes one lockable kind of declaration: whether it is annual, whether it is an advance
 * payment, and which declaration types it covers. The first type in the list sets the display
 * name. Callers compare against the catalog instances by reference.
 */
using CDNDeklaracje;

namespace Priteno.Core.Declarations.Lock.Models
{
	public class DeclarationInfo
	{
		private readonly bool isAnnual;
		private readonly bool isAdvancePayment;
		private readonly TypDeklarEnum[] types;

		/// <summary>
		/// The Pit36 catalog entries start with Pit36 or Pit36Advance, so they are named
		/// "PIT-36/PIT-36L". An empty types array would throw here.
		/// </summary>
		public string Name => IsPit36LDeclaration() ? "PIT-36/PIT-36L" : Types[0].GetDeclarationGroupName();
		public bool IsAnnual => isAnnual;
		public bool IsAdvancePayment => isAdvancePayment;
		public TypDeklarEnum[] Types => types;

		public DeclarationInfo(bool isAnnual, bool isAdvancePayment, params TypDeklarEnum[] types)
		{
			this.isAnnual = isAnnual;
			this.isAdvancePayment = isAdvancePayment;
			this.types = types;
		}

		/// <summary>
		/// Reference equality means only these four catalog instances match. A new instance with
		/// the same values does not.
		/// </summary>
		public bool IsOwnerDeclaration() =>
			this == DeclarationInfoForTaxReturnLock.Pit28 ||
			this == DeclarationInfoForTaxReturnLock.Pit36 ||
			this == DeclarationInfoForAdvancePaymentLock.Pit36 ||
			this == DeclarationInfoForAdvancePaymentLock.Pit28;

		private bool IsPit36LDeclaration() => Types[0] == TypDeklarEnum.Pit36 || Types[0] == TypDeklarEnum.Pit36Advance;
	}
}
