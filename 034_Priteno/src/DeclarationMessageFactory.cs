using Declarations.Calculate.Validation;
using CDNDeklaracje;
using Priteno.Core.Declarations;
using Priteno.Core.Declarations.Edeclaration.Checkers.Resources;
using Priteno.Results.Messages;
using SmartFormat;

namespace Priteno.Core.Declarations.Edeclaration.Checkers;

/// <summary>
/// The edeclaration validation checker messages producer.
/// </summary>
internal class DeclarationMessageFactory
{
    private readonly IDeclarationMessages declarationMessages;

    private readonly SmartFormat.SmartFormatter formatter;

    /// <summary>
    /// Both dependencies are used per message: declarationMessages picks a default, employee or
    /// owner text for a whole declaration, and formatter fills the declaration group name into the
    /// default text for the ForType variants.
    /// </summary>
    public DeclarationMessageFactory(
        IDeclarationMessages declarationMessages,
        SmartFormat.SmartFormatter formatter)
    {
        #region Block 0
        this.declarationMessages = declarationMessages;

        this.formatter = formatter;

        #endregion
    }

    /// <summary>
    /// Gets the message about attempt to unblock blocked declaration.
    /// </summary>
    /// <param name="declaration">The declaration.</param>
    /// <returns>The error message.</returns>
    public Priteno.Results.Messages.ErrorDto CreateUnlockError(
        CDNDeklaracje.IDeklaracja2 declaration)
    {
        #region Block 0
        // Three resource texts are passed in so the builder can choose among the default, employee
        // and owner variants. They are looked up in resourceCulture, which falls back to the
        // current UI culture when it is null.
        return this.declarationMessages.BuildError(
            declaration,
            EdeclarationCheckerResources
                .DeclarationUnlockDefaultError,
            EdeclarationCheckerResources
                .DeclarationUnlockEmployeeError,
            EdeclarationCheckerResources
                .DeclarationUnlockOwnerError);

        #endregion
    }

    /// <summary>
    /// Gets the message about attempt to unblock blocked declaration.
    /// </summary>
    /// <param name="declarationType">The declaration type.</param>
    /// <returns>The error message.</returns>
    public Priteno.Results.Messages.ErrorDto CreateUnlockErrorForType(
        CDNDeklaracje.TypDeklarEnum declarationType)
    {
        #region Block 0
        // This takes a type instead of a declaration, so only the default text is possible.
        // SmartFormat substitutes the group name as the first format argument.
        return new Priteno.Results.Messages.ErrorDto(
            this.formatter.Format(
                EdeclarationCheckerResources
                    .DeclarationUnlockDefaultError,
                DeclarationNamesExtension
                    .GetDeclarationGroupName(
                        declarationType)));

        #endregion
    }

    /// <summary>
    /// Gets the message about an attempt to remove declaration from disabled declarations list.
    /// </summary>
    /// <param name="declaration">The declaration.</param>
    /// <returns>The error message about an attempt to remove the blocked declaration from Declarations list.</returns>
    public Priteno.Results.Messages.ErrorDto CreateInapplicableError(
        CDNDeklaracje.IDeklaracja2 declaration)
    {
        #region Block 0
        // A declaration whose e-declaration status is NieDotyczy gets this error from the
        // preliminary checker.
        return this.declarationMessages.BuildError(
            declaration,
            EdeclarationCheckerResources
                .DeclarationInapplicableDefaultError,
            EdeclarationCheckerResources
                .DeclarationInapplicableEmployeeError,
            EdeclarationCheckerResources
                .DeclarationInapplicableOwnerError);

        #endregion
    }

    /// <summary>
    /// Gets the message about attempt to send declaration which was assigned with reference number.
    /// </summary>
    /// <param name="declaration">The declaration.</param>
    /// <returns>The warning message.</returns>
    public Priteno.Results.Messages.WarningDto CreateProcessedWarning(
        CDNDeklaracje.IDeklaracja2 declaration)
    {
        #region Block 0
        // This is a warning, not an error, so the caller can report a declaration that was already
        // processed without treating it as a hard failure.
        return this.declarationMessages.BuildWarning(
            declaration,
            EdeclarationCheckerResources
                .DeclarationProcessedDefaultWarn,
            EdeclarationCheckerResources
                .DeclarationProcessedEmployeeWarn,
            EdeclarationCheckerResources
                .DeclarationProcessedOwnerWarn);

        #endregion
    }

    /// <summary>
    /// Gets the message about attempt to send declaration which was assigned with reference number.
    /// </summary>
    /// <param name="declarationType">The declaration type.</param>
    /// <returns>The warning message.</returns>
    public Priteno.Results.Messages.WarningDto CreateProcessedWarningForType(
        CDNDeklaracje.TypDeklarEnum declarationType)
    {
        #region Block 0
        return new Priteno.Results.Messages.WarningDto(
            this.formatter.Format(
                EdeclarationCheckerResources
                    .DeclarationProcessedDefaultWarn,
                DeclarationNamesExtension
                    .GetDeclarationGroupName(
                        declarationType)));

        #endregion
    }

