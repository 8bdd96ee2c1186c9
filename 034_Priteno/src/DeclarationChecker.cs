/*
 * Validates a declaration by running four fixed checks, then whatever checks the executor
 * supplies, and merging every result into one PritenoResult through MergeAllOk. Each check is a
 * parameterless delegate, so none runs until MergeAllOk reads the combined sequence. The fixed
 * checks read only TypDeklar, Zablokowana, Rok, Miesiac and EDekl_StatusPrzetwarzania. When one
 * fails, it takes its message from the injected DeclarationMessageFactory.
 */
using Declarations.Calculate.Checks;
using Declarations.Calculate.Execution;
using Priteno.Results;
using CDNDeklaracje;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Priteno.Results.Abstraction;

namespace Priteno.Core.Declarations.Edeclaration.Checkers;

/// <summary>
/// The preliminary declaration validator checker.
/// </summary>
internal class DeclarationChecker
    : IDeclarationCheck
{
    /// <summary>
    /// Supplies the message carried by each failing base check; the checks never build message text
    /// themselves.
    /// </summary>
    private readonly DeclarationMessageFactory messageFactory;

    public DeclarationChecker(DeclarationMessageFactory messageFactory)
    {
        #region Block 0
        this.messageFactory = messageFactory;

        #endregion
    }

    /// <inheritdoc />
    public Priteno.Results.PritenoResult Check(
        IDeclarationExecutor executor,
        IDeklaracja2 declaration)
    {
        #region Block 0
        // The base checks come first in the concatenation, so their results precede the
        // executor's. Select invokes each delegate only as MergeAllOk reads the sequence.
        return Priteno.Results.PritenoResult.MergeAllOk(
            this.CreateBaseChecks(declaration)
                .Concat(
                    executor.GetChecks(
                        declaration))
                .Select(
                    check => check()));

        #endregion
    }

    /// <summary>
    /// Check if declaration can be send to ZUS.
    /// </summary>
    /// <param name="declaration">Declaration to check.</param>
    /// <returns>Array of funcs check.</returns>
    private System.Func<Priteno.Results.PritenoResult>[] CreateBaseChecks(
        IDeklaracja2 declaration)
    {
        #region Block 0
        // The array order is the order the base checks run: lock state, VAT7 period, then the two
        // processing-status checks.
        return new System.Func<Priteno.Results.PritenoResult>[]
        {
            () => this.CheckLocked(declaration),
            () => this.CheckJpkRequiresEdeclaration(declaration),
            () => this.CheckStatusNotSet(declaration),
            () => this.CheckAlreadyProcessed(declaration)
        };

        #endregion
    }

    private Priteno.Results.PritenoResult CheckLocked(
        CDNDeklaracje.IDeklaracja2 declaration)
    {
        #region Block 0
        // Passes when TypDeklar is ZUS_IWA, whatever Zablokowana holds, or when Zablokowana is any
        // nonzero value. Only a non-ZUS_IWA declaration with Zablokowana equal to 0 fails, with
        // the unlock error.
        if (declaration.TypDeklar ==
            CDNDeklaracje.TypDeklarEnum.ZUS_IWA ||
                declaration.Zablokowana != 0)
        {
            #region Block 1
            return Priteno.Results.PritenoResult.Ok(
                System.Array.Empty<Priteno.Results.Messages.Abstraction.IPritenoResultMessage>());

            #endregion
        }

        return Priteno.Results.PritenoResult.Fail(
            new Priteno.Results.Messages.Abstraction.IPritenoResultMessage[]
            {
                this.messageFactory.CreateUnlockError(
                    declaration)
            });

        #endregion
    }

    private Priteno.Results.PritenoResult CheckJpkRequiresEdeclaration(
        CDNDeklaracje.IDeklaracja2 declaration)
    {
        #region Block 0
        // Rok*100+Miesiac turns a period into one comparable integer. Rok 2020 with Miesiac 9
        // gives 202009, which is below 202010, so it passes; Miesiac 10 gives 202010 and fails.
        // Any type other than VAT7 passes whatever its period.
        if (declaration.TypDeklar !=
            CDNDeklaracje.TypDeklarEnum.VAT7 ||
                ((declaration.Rok * 100) +
                    declaration.Miesiac) < 202010)
        {
            #region Block 1
            return Priteno.Results.PritenoResult.Ok(
                System.Array.Empty<Priteno.Results.Messages.Abstraction.IPritenoResultMessage>());

            #endregion
        }

        return Priteno.Results.PritenoResult.Fail(
            new Priteno.Results.Messages.Abstraction.IPritenoResultMessage[]
            {
                this.messageFactory.
                    CreateUseEdeclarationError(
                        declaration)
            });

        #endregion
    }

    private Priteno.Results.PritenoResult CheckStatusNotSet(
        CDNDeklaracje.IDeklaracja2 declaration)
    {
        #region Block 0
        // Fails only when the status equals NieDotyczy. Every other status, including
        // Przetworzona, passes here and is left to CheckAlreadyProcessed.
        if (declaration.EDekl_StatusPrzetwarzania !=
            CDNDeklaracje.StatusEDeklaracji.NieDotyczy)
        {
            #region Block 1
            return Priteno.Results.PritenoResult
                .Ok(
                    System.Array.Empty<Priteno.Results.Messages.Abstraction.IPritenoResultMessage>());

            #endregion
        }

        return Priteno.Results.PritenoResult.Fail(
            new Priteno.Results.Messages.Abstraction.IPritenoResultMessage[]
            {
                this.messageFactory.CreateInapplicableError(
                    declaration)
            });

        #endregion
    }

    private Priteno.Results.PritenoResult CheckAlreadyProcessed(
        CDNDeklaracje.IDeklaracja2 declaration)
    {
        #region Block 0
        // Fails only when the status equals Przetworzona, and the Fail result carries the
        // processed warning from the message factory.
        if (declaration.EDekl_StatusPrzetwarzania !=
            CDNDeklaracje.StatusEDeklaracji.Przetworzona)
        {
            #region Block 1
            return Priteno.Results.PritenoResult.Ok(
                System.Array.Empty<Priteno.Results.Messages.Abstraction.IPritenoResultMessage>());

            #endregion
        }

        return Priteno.Results.PritenoResult.Fail(
            new Priteno.Results.Messages.Abstraction.IPritenoResultMessage[]
            {
                this.messageFactory.CreateProcessedWarning(
                    declaration)
            });

        #endregion
    }
}
