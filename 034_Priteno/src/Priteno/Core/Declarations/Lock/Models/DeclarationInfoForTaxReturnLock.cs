/*
 * Defines the tax-return declaration kinds, and none of them is an advance payment. The CIT-8 and
 * PIT entries pass true for annual. The DRA, JPK and VAT entries pass false.
 */
using CDNDeklaracje;

namespace Priteno.Core.Declarations.Lock.Models
{
	public static class DeclarationInfoForTaxReturnLock
	{
		public static readonly DeclarationInfo Cit8 = new DeclarationInfo(true, false, TypDeklarEnum.Cit8);
		public static readonly DeclarationInfo Dra = new DeclarationInfo(false, false, TypDeklarEnum.Zdra);
		public static readonly DeclarationInfo JpkV7 = new DeclarationInfo(false, false, TypDeklarEnum.JpkV7M);
		public static readonly DeclarationInfo Pit4R = new DeclarationInfo(true, false, TypDeklarEnum.Pit4R);
		public static readonly DeclarationInfo Pit8Ar = new DeclarationInfo(true, false, TypDeklarEnum.Pit8Ar);
		public static readonly DeclarationInfo Pit11 = new DeclarationInfo(true, false, TypDeklarEnum.Pit11);
		/// <summary>
		/// This Pit28 entry and the Pit36 entry below are the tax-return kinds that
		/// DeclarationInfo.IsOwnerDeclaration recognises.
		/// </summary>
		public static readonly DeclarationInfo Pit28 = new DeclarationInfo(true, false, TypDeklarEnum.Pit28);
		/// <summary>
		/// Pit36 is listed before Pit36L, and that order gives the display name "PIT-36/PIT-36L".
		/// </summary>
		public static readonly DeclarationInfo Pit36 = new DeclarationInfo(true, false,
			TypDeklarEnum.Pit36, TypDeklarEnum.Pit36L);

		/// <summary>
		/// Each VAT entry covers exactly one type, so its name is that type's group name.
		/// </summary>
		public static readonly DeclarationInfo Vat8 = new DeclarationInfo(false, false, TypDeklarEnum.Vat8);
		public static readonly DeclarationInfo Vat9M = new DeclarationInfo(false, false, TypDeklarEnum.Vat9M);
		public static readonly DeclarationInfo Vat27 = new DeclarationInfo(false, false, TypDeklarEnum.Vat27);
		public static readonly DeclarationInfo VatUe = new DeclarationInfo(false, false, TypDeklarEnum.VatUe);
		public static readonly DeclarationInfo VatUek = new DeclarationInfo(false, false, TypDeklarEnum.VatUeK);
	}
}
