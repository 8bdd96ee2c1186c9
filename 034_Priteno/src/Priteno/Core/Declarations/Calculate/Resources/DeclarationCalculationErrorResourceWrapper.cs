/*
 * Builds the user-facing error messages for declaration calculation as ErrorDto objects, each
 * filling one resource template with names, month and year values or the company database name.
 * Most public methods format a single template directly. The exception methods go through two
 * private helpers that first try a friendly COM message and otherwise fall back to the exception's
 * type name. In both cases a null ownerFullName selects the company-level template and a non-null
 * one the per-owner template. The database name given to the constructor is the only shared state,
 * and the logger is written to only when an exception yields no friendly COM text.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Extensions.Logging;
using Priteno.Core.Abstractions.Extensions;
using Priteno.Core.Abstractions;
using Priteno.Results.Messages;

namespace Priteno.Core.Declarations.Calculate.Resources
{
    public class DeclarationCalculationErrorResourceWrapper
    {
        /// <summary>
        /// Fixed at construction; it is the only argument for the templates that take nothing per
        /// call: operator permission and the three quarterly-settlement messages.
        /// </summary>
        private readonly string _companyDatabaseName;
        /// <summary>
        /// Used only to debug-log exceptions that produce no friendly COM message.
        /// </summary>
        private readonly ILogger _logger;

        public DeclarationCalculationErrorResourceWrapper(string companyDatabaseName, ILogger logger)
        {
            _companyDatabaseName = companyDatabaseName;
            _logger = logger;
        }

        #region Shared

        /// <summary>
        /// Start and end are passed as separate month and year values, start first, so a range from
        /// 1/2020 to 12/2021 reaches the template as 1, 2020, 12, 2021.
        /// </summary>
        public ErrorDto AdvancePaymentFormValidInPeriod(string declarationName, string ownerFullName, int monthStart, int yearStart, int monthEnd, int yearEnd)
        {
            return new ErrorDto(DeclarationCalculationErrorResources.AdvancePaymentFormValidInPeriod
                .FormatNamed(declarationName, ownerFullName, monthStart, yearStart, monthEnd, yearEnd));
        }

        public ErrorDto AdvancePaymentSharesNotDefinedForOwner(string declarationName, string ownerFullName)
        {
            return new ErrorDto(DeclarationCalculationErrorResources.AdvancePaymentSharesNotDefinedForOwner.FormatNamed(declarationName, ownerFullName));
        }

        public ErrorDto AdvancePaymentTaxOfficeNotDefinedForOwner(string declarationName, string ownerFullName)
        {
            return new ErrorDto(DeclarationCalculationErrorResources.AdvancePaymentTaxOfficeNotDefinedForOwner.FormatNamed(declarationName, ownerFullName));
        }

        /// <summary>
        /// Passes no owner name, so the helper picks the company-level templates.
        /// </summary>
        public ErrorDto AdvancePaymentUnexpectedException(Exception exception, string declarationName)
        {
            return AdvancePaymentUnexpectedComException(exception, declarationName);
        }

        /// <summary>
        /// A null ownerFullName here gives the same result as the overload without an owner,
        /// because the helper branches only on null.
        /// </summary>
        public ErrorDto AdvancePaymentUnexpectedExceptionForOwner(Exception exception, string declarationName, string ownerFullName)
        {
            return AdvancePaymentUnexpectedComException(exception, declarationName, ownerFullName);
        }

        /// <summary>
        /// Unlike the advance-payment path, only a COMException yields a message, and it uses the
        /// raw Message. Any other exception returns null and is not logged, so callers must handle
        /// a null result.
        /// </summary>
        public ErrorDto IncomeStatementUnexpectedException(Exception exception, string ownerFullName)
        {
            return exception is COMException comException 
                ? new ErrorDto(DeclarationCalculationErrorResources.IncomeStatementComException.FormatNamed(ownerFullName, comException.Message))
                : null;
        }

        /// <summary>
        /// A null from GetComUserFriendlyMessage means no friendly text is available. Each branch
        /// then checks ownerFullName to pick the general or per-owner template. For example, a
        /// non-COM failure for an owner produces the per-owner unexpected template with the
        /// exception's type name.
        /// </summary>
        private ErrorDto AdvancePaymentUnexpectedComException(Exception exception, string declarationName, string ownerFullName = null)
        {
            var comMessage = exception.GetComUserFriendlyMessage();

            if (comMessage != null)
            {
                return new ErrorDto(ownerFullName == null
                    ? DeclarationCalculationErrorResources.AdvancePaymentComException.FormatNamed(declarationName, comMessage)
                    : DeclarationCalculationErrorResources.AdvancePaymentComExceptionForOwner.FormatNamed(declarationName, ownerFullName, comMessage)
                );
            }

            // Logged only on this fallback path, because the user then sees just the type name and
            // the exception's details would otherwise be lost.
            _logger.LogDebug(exception, "Caught exception from COM object");

            // GetType().Name is the short type name without namespace, for example
            // "InvalidOperationException".
            return new ErrorDto(ownerFullName == null
                ? DeclarationCalculationErrorResources.AdvancePaymentUnexpectedException.FormatNamed(declarationName, exception.GetType().Name)
                : DeclarationCalculationErrorResources.AdvancePaymentUnexpectedExceptionForOwner.FormatNamed(declarationName, ownerFullName, exception.GetType().Name)
            );
        }

        /// <summary>
        /// The parameters arrive as year then month, but the template receives month then year. The
        /// IncomeStatement counterpart declares month first, so callers must match each method's
        /// own order.
        /// </summary>
        public ErrorDto AdvancePaymentYearMonthOutsideAccountingPeriod(string ownerFullName, int year, int month)
        {
            return new ErrorDto(DeclarationCalculationErrorResources.AdvancePaymentYearMonthOutsideAccountingPeriod.FormatNamed(ownerFullName, month, year));
        }

        public ErrorDto IncomeStatementFormValidInPeriod(string ownerFullName, int monthStart, int yearStart, int monthEnd, int yearEnd)
        {
            return new ErrorDto(DeclarationCalculationErrorResources.IncomeStatementFormValidInPeriod
                .FormatNamed(ownerFullName, monthStart, yearStart, monthEnd, yearEnd));
        }

        public ErrorDto IncomeStatementNoTaxOfficeDefinedForOwner(string ownerFullName)
        {
            return new ErrorDto(DeclarationCalculationErrorResources.IncomeStatementNoTaxOfficeDefinedForOwner.FormatNamed(ownerFullName));
        }

        public ErrorDto IncomeStatementSharesNotDefinedForOwner(string ownerFullName)
        {
            return new ErrorDto(DeclarationCalculationErrorResources.IncomeStatementSharesNotDefinedForOwner.FormatNamed(ownerFullName));
        }

        /// <summary>
        /// Declares month before year, the reverse of the advance-payment counterpart.
        /// </summary>
        public ErrorDto IncomeStatementYearMonthOutsideAccountingPeriod(string ownerFullName, int month, int year)
        {
            return new ErrorDto(DeclarationCalculationErrorResources.IncomeStatementYearMonthOutsideAccountingPeriod.FormatNamed(ownerFullName, month, year));
        }

        /// <summary>
        /// Formatted from the database name captured at construction, not from a call argument.
        /// </summary>
        public ErrorDto NoOperatorPermission()
        {
            return new ErrorDto(DeclarationCalculationErrorResources.NoOperatorPermission.FormatNamed(_companyDatabaseName));
        }

        public ErrorDto NoTaxOfficeDefinedForCompany(string declarationName)
        {
            return new ErrorDto(DeclarationCalculationErrorResources.NoTaxOfficeDefinedForCompany.FormatNamed(declarationName));
        }

        public ErrorDto PeriodInOwnerAmountsNotSpecifiedClearly(string declarationName, string ownerFullName)
        {
            return new ErrorDto(DeclarationCalculationErrorResources.PeriodInOwnerAmountsNotSpecifiedClearly.FormatNamed(declarationName, ownerFullName));
        }

        /// <summary>
        /// The three quarterly-settlement messages differ only in their template; each is formatted
        /// with the company database name alone.
        /// </summary>
        public ErrorDto QuarterlySettlementForCitDefined()
        {
            return new ErrorDto(DeclarationCalculationErrorResources.QuarterlySettlementForCitDefined.FormatNamed(_companyDatabaseName));
        }

        public ErrorDto QuarterlySettlementForVatDefined()
        {
            return new ErrorDto(DeclarationCalculationErrorResources.QuarterlySettlementForVatDefined.FormatNamed(_companyDatabaseName));
        }

        public ErrorDto QuarterlySettlementForVatUeDefined()
        {
            return new ErrorDto(DeclarationCalculationErrorResources.QuarterlySettlementForVatUeDefined.FormatNamed(_companyDatabaseName));
        }

        #endregion

        #region TaxReturn

        public ErrorDto TaxReturnNoPaycheckForEmployee(string declarationName, string employeeFullName)
        {
            return new ErrorDto(DeclarationCalculationErrorResources.TaxReturnNoPaycheckForEmployee.FormatNamed(declarationName, employeeFullName));
        }

        public ErrorDto TaxReturnUnexpectedException(Exception exception, string declarationName)
        {
            return TaxReturnUnexpectedComException(exception, declarationName);
        }

        public ErrorDto TaxReturnUnexpectedExceptionForOwner(Exception exception, string declarationName, string ownerFullName)
        {
            return TaxReturnUnexpectedComException(exception, declarationName, ownerFullName);
        }

        /// <summary>
        /// Follows the same two-step branching as AdvancePaymentUnexpectedComException, but with
        /// the tax-return templates. Keeping the two in step keeps both message families
        /// consistent.
        /// </summary>
        private ErrorDto TaxReturnUnexpectedComException(Exception exception, string declarationName, string ownerFullName = null)
        {
            var comMessage = exception.GetComUserFriendlyMessage();

            if (comMessage != null)
            {
                return new ErrorDto(ownerFullName == null
                    ? DeclarationCalculationErrorResources.TaxReturnComException.FormatNamed(declarationName, comMessage)
                    : DeclarationCalculationErrorResources.TaxReturnComExceptionForOwner.FormatNamed(declarationName, ownerFullName, comMessage)
                );
            }

            // Logged for the same reason as the advance-payment fallback: the user message carries
            // only the type name.
            _logger.LogDebug(exception, "Caught exception from COM object");

            return new ErrorDto(ownerFullName == null
                ? DeclarationCalculationErrorResources.TaxReturnUnexpectedException.FormatNamed(declarationName, exception.GetType().Name)
                : DeclarationCalculationErrorResources.TaxReturnUnexpectedExceptionForOwner.FormatNamed(declarationName, ownerFullName, exception.GetType().Name)
            );
        }

        #endregion
    }
}
