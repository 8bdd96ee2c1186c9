/*
 * Builds WarningDto messages for declaration calculation. Each method takes a text from
 * DeclarationCalculationWarningResources and fills it with the company database name, a
 * declaration name or a person's full name. The database name and a SmartFormatter are fixed at
 * construction and shared by every method. Most methods fill the text through the FormatNamed
 * extension, passing their values in a fixed order. Three methods return the text unchanged, and
 * the two no-owners methods pass an anonymous object to the SmartFormatter instead. Each call
 * creates a new WarningDto and keeps no state between calls.
 */
using Priteno.Core.Abstractions.Extensions;
using Priteno.Results.Messages;
using SmartFormat;

namespace Priteno.Core.Declarations.Calculate.Resources
{
    public class DeclarationCalculationWarningResourceWrapper
    {
        /// <summary>
        /// Company database name inserted into most warnings; it is set once in the constructor and
        /// cannot change afterwards.
        /// </summary>
        private readonly string _databaseName;
        /// <summary>
        /// Used only by AdvancePaymentNoOwners and TaxReturnNoOwners; every other method formats
        /// through FormatNamed.
        /// </summary>
        private readonly SmartFormatter _formatter;

        /// <summary>
        /// Both arguments are stored as given, with no null checks, so a null formatter only fails
        /// when a no-owners warning is built.
        /// </summary>
        public DeclarationCalculationWarningResourceWrapper(string companyDatabaseName, SmartFormatter smartFormatter)
        {
            _databaseName = companyDatabaseName;
            _formatter = smartFormatter;
        }

        /// <summary>
        /// Only the database name is inserted; no declaration name takes part.
        /// </summary>
        public WarningDto AccountancyTypeIsNotFlatRecord()
        {
            string resource = DeclarationCalculationWarningResources.AccountancyTypeIsNotFlatRecord;
            return new WarningDto(resource.FormatNamed(_databaseName));
        }

        /// <summary>
        /// The arguments go in this order: declaration name, then database name. The
        /// tax-return-not-defined, flat-record and company-already-calculated warnings use the same
        /// order.
        /// </summary>
        public WarningDto AccountingPeriodNotDefinedForAdvancePayment(string declarationName)
        {
            string resource = DeclarationCalculationWarningResources.AccountingPeriodNotDefinedForAdvancePayment;
            return new WarningDto(resource.FormatNamed(declarationName, _databaseName));
        }

        public WarningDto AccountingPeriodNotDefinedForTaxReturn(string declarationName)
        {
            string resource = DeclarationCalculationWarningResources.AccountingPeriodNotDefinedForTaxReturn;
            return new WarningDto(resource.FormatNamed(declarationName, _databaseName));
        }

        public WarningDto AdvancePaymentAccountancyTypeIsFlatRecord(string declarationName)
        {
            string resource = DeclarationCalculationWarningResources.AdvancePaymentAccountancyTypeIsFlatRecord;
            return new WarningDto(resource.FormatNamed(declarationName, _databaseName));
        }

        public WarningDto AdvancePaymentForCompanyAlreadyCalculated(string declarationName)
        {
            string resource = DeclarationCalculationWarningResources.AdvancePaymentForCompanyAlreadyCalculated;
            return new WarningDto(resource.FormatNamed(declarationName, _databaseName));
        }
        public WarningDto AdvancePaymentForOwnerAlreadyCalculated(string declarationName, string ownerFullName)
        {
            string resource = DeclarationCalculationWarningResources.AdvancePaymentForOwnerAlreadyCalculated;
            // Passes four values in this order: declaration name, database name, owner's full
            // name, and the declaration name again as the last one.
            return new WarningDto(resource.FormatNamed(declarationName, _databaseName, ownerFullName, declarationName));
        }

