/*
 * Defines the advance-payment declaration kinds. Each one is built as not annual and as an advance
 * payment. The first type listed for an entry sets its display name.
 */
using CDNDeklaracje;

namespace Priteno.Core.Declarations.Lock.Models
{
	public static class DeclarationInfoForAdvancePaymentLock
	{
		public static readonly DeclarationInfo Cit8 = new DeclarationInfo(false, true,
			TypDeklarEnum.Cit8Advance, TypDeklarEnum.CitA8);

		public static readonly DeclarationInfo Pit4R = new DeclarationInfo(false, true, TypDeklarEnum.Pit4);
		public static readonly DeclarationInfo Pit8Ar = new DeclarationInfo(false, true, TypDeklarEnum.Pit8A);
		public static readonly DeclarationInfo Pit28 = new DeclarationInfo(false, true, TypDeklarEnum.Pit28Advance);

		/// <summary>
		/// Pit36Advance comes first, so this entry is named "PIT-36/PIT-36L" and counts as an owner
		/// declaration.
		/// </summary>
		public static readonly DeclarationInfo Pit36 = new DeclarationInfo(false, true,
			TypDeklarEnum.Pit36Advance, TypDeklarEnum.Pit36LAdvance, TypDeklarEnum.PitB, TypDeklarEnum.PitBL);
	}
}
