/*
 * Declares the lookups and precondition checks used before declarations are calculated: basic
 * checks for advance payments and tax returns keyed by configuration key, type, year and month, an
 * operator permission check, owner lists for PIT-36 and PIT-28, a calculated-already check, period
 * and accounting-type lookups, bank-account checks and a count of declarations between two
 * YearMonth values. Checks return PritenoResult, while plain questions return bool or int, some of
 * them synchronously.
 */
using System.Threading.Tasks;
using CDNDeklaracje;
using Priteno.Core.Common;
using Priteno.Core.Declarations.Calculate.Models;
using Priteno.Core.Declarations.Pit.Dto;
using Priteno.Results;

namespace Priteno.Core.Declarations.Calculate.Services.Common
{
    public interface IDeclarationCalculationDataHelper
    {
        Task<PritenoResult> CheckBasicsForAdvancePayment(string configKey, TypDeklarEnum type, int year, int month);

        Task<PritenoResult> CheckBasicsForTaxReturn(string configKey, TypDeklarEnum type, int year, int month);

        Task<PritenoResult> CheckOperatorHasPermission(int permissionId);

        bool CompanySubmitsDeclaration(string configurationKey);

        Task<OwnerForPit36[]> OwnersToCalculateDeclarationForPit36(int year, int month);

        Task<OwnerForPit28[]> OwnersToCalculateDeclarationForPit28(int year, int month);

        Task<bool> IsDeclarationCalculatedAlready(int employeeId, TypDeklarEnum declarationType, int year, int month);

        int LastMonthOfQuarter(int month, bool isQuarterly);

        Task<AccountingPeriod> GetLastAccountingPeriod(int year, int month);

        int GetAccountancyType();

        bool DeclarationRequiresIndividualBankAccount(IDeklaracja2 declaration, int year);

        Task<bool> OwnerHasIndividualBankAccount(int ownerId);

        /// <summary>
        /// Synchronous, unlike OwnerHasIndividualBankAccount, though both take an owner id.
        /// </summary>
        bool CompanyHasIndividualBankAccount(int ownerId);

        Task<int> CountDeclarationInPeriod(TypDeklarEnum declarationType, YearMonth start, YearMonth end);
    }
}
