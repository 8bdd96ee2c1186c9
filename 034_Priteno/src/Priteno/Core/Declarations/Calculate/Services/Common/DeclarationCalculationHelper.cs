/*
 * Builds a declaration object in a fresh session from the application, fills its type, version,
 * year, month and, for owners, a Pracownik, runs OnLoadDoc and Policz on it, optionally sets
 * Zablokowana, saves, and wraps the outcome in a PritenoResult. Company calculations go through
 * the two private PrepareDeclarationAndCalculate overloads, which let exceptions escape so each
 * public wrapper can turn them into a Fail result with a message for its own kind of declaration.
 * Owner calculations run the same steps inline and afterwards ask the data helper whether the
 * declaration needs an individual bank account and whether the owner has one. Every message text
 * comes from the resource service.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using CDNDeklaracje;
using CDNPrac;
using Microsoft.Extensions.Logging;
using Priteno.Core.Abstractions;
using Priteno.Core.Declarations.Calculate.Resources;
using Priteno.Core.Declarations.Pit.Dto;
using Priteno.Results;

namespace Priteno.Core.Declarations.Calculate.Services.Common;

public class DeclarationCalculationHelper : IDeclarationCalculationHelper
{
    private readonly IPritenoApplication _pritenoApplication;
    private readonly ILogger<DeclarationCalculationHelper> _logger;
    /// <summary>
    /// Supplies the Info, Warn and Error message objects; the text of every result and the mapping
    /// from an exception to a message come from here.
    /// </summary>
    private readonly IDeclarationCalculationResourceService _resources;
    /// <summary>
    /// Answers the two bank-account questions asked after an owner's declaration has been saved.
    /// </summary>
    private readonly IDeclarationCalculationDataHelper _declarationCalculationDataHelper;

    public DeclarationCalculationHelper(
        IPritenoApplication pritenoApplication,
        ILogger<DeclarationCalculationHelper> logger,
        IDeclarationCalculationResourceService resources,
        IDeclarationCalculationDataHelper declarationCalculationDataHelper)
    {
        _pritenoApplication = pritenoApplication;
        _logger = logger;
        _resources = resources;
        _declarationCalculationDataHelper = declarationCalculationDataHelper;
    }

    public PritenoResult CalculateAdvancePaymentForCompany(
        int year,
        int month,
        TypDeklarEnum type,
        int version,
        bool lockAfterCalculation)
    {
        // Any exception from preparing, calculating or saving is caught and turned into Fail; Ok
        // is returned only when the whole sequence, including Save, completes.
        try
        {
            PrepareDeclarationAndCalculate(year, month, type, version, lockAfterCalculation);
        }
        catch (Exception e)
        {
            return PritenoResult.Fail(
                _resources.Error.AdvancePaymentUnexpectedException(e, type.GetDeclarationGroupName()));
        }

        return PritenoResult.Ok(_resources.Info.AdvancePaymentCalculated(type.GetDeclarationGroupName()));
    }

    /// <summary>
    /// Runs the same steps as CalculateAdvancePaymentForCompany; only the resource messages differ,
    /// using the TaxReturn texts.
    /// </summary>
    public PritenoResult CalculateTaxReturnForCompany(
        int year,
        int month,
        TypDeklarEnum type,
        int version,
        bool lockAfterCalculation)
    {
        try
        {
            PrepareDeclarationAndCalculate(year, month, type, version, lockAfterCalculation);
        }
        catch (Exception e)
        {
            return PritenoResult.Fail(
                _resources.Error.TaxReturnUnexpectedException(e, type.GetDeclarationGroupName()));
        }

        return PritenoResult.Ok(_resources.Info.TaxReturnCalculated(type.GetDeclarationGroupName()));
    }

    /// <summary>
    /// The caller's delegate replaces the standard field setup, so declarationName is passed in
    /// explicitly because there is no type to derive a group name from.
    /// </summary>
    public PritenoResult CalculateAdvancePaymentWithCustomPreparationForCompany(
        Action<IDeklaracja2> prepareDeclaration,
        string declarationName,
        bool lockAfterCalculation)
    {
        try
        {
            PrepareDeclarationAndCalculate(prepareDeclaration, lockAfterCalculation);
        }
        catch (Exception e)
        {
            return PritenoResult.Fail(
                _resources.Error.AdvancePaymentUnexpectedException(e, declarationName));
        }

        return PritenoResult.Ok(_resources.Info.AdvancePaymentCalculated(declarationName));
    }

    /// <summary>
    /// Same flow as the advance-payment variant with a custom delegate, reporting with the
    /// TaxReturn messages.
    /// </summary>
    public PritenoResult CalculateTaxReturnWithCustomPreparationForCompany(
        Action<IDeklaracja2> prepareDeclaration,
        string declarationName,
        bool lockAfterCalculation)
    {
        try
        {
            PrepareDeclarationAndCalculate(prepareDeclaration, lockAfterCalculation);
        }
        catch (Exception e)
        {
            return PritenoResult.Fail(
                _resources.Error.TaxReturnUnexpectedException(e, declarationName));
        }

        return PritenoResult.Ok(_resources.Info.TaxReturnCalculated(declarationName));
    }

    public async Task<PritenoResult> CalculateTaxReturnForOwner(
        IOwner owner,
        int year,
        int month,
        bool lockAfterCalculation,
        int? version = null)
    {
        // The session is disposed when the block exits, including on the early warning return and
        // on the catch path.
        using (var session = _pritenoApplication.CreateSession())
        {
            try
            {
                var declaration = session.CreateCollection<IDeklaracja2>().AddNew();
                _logger.LogDebug("Preparing tax return for owner {OwnerId} for calculation", owner.Id);
                // version overrides the owner's stored version only when given: null with
                // TaxReturnVersion 3 uses 3, while an explicit 2 uses 2 whatever the owner holds.
                PrepareDeclaration(
                    session,
                    declaration,
                    owner.TaxReturnType,
                    version ?? owner.TaxReturnVersion,
                    year,
                    month,
                    owner.Id);

                _logger.LogDebug("Calculating tax return for owner {OwnerId}", owner.Id);
                declaration.Policz();
                if (lockAfterCalculation)
                {
                    _logger.LogDebug("Locking calculated tax return for owner {OwnerId}", owner.Id);
                    declaration.Zablokowana = 1;
                }

                _logger.LogDebug("Saving session after tax return calculation for owner {OwnerId}", owner.Id);
                session.Save();

                // The bank-account check runs after Save, so a missing account yields Ok with a
                // warning while the calculated declaration is already saved; an exception here
                // still reaches the catch and returns Fail.
                if (_declarationCalculationDataHelper.DeclarationRequiresIndividualBankAccount(declaration, year))
                {
                    if (!await _declarationCalculationDataHelper.OwnerHasIndividualBankAccount(owner.Id))
                    {
                        return PritenoResult.Ok(_resources.Warn.OwnerDoesntHaveIndividualBankAccountForTaxReturn(
                            owner.Name));
                    }
                }
            }
            catch (Exception e)
            {
                return PritenoResult.Fail(
                    _resources.Error.TaxReturnUnexpectedExceptionForOwner(
                        e,
                        owner.TaxReturnType.GetDeclarationGroupName(),
                        owner.Name));
            }

            return PritenoResult.Ok();
        }
    }

    /// <summary>
    /// Income statements use the caller's type rather than the owner's stored one, and unlike the
    /// tax return path there is no locking option.
    /// </summary>
    public async Task<PritenoResult> CalculateIncomeStatementForOwner(
        IOwner owner,
        int year,
        int month,
        TypDeklarEnum type)
    {
        using (var session = _pritenoApplication.CreateSession())
        {
            try
            {
                var declaration = session.CreateCollection<IDeklaracja2>().AddNew();
                _logger.LogDebug("Preparing declaration for owner {OwnerId} for calculation", owner.Id);
                // The version is fixed at 1 for every income statement.
                PrepareDeclaration(session, declaration, type, 1, year, month, owner.Id);

                _logger.LogDebug("Calculating declaration for owner {OwnerId}", owner.Id);
                declaration.Policz();
                _logger.LogDebug("Saving session after declaration calculation for owner {OwnerId}", owner.Id);
                session.Save();

                if (_declarationCalculationDataHelper.DeclarationRequiresIndividualBankAccount(declaration, year))
                {
                    if (!await _declarationCalculationDataHelper.OwnerHasIndividualBankAccount(owner.Id))
                    {
                        return PritenoResult.Ok(_resources.Warn.OwnerDoesntHaveIndividualBankAccountForAdvancePayment(
                            owner.Name));
                    }
                }
            }
            catch (Exception e)
            {
                // The base failure uses the advance-payment message for the given type; the
                // income-statement message is added with With only when the resource returns a
                // non-null value, otherwise the base result is returned alone.
                var result = PritenoResult.Fail(_resources.Error.AdvancePaymentUnexpectedExceptionForOwner(
                    e,
                    type.GetDeclarationGroupName(),
                    owner.Name));

                return _resources.Error.IncomeStatementUnexpectedException(e, owner.Name) is { } error
                    ? result.With(error)
                    : result;
            }

            return PritenoResult.Ok();
        }
    }

    /// <summary>
    /// Has no catch, so exceptions propagate to the public company wrappers; the using still
    /// disposes the session before the exception leaves.
    /// </summary>
    private void PrepareDeclarationAndCalculate(
        int year,
        int month,
        TypDeklarEnum type,
        int version,
        bool lockAfterCalculation)
    {
        using (var session = _pritenoApplication.CreateSession())
        {
            var declaration = session.CreateCollection<IDeklaracja2>().AddNew();
            _logger.LogTrace("Preparing declaration for company");
            // The company overload of PrepareDeclaration leaves Pracownik unset.
            PrepareDeclaration(declaration, type, version, year, month);

            _logger.LogTrace("Calculating declaration for company");
            declaration.Policz();
            // Zablokowana is set after Policz and before Save, so the locked state is part of what
            // gets saved.
            if (lockAfterCalculation)
            {
                _logger.LogTrace("Locking calculated declaration for company");
                declaration.Zablokowana = 1;
            }

            _logger.LogTrace("Saving session after calculation for company");
            session.Save();
        }
    }

    private void PrepareDeclarationAndCalculate(
        Action<IDeklaracja2> prepareDeclaration,
        bool lockAfterCalculation)
    {
        using (var session = _pritenoApplication.CreateSession())
        {
            var declaration = session.CreateCollection<IDeklaracja2>().AddNew();
            _logger.LogTrace("Preparing declaration for company for calculation in a custom way");
            // The delegate receives the new, empty declaration and must set whatever Policz needs;
            // nothing else is filled in beforehand.
            prepareDeclaration(declaration);

            _logger.LogTrace("Calculating tax return for company");
            declaration.Policz();
            if (lockAfterCalculation)
            {
                _logger.LogTrace("Locking calculated tax return for company");
                declaration.Zablokowana = 1;
            }

            _logger.LogTrace("Saving session after tax return calculation for company");
            session.Save();
        }
    }

    /// <summary>
    /// Assigns all fields before executeJS so the OnLoadDoc script runs against a declaration that
    /// already has its type, version, period and Pracownik.
    /// </summary>
    private static void PrepareDeclaration(
        IPritenoSession session,
        IDeklaracja2 declaration,
        TypDeklarEnum type,
        int version,
        int year,
        int month,
        int ownerId)
    {
        declaration.TypDeklar = type;
        declaration.Wersja = version;
        declaration.Rok = year;
        declaration.Miesiac = month;
        // Pracownik is created from ownerId through the same session that owns the declaration.
        declaration.Pracownik = session.CreateObject<Pracownik>(ownerId);
        declaration.executeJS("OnLoadDoc");
    }

    /// <summary>
    /// Same as the owner overload without the Pracownik assignment, so it needs no session.
    /// </summary>
    private static void PrepareDeclaration(
        IDeklaracja2 declaration,
        TypDeklarEnum type,
        int version,
        int year,
        int month)
    {
        declaration.TypDeklar = type;
        declaration.Wersja = version;
        declaration.Rok = year;
        declaration.Miesiac = month;
        declaration.executeJS("OnLoadDoc");
    }
}