        public WarningDto AdvancePaymentNotSubmittedByCompany(string declarationName)
        {
            string resource = DeclarationCalculationWarningResources.AdvancePaymentNotSubmittedByCompany;
            // The declaration name is passed first and third, around the database name; the
            // not-checked-in-configuration and tax-return not-submitted warnings follow the same
            // pattern.
            return new WarningDto(resource.FormatNamed(declarationName, _databaseName, declarationName));
        }

        public WarningDto AdvancePaymentPit28QuarterlyFlatRecordIsDefined()
        {
            string resource = DeclarationCalculationWarningResources.AdvancePaymentPit28QuarterlyFlatRecordIsDefined;
            return new WarningDto(resource.FormatNamed(_databaseName));
        }

        public WarningDto AdvancePaymentNotCheckedInConfiguration(string declarationName)
        {
            string resource = DeclarationCalculationWarningResources.AdvancePaymentNotCheckedInConfiguration;
            return new WarningDto(resource.FormatNamed(declarationName, _databaseName, declarationName));
        }

        public WarningDto AdvancePaymentSimplifiedHasBeenRecalculatedWithValueZero()
        {
            string resource = DeclarationCalculationWarningResources.AdvancePaymentSimplifiedHasBeenRecalculatedWithValueZero;
            // The resource text is returned as it stands, with no arguments inserted.
            return new WarningDto(resource);
        }

        public WarningDto AnnualReportNotCalculated()
        {
            string resource = DeclarationCalculationWarningResources.AnnualReportNotCalculated;
            // Unformatted, like the simplified-recalculation warning; no database or declaration
            // name is added.
            return new WarningDto(resource);
        }

        public WarningDto IncomeStatementForOwnerAlreadyCalculated(string ownerFullName)
        {
            string resource = DeclarationCalculationWarningResources.IncomeStatementForOwnerAlreadyCalculated;
            // No declaration name is passed here; the order is database name, then owner name.
            return new WarningDto(resource.FormatNamed(_databaseName, ownerFullName));
        }

        public WarningDto OwnerDoesntHaveIndividualBankAccountForAdvancePayment(string ownerFullName)
        {
            string resource = DeclarationCalculationWarningResources.OwnerDoesntHaveIndividualBankAccountForAdvancePayment;
            // Only the owner's name is inserted; the company database name is not part of this
            // warning.
            return new WarningDto(resource.FormatNamed(ownerFullName));
        }

        public WarningDto OwnerDoesntHaveIndividualBankAccountForTaxReturn(string ownerFullName)
        {
            string resource = DeclarationCalculationWarningResources.OwnerDoesntHaveIndividualBankAccountForTaxReturn;
            return new WarningDto(resource.FormatNamed(ownerFullName));
        }

        public WarningDto QuarterlyOwner(string ownerFullName)
        {
            string resource = DeclarationCalculationWarningResources.QuarterlyOwner;
            // Database name first, owner name second, the same order as
            // IncomeStatementForOwnerAlreadyCalculated.
            return new WarningDto(resource.FormatNamed(_databaseName, ownerFullName));
        }

        public WarningDto TaxReturnAccountancyTypeIsFlatRecord(string declarationName)
        {
            string resource = DeclarationCalculationWarningResources.TaxReturnAccountancyTypeIsFlatRecord;
            return new WarningDto(resource.FormatNamed(declarationName, _databaseName));
        }

        public WarningDto TaxReturnDraAlreadyCalculated()
        {
            string resource = DeclarationCalculationWarningResources.TaxReturnDraAlreadyCalculated;
            // Only the database name is inserted, as in the DRA no-employees, JPK_V7
            // already-calculated and PIT-11 no-employees warnings.
            return new WarningDto(resource.FormatNamed(_databaseName));
        }

        public WarningDto TaxReturnDraNoEmployeesOrOwnersToCalculateFor()
        {
            string resource = DeclarationCalculationWarningResources.TaxReturnDraNoEmployeesOrOwnersToCalculateFor;
            return new WarningDto(resource.FormatNamed(_databaseName));
        }

