/*
 * Maps declaration type values to the group label used for that kind of return, so related or
 * older variants share one label: Cit, Cit8 and RozliczenieCIT all yield "CIT-8". The constants
 * below are the only labels the switch returns for listed members. Any member the switch does not
 * list falls back to its own enum name. The IDeklaracja2 overload reads the declaration's
 * TypDeklar and hands it to the enum overload, so both give the same result for the same type.
 */
namespace Priteno.Core.Declarations
{
    public static class DeclarationNamesExtension
    {
        /// <summary>
        /// Several enum members map onto each of these constants, so their number is smaller than
        /// the number of mapped members.
        /// </summary>
        public const string Cit8 = "CIT-8";
        public const string Dra = "ZUS DRA";
        public const string JpkV7 = "JPK_V7";
        public const string Pit4R = "PIT-4R";
        public const string Pit8Ar = "PIT-8AR";
        public const string Pit11 = "PIT-11";
        public const string Pit28 = "PIT-28";
        public const string Pit36 = "PIT-36";
        public const string Pit36L = "PIT-36L";
        public const string Vat8 = "VAT-8";
        public const string Vat9M = "VAT-9M";
        public const string Vat27 = "VAT-27";
        public const string VatUe = "VAT-UE";
        public const string VatUek = "VAT-UEK";
        public const string Pit37 = "PIT-37";
        public const string Cit8E = "CIT-8E";
        public const string Cit10Z = "CIT-10Z";
        public const string Ift2 = "IFT-2";
        public const string Ift2R = "IFT-2R";

        /// <summary>
        /// Pure lookup with no state; each case returns at once, so the order of the cases does not
        /// matter.
        /// </summary>
        public static string GetDeclarationGroupName(this CDNDeklaracje.TypDeklarEnum declarationType)
        {
            switch (declarationType)
            {
                case CDNDeklaracje.TypDeklarEnum.Cit:
                    return Cit8;
                case CDNDeklaracje.TypDeklarEnum.Cit8:
                    return Cit8;
                case CDNDeklaracje.TypDeklarEnum.RozliczenieCIT:
                    return Cit8;
                case CDNDeklaracje.TypDeklarEnum.Dra:
                    return Dra;
                case CDNDeklaracje.TypDeklarEnum.Jpk_V7:
                    return JpkV7;
                case CDNDeklaracje.TypDeklarEnum.Pit4R:
                    return Pit4R;
                // Pit4 is folded into the PIT-4R group, and Pit8 into PIT-8AR just below.
                case CDNDeklaracje.TypDeklarEnum.Pit4:
                    return Pit4R;
                case CDNDeklaracje.TypDeklarEnum.Pit8AR:
                    return Pit8Ar;
                case CDNDeklaracje.TypDeklarEnum.Pit8:
                    return Pit8Ar;
                case CDNDeklaracje.TypDeklarEnum.Pit11:
                    return Pit11;
                case CDNDeklaracje.TypDeklarEnum.Pit28:
                    return Pit28;
                // Pit8B is grouped under PIT-28, not under a PIT-8 label.
                case CDNDeklaracje.TypDeklarEnum.Pit8B:
                    return Pit28;
                // RIW2, Pit, Pit36 and PIT36_Import all share the PIT-36 label.
                case CDNDeklaracje.TypDeklarEnum.RIW2:
                    return Pit36;
                case CDNDeklaracje.TypDeklarEnum.Pit:
                    return Pit36;
                case CDNDeklaracje.TypDeklarEnum.Pit36:
                    return Pit36;
                case CDNDeklaracje.TypDeklarEnum.PIT36_Import:
                    return Pit36;
                // RiW3, PIT36L_Old, Pit36L and PIT36L_Import all share the PIT-36L label.
                case CDNDeklaracje.TypDeklarEnum.RiW3:
                    return Pit36L;
                case CDNDeklaracje.TypDeklarEnum.PIT36L_Old:
                    return Pit36L;
                case CDNDeklaracje.TypDeklarEnum.Pit36L:
                    return Pit36L;
                case CDNDeklaracje.TypDeklarEnum.PIT36L_Import:
                    return Pit36L;
                case CDNDeklaracje.TypDeklarEnum.Vat_8:
                    return Vat8;
                case CDNDeklaracje.TypDeklarEnum.Vat_9M:
                    return Vat9M;
                case CDNDeklaracje.TypDeklarEnum.Vat27:
                    return Vat27;
                case CDNDeklaracje.TypDeklarEnum.VAT_UE:
                    return VatUe;
                case CDNDeklaracje.TypDeklarEnum.VAT_UEK:
                    return VatUek;
                case CDNDeklaracje.TypDeklarEnum.pit37:
                    return Pit37;
                // EuCit8 maps to CIT-8E, which is a separate group from CIT-8.
                case CDNDeklaracje.TypDeklarEnum.EuCit8:
                    return Cit8E;
                case CDNDeklaracje.TypDeklarEnum.Cit10Z:
                    return Cit10Z;
                case CDNDeklaracje.TypDeklarEnum.Ift_2:
                    return Ift2;
                case CDNDeklaracje.TypDeklarEnum.Ift_2R:
                    return Ift2R;
                // An unlisted member yields its enum name, or its number if the value has no named
                // member, so the result is never null.
                default:
                    return declarationType.ToString();
            }
        }

        /// <summary>
        /// Being an extension method, it runs on a null declaration too, and then reading TypDeklar
        /// throws NullReferenceException.
        /// </summary>
        public static string GetDeclarationGroupName(this CDNDeklaracje.IDeklaracja2 declaration)
        {
            return declaration.TypDeklar.GetDeclarationGroupName();
        }
    }
}