    /// <summary>
    /// Gets the message about attempt to send declaration which is still being processed.
    /// </summary>
    /// <param name="declaration">The declaration.</param>
    /// <returns>The warning message.</returns>
    public Priteno.Results.Messages.WarningDto CreateProcessingWarning(
        CDNDeklaracje.IDeklaracja2 declaration)
    {
        #region Block 0
        // This is the counterpart of the processed warning for a declaration that is still in
        // processing. It uses the same three-variant choice.
        return
            this.declarationMessages.BuildWarning(
                declaration,
                EdeclarationCheckerResources
                    .DeclarationProcessingDefaultWarn,
                EdeclarationCheckerResources
                    .DeclarationProcessingEmployeeWarn,
                EdeclarationCheckerResources
                    .DeclarationProcessingOwnerWarn);

        #endregion
    }

    /// <summary>
    /// Gets the information that the declaration has already been sent.
    /// </summary>
    /// <param name="declaration">The declaration.</param>
    /// <returns>The information message.</returns>
    public Priteno.Results.Messages.InformationDto CreateSentInformation(
        CDNDeklaracje.IDeklaracja2 declaration)
    {
        #region Block 0
        // Unlike the other declaration-based builders, this one always uses the single default
        // text. It formats with the group name taken from the declaration itself rather than going
        // through declarationMessages.
        return new Priteno.Results.Messages.InformationDto(
            this.formatter.Format(
                EdeclarationCheckerResources
                    .DeclarationHasBeenSentInfo,
                DeclarationNamesExtension
                    .GetDeclarationGroupName(
                        declaration)));

        #endregion
    }

    /// <summary>
    /// Gets the message about attempt to check/sign declaration which was not sent to ZUS
    /// </summary>
    /// <param name="declaration">The declaration.</param>
    /// <returns>The error message.</returns>
    public Priteno.Results.Messages.ErrorDto CreateUnsentError(
        CDNDeklaracje.IDeklaracja2 declaration)
    {
        #region Block 0
        return this.declarationMessages.BuildError(
            declaration,
            EdeclarationCheckerResources
                .DeclarationUnsentDefaultError,
            EdeclarationCheckerResources
                .DeclarationUnsentEmployeeError,
            EdeclarationCheckerResources
                .DeclarationUnsentOwnerError);

        #endregion
    }

    /// <summary>
    /// Gets the error message about attempt to check/sign declaration which was not sent to ZUS with
    /// general message
    /// </summary>
    /// <param name="declarationType">The declaration type.</param>
    /// <returns>The error message.</returns>
    public Priteno.Results.Messages.ErrorDto CreateUnsentErrorForType(
        CDNDeklaracje.TypDeklarEnum declarationType)
    {
        #region Block 0
        return new Priteno.Results.Messages.ErrorDto(
            this.formatter.Format(
                EdeclarationCheckerResources
                    .DeclarationUnsentDefaultError,
                DeclarationNamesExtension
                    .GetDeclarationGroupName(
                        declarationType)));

        #endregion
    }

    /// <summary>
    /// Gets the message about attempt to send JPK via manual ways.
    /// </summary>
    /// <param name="declaration">The declaration.</param>
    /// <returns>The Error message.</returns>
    public Priteno.Results.Messages.ErrorDto CreateUseEdeclarationError(
        CDNDeklaracje.IDeklaracja2 declaration)
    {
        #region Block 0
        // This delegates to the type-based variant, so the text never depends on whether the
        // declaration is an employee or owner one.
        return this.CreateUseEdeclarationErrorForType(
            declaration.TypDeklar);

        #endregion
    }

    /// <summary>
    /// Gets the message about attempt to send JPK via manual ways.
    /// </summary>
    /// <param name="declarationType">The declaration type.</param>
    /// <returns>The Error message.</returns>
    public Priteno.Results.Messages.ErrorDto CreateUseEdeclarationErrorForType(
        CDNDeklaracje.TypDeklarEnum declarationType)
    {
        #region Block 0
        return new Priteno.Results.Messages.ErrorDto(
            this.formatter.Format(
                EdeclarationCheckerResources
                    .UseEdeclarationForJpkError,
                DeclarationNamesExtension
                    .GetDeclarationGroupName(
                        declarationType)));

        #endregion
    }

    /// <summary>
    /// Gets error message about JPK is not calculated.
    /// </summary>
    /// <returns>The error message.</returns>
    public Priteno.Results.Messages.ErrorDto CreateJpkNotCalculatedError()
    {
        #region Block 0
        // This resource has no placeholders and is used as is, without the formatter.
        return new Priteno.Results.Messages.ErrorDto(
            EdeclarationCheckerResources
                .JpkNoCalculatedError);

        #endregion
    }

    /// <summary>
    /// Gets the error message if JPK was alredy send.
    /// </summary>
    /// <returns>The error message.</returns>
    public Priteno.Results.Messages.ErrorDto CreateJpkAlreadySentError()
    {
        #region Block 0
        return new Priteno.Results.Messages.ErrorDto(
            EdeclarationCheckerResources
                .JpkAlreadySend);

        #endregion
    }

    /// <summary>
    /// Gets the error message if JPK is already merged.
    /// </summary>
    /// <returns>The error message.</returns>
    public Priteno.Results.Messages.ErrorDto CreateJpkAlreadyMergedError()
    {
        #region Block 0
        return new Priteno.Results.Messages.ErrorDto(
            EdeclarationCheckerResources
                .JpkAlreadyMerged);

        #endregion
    }
}