        public WarningDto TaxReturnDraNoPaycheckForOwner(string ownerFullName)
        {
            string resource = DeclarationCalculationWarningResources.TaxReturnDraNoPaycheckForOwner;
            // Only the owner's name is passed, as in the individual bank account warnings.
            return new WarningDto(resource.FormatNamed(ownerFullName));
        }

        public WarningDto TaxReturnForCompanyAlreadyCalculated(string declarationName)
        {
            string resource = DeclarationCalculationWarningResources.TaxReturnForCompanyAlreadyCalculated;
            return new WarningDto(resource.FormatNamed(declarationName, _databaseName));
        }

        public WarningDto TaxReturnForEmployeeAlreadyCalculated(string declarationName, string employeeFullName)
        {
            string resource = DeclarationCalculationWarningResources.TaxReturnForEmployeeAlreadyCalculated;
            // The employee variant passes three values: declaration name, database name, employee
            // name. Unlike the owner variant, it does not repeat the declaration name.
            return new WarningDto(resource.FormatNamed(declarationName, _databaseName, employeeFullName));
        }

        public WarningDto TaxReturnForOwnerAlreadyCalculated(string declarationName, string ownerFullName)
        {
            string resource = DeclarationCalculationWarningResources.TaxReturnForOwnerAlreadyCalculated;
            return new WarningDto(resource.FormatNamed(declarationName, _databaseName, ownerFullName, declarationName));
        }

        public WarningDto TaxReturnJpkV7AlreadyCalculated()
        {
            string resource = DeclarationCalculationWarningResources.TaxReturnJpkV7AlreadyCalculated;
            return new WarningDto(resource.FormatNamed(_databaseName));
        }

        public WarningDto TaxReturnJpkV7XmlGenerationFailed()
        {
            string resource = DeclarationCalculationWarningResources.TaxReturnJpkV7XmlGenerationFailed;
            // Returned without formatting, so no arguments are inserted into the text.
            return new WarningDto(resource);
        }

        public WarningDto TaxReturnNotSubmittedByCompany(string declarationName)
        {
            string resource = DeclarationCalculationWarningResources.TaxReturnNotSubmittedByCompany;
            return new WarningDto(resource.FormatNamed(declarationName, _databaseName, declarationName));
        }

        public WarningDto TaxReturnPit11NoEmployees()
        {
            string resource = DeclarationCalculationWarningResources.TaxReturnPit11NoEmployees;
            return new WarningDto(resource.FormatNamed(_databaseName));
        }

        public WarningDto TaxReturnNotCheckedInConfiguration(string declarationName)
        {
            string resource = DeclarationCalculationWarningResources.TaxReturnNotCheckedInConfiguration;
            return new WarningDto(resource.FormatNamed(declarationName, _databaseName, declarationName));
        }

        public WarningDto AdvancePaymentNoOwners(CDNDeklaracje.TypDeklarEnum declarationType)
        {
            // The declaration name comes from the enum through GetDeclarationGroupName rather than
            // from a caller's string. Values are bound by property name, so the resource
            // placeholders have to use DeclarationName and CompanyDatabaseName to be filled.
            var param = new
            {
                DeclarationName = declarationType.GetDeclarationGroupName(),
                CompanyDatabaseName = _databaseName,
            };
            string resource = DeclarationCalculationWarningResources.AdvancePaymentNoOwners;
            // SmartFormatter resolves placeholders against the anonymous object's properties;
            // renaming a property breaks its match with the resource text.
            return new WarningDto(_formatter.Format(resource, param));
        }

        public WarningDto TaxReturnNoOwners(CDNDeklaracje.TypDeklarEnum declarationType)
        {
            var param = new
            {
                DeclarationName = declarationType.GetDeclarationGroupName(),
                CompanyDatabaseName = _databaseName,
            };
            string resource = DeclarationCalculationWarningResources.TaxReturnNoOwners;
            // Same binding as AdvancePaymentNoOwners; only the resource text differs.
            return new WarningDto(_formatter.Format(resource, param));
        }
    }
}
