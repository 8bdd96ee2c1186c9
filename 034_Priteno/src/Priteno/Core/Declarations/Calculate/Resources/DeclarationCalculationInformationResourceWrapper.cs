/*
 * Builds the informational messages reported after declaration calculations, each wrapped in an
 * InformationDto. The class holds no state, so each method only fills a resource template from its
 * arguments. The employee and owner tax-return messages turn a TypDeklarEnum into a group name
 * through GetDeclarationGroupName before formatting. The Dra and JpkV7 messages pass their
 * template through without any formatting.
 */
using Priteno.Core.Abstractions.Extensions;
using Priteno.Results.Messages;
using CDNDeklaracje;

namespace Priteno.Core.Declarations.Calculate.Resources
{
    /// <summary>
    /// With no fields, one instance can serve every caller; the resource service creates a single
    /// one.
    /// </summary>
    public class DeclarationCalculationInformationResourceWrapper
    {

        #region Advance Payment

        public InformationDto AdvancePaymentCalculated(string declarationName)
        {
            return new InformationDto(DeclarationCalculationInformationResources.AdvancePaymentCalculated.FormatNamed(declarationName));
        }

        /// <summary>
        /// Takes the owner name as well as the declaration name, in that order, matching the
        /// template's arguments.
        /// </summary>
        public InformationDto AdvancePaymentForOwnerCalculated(string declarationName, string ownerFullName)
        {
            return new InformationDto(DeclarationCalculationInformationResources.AdvancePaymentForOwnerCalculated.FormatNamed(declarationName, ownerFullName));
        }

        public InformationDto IncomeStatementCalculated(string ownerFullName)
        {
            return new InformationDto(DeclarationCalculationInformationResources.IncomeStatementCalculated.FormatNamed(ownerFullName));
        }

        public InformationDto IncomeStatementUpdated(string ownerFullName)
        {
            return new InformationDto(DeclarationCalculationInformationResources.IncomeStatementUpdated.FormatNamed(ownerFullName));
        }

        #endregion

        #region TaxReturn

        public InformationDto TaxReturnCalculated(string declarationName)
        {
            return new InformationDto(DeclarationCalculationInformationResources.TaxReturnCalculated.FormatNamed(declarationName));
        }

        /// <summary>
        /// The template receives the group name derived from the enum, not the enum value itself.
        /// </summary>
        public InformationDto TaxReturnForEmployeeCalculated(TypDeklarEnum declarationType, string employeeFullName)
        {
            return new InformationDto(DeclarationCalculationInformationResources.TaxReturnForEmployeeCalculated.FormatNamed(declarationType.GetDeclarationGroupName(), employeeFullName));
        }

        /// <summary>
        /// Same shape as the employee variant, but with the owner template; both convert the type
        /// to its group name first.
        /// </summary>
        public InformationDto TaxReturnForOwnerCalculated(TypDeklarEnum declarationType, string ownerFullName)
        {
            return new InformationDto(DeclarationCalculationInformationResources.TaxReturnForOwnerCalculatd.FormatNamed(declarationType.GetDeclarationGroupName(), ownerFullName));
        }

        public InformationDto TaxReturnDraCalculated()
        {
            // The resource text is used as is with no arguments, so any placeholder in it would
            // stay unfilled.
            return new InformationDto(DeclarationCalculationInformationResources.TaxReturnOfTypeDraCalculated);
        }

        public InformationDto TaxReturnJpkV7Calculated()
        {
            // Like the Dra message, passed through unformatted.
            return new InformationDto(DeclarationCalculationInformationResources.TaxReturnOfTypeJpkV7Calculated);
        }

        #endregion

    }
}
