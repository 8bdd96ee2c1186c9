/*
 * Provides the checks and lookups that declaration-calculation code runs before and while it
 * computes tax declarations. Each query method creates its own connection from the factory and
 * runs Dapper SQL against the CDN tables. Only the operator-permission check uses the
 * configuration database; the other queries use the company database. The CheckBasics gate first
 * reads the company's configuration flag and only then counts existing declarations for the
 * period, stopping at the first failure with a single warning. Periods reach SQL as year*100+month
 * integers, and the only state between calls is the injected services.
 */
#nullable enable
using System;
using System.Linq;
using System.Threading.Tasks;
using CDNDeklaracje;
using Dapper;
using Priteno.Core.Abstractions;
using Priteno.Core.Common;
using Priteno.Core.Declarations.Calculate.Models;
using Priteno.Core.Declarations.Calculate.Resources;
using Priteno.Core.Declarations.Pit.Dto;
using Priteno.Results;

namespace Priteno.Core.Declarations.Calculate.Services.Common;

public class DeclarationCalculationDataHelper : IDeclarationCalculationDataHelper
{
    private readonly IPritenoDbConnectionFactory _pritenoDbConnectionFactory;
    private readonly IPritenoConfiguration _pritenoConfiguration;
    private readonly IPritenoApplication _pritenoApplication;
    private readonly IDeclarationCalculationResourceService _resources;

    public DeclarationCalculationDataHelper(
        IPritenoDbConnectionFactory pritenoDbConnectionFactory,
        IPritenoConfiguration pritenoConfiguration,
        IPritenoApplication pritenoApplication,
        IDeclarationCalculationResourceService resources)
    {
        _pritenoDbConnectionFactory = pritenoDbConnectionFactory;
        _pritenoConfiguration = pritenoConfiguration;
        _pritenoApplication = pritenoApplication;
        _resources = resources;
    }

    public async Task<PritenoResult> CheckBasicsForAdvancePayment(string configKey, TypDeklarEnum type,
        int year, int month)
    {
        return await CheckBasics(configKey, type, year, month);
    }

    public async Task<PritenoResult> CheckBasicsForTaxReturn(string configKey, TypDeklarEnum type, int year, int month)
    {
        return await CheckBasics(configKey, type, year, month, true);
    }

    /// <summary>
    /// Shared by both public wrappers, which differ only in isTaxReturn; that flag picks the
    /// tax-return or advance-payment wording of each warning. The configuration test runs first, so
    /// a company that does not submit this declaration gets that warning without a database query.
    /// If it passes, any existing declaration of the type for the period fails the check.
    /// </summary>
    private async Task<PritenoResult> CheckBasics(string configurationKey, TypDeklarEnum type, int year,
        int month, bool isTaxReturn = false)
    {
        if (!CompanySubmitsDeclaration(configurationKey))
        {
            return PritenoResult.Fail(messages: [
                isTaxReturn
                    ? _resources.Warn.TaxReturnNotSubmittedByCompany(type.GetDeclarationGroupName())
                    : _resources.Warn.AdvancePaymentNotSubmittedByCompany(type.GetDeclarationGroupName())
            ]);
        }

        // The count covers all declarations of this exact type and period, regardless of employee.
        // For example, March 2024 is compared as 202403.
        var count = await CountDeclarationsOfGroup(type, year, month);
        if (count > 0)
        {
            return PritenoResult.Fail(messages: [
                isTaxReturn
                    ? _resources.Warn.TaxReturnForCompanyAlreadyCalculated(type.GetDeclarationGroupName())
                    : _resources.Warn.AdvancePaymentForCompanyAlreadyCalculated(type.GetDeclarationGroupName())
            ]);
        }

        return PritenoResult.Ok();
    }

    public async Task<PritenoResult> CheckOperatorHasPermission(int permissionId)
    {
        // The connection is opened explicitly here, while the other methods hand a closed
        // connection to Dapper, which opens and closes it around the query.
        using var conn = _pritenoDbConnectionFactory.CreateConfigConnection();
        conn.Open();

        var operatorId = _pritenoApplication.GetOperatorId();

        // When no row exists for the operator and procedure, the query yields 0 (false). Otherwise
        // it yields the lowest bit of PZa_MaskaFormy.
        var result = await conn.QueryFirstAsync<bool>(@"
 IF EXISTS (SELECT * FROM CDN.ProZakazy WHERE PZa_OpeID=@operatorId AND PZa_ProcID=@procedureId)
 SELECT PZa_MaskaFormy & 1 AS Maska FROM CDN.ProZakazy WHERE PZa_OpeID=@operatorId AND PZa_ProcID=@procedureId
 ELSE SELECT 0 as Maska",
            new { operatorId, procedureId = permissionId });

        // A set bit (true) produces a failure carrying the no-permission error; a missing row or a
        // clear bit produces Ok.
        return result
            ? PritenoResult.Fail(messages: [_resources.Error.NoOperatorPermission()])
            : PritenoResult.Ok();
    }

    public bool CompanySubmitsDeclaration(string configurationKey)
    {
        return _pritenoConfiguration.GetValue<bool>(configurationKey);
    }

    public async Task<OwnerForPit28[]> OwnersToCalculateDeclarationForPit28(int year, int month)
    {
        using var conn = _pritenoDbConnectionFactory.CreateCompanyConnection();

        const string sql = """
                               SELECT Pra_PraId as Id, Pri_Imie1 + ' ' + Pri_Nazwisko AS Wlasciciel, PRI_Kod as Code
                               FROM CDN.PracKod
                               INNER JOIN CDN.PracIdx ON PRA_PraId=PRI_PraId
                               WHERE PRA_Archiwalny = 0 AND Pri_Typ = 2
                           """;

        // The year and month are passed as parameters, but the SQL filters only on archive status
        // and Pri_Typ.
        var owners = await conn.QueryAsync(sql, new { year, month });

        return owners
            .Select(o => new OwnerForPit28
            {
                Id = o.Id,
                Name = o.Wlasciciel,
                Code = o.Code
            }).ToArray();
    }

    public async Task<OwnerForPit36[]> OwnersToCalculateDeclarationForPit36(int year, int month)
    {
        using var conn = _pritenoDbConnectionFactory.CreateCompanyConnection();

        // The stored procedure's result set is captured in a table variable so it can be joined to
        // CDN.Pracidx for each owner's code. DISTINCT collapses duplicate rows that the procedure
        // or the join may produce.
        const string sql = """
                           DECLARE @Results TABLE (
                               ID INT,
                               Name NVARCHAR(MAX),
                               Linear INT,
                               Quarterly INT,
                               Rental1 INT,
                               Rental2 INT
                           );

                           INSERT INTO @Results EXEC CDN.WlascicieleDoPoliczenia @Year, @Month;

                           SELECT DISTINCT r.ID as Id, r.Name, o.PRI_Kod as Code, r.Linear, r.Quarterly, r.Rental1, r.Rental2
                           FROM @Results r
                           JOIN CDN.Pracidx o ON r.ID = o.PRI_PraId;
                           """;

        var owners = await conn.QueryAsync(sql, new { year, month });

        return owners
            .Select(o => new OwnerForPit36
            {
                Id = o.Id,
                Code = o.Code,
                Name = o.Name,
                Linear = Convert.ToBoolean(o.Linear),
                Quarterly = Convert.ToBoolean(o.Quarterly),
                Rental1 = o.Rental1 > 0,
                Rental2 = o.Rental2 > 0
            }).ToArray();
    }

    public async Task<bool> IsDeclarationCalculatedAlready(int employeeId, TypDeklarEnum declarationType,
        int year,
        int month)
    {
        using var conn = _pritenoDbConnectionFactory.CreateCompanyConnection();

        const string sql = """
                               SELECT COUNT(DkN_DkNID) FROM CDN.DeklNag
                               WHERE DkN_TypDeklar = @DeclarationType
                               AND DkN_RokMiesiac = @YearMonth
                               AND (DkN_PraID=@EmployeeId OR DkN_Pra2ID=@EmployeeId)
                           """;

        // Matches declarations where the employee is either the first or the second person on the
        // header, so a joint declaration counts for both people.
        var count = await conn.QuerySingleAsync<int>(sql, new
        {
            DeclarationType = (int)declarationType,
            YearMonth = (year * 100) + month,
            EmployeeId = employeeId
        });

        return count > 0;
    }

    /// <summary>
    /// Rounds a month up to the end of its quarter only when isQuarterly is set. For example, month
    /// 4 gives 4 + 3 - 1 = 6, month 11 gives 11 + 3 - 2 = 12, and months 3, 6, 9 and 12 stay
    /// unchanged.
    /// </summary>
    public int LastMonthOfQuarter(int month, bool isQuarterly)
    {
        if (isQuarterly && month % 3 != 0)
        {
            return month + 3 - (month % 3);
        }

        return month;
    }

    public async Task<AccountingPeriod?> GetLastAccountingPeriod(int year, int month)
    {
        using var conn = _pritenoDbConnectionFactory.CreateCompanyConnection();

        // Builds the first day of the following month as a yyyy-MM-dd string, which is style 120
        // in the SQL; December rolls over to January of the next year. The SQL then subtracts one
        // day, giving the last day of the requested month: year 2023, month 12 gives "2024-01-01",
        // which becomes 2023-12-31.
        var newDate = month < 12 ? $"{year}-{month + 1:00}-01" : $"{year + 1}-01-01";

        const string sql = """
                           DECLARE @Data AS DATETIME;
                           SET @Data=DATEADD(day, -1, CONVERT(DATETIME, @MyDate, 120));
                           SELECT OOB_Symbol as Symbol, OOb_DataOtw as StartDate, OOb_DataKoncowa as EndDate, OOB_ZaliczkiUproszczone as SimplifiedAdvancePaymentsForCit
                           FROM CDN.OkresyObrach
                           WHERE @Data BETWEEN OOb_DataOtw AND OOB_DataKoncowa
                           """;

        // Returns null when no accounting period contains that date. Dapper's QuerySingleOrDefault
        // throws when more than one period matches.
        var result = await conn.QuerySingleOrDefaultAsync<AccountingPeriod?>(sql, new
        {
            MyDate = newDate
        });

        return result;
    }

    private async Task<int> CountDeclarationsOfGroup(TypDeklarEnum declarationType, int year, int month)
    {
        var yearMonth = (year * 100) + month;
        using var conn = _pritenoDbConnectionFactory.CreateCompanyConnection();

        const string sql = """
                               SELECT COUNT(*) FROM CDN.DeklNag
                               WHERE DkN_TypDeklar = @DeclarationType
                               AND DkN_RokMiesiac = @YearMonth
                           """;

        // The enum is passed without a cast, and Dapper sends it as its underlying integer.
        // Together with COUNT(*), this means the result is always one row.
        var result = await conn.QuerySingleOrDefaultAsync<int>(sql, new
        {
            DeclarationType = declarationType,
            YearMonth = yearMonth
        });

        return result;
    }

    public int GetAccountancyType()
    {
        return _pritenoConfiguration.GetValue<int>("RodzajKsiegowosci");
    }

    public bool DeclarationRequiresIndividualBankAccount(IDeklaracja2 declaration, int year)
    {
        // Since 2020, the individual bank account must be specified.
        return year >= 2020 ? true : declaration.Termin.Year >= 2020;
    }

    public async Task<bool> OwnerHasIndividualBankAccount(int ownerId)
    {
        using var conn = _pritenoDbConnectionFactory.CreateCompanyConnection();

        // Looks only at PracEtaty rows with PRE_TypPracownika = 1 whose PrE_DataDo falls in year
        // 2999 and whose PRE_RachunekNrMikro is neither NULL nor empty. The IF EXISTS form always
        // returns a single 1 or 0.
        const string sql = """
                               IF EXISTS(
                                   SELECT PRE_RachunekNrMikro FROM cdn.PracEtaty
                                   WHERE PRE_TypPracownika = 1 AND YEAR(PrE_DataDo) = 2999
                                     AND PRE_PRaID = @OwnerId and ISNULL(PRE_RachunekNrMikro, '') != '') SELECT 1; ELSE SELECT 0;
                           """;

        var result = await conn.QuerySingleOrDefaultAsync<int>(sql, new { OwnerId = ownerId });
        return result != 0;
    }

    public bool CompanyHasIndividualBankAccount(int ownerId)
    {
        // Reads a company-wide setting, so the result is the same for every owner. A null or empty
        // string means there is no account.
        var account = _pritenoConfiguration.GetValue<string>("IndywidualnyRachunekPodatkowyFirmy");
        return !string.IsNullOrEmpty(account);
    }

    public async Task<int> CountDeclarationInPeriod(TypDeklarEnum declarationType, YearMonth start, YearMonth end)
    {
        using var conn = _pritenoDbConnectionFactory.CreateCompanyConnection();

        const string sql = """
                               SELECT COUNT(DkN_DkNID) FROM CDN.DeklNag
                               WHERE DkN_TypDeklar = @DeclarationType
                               AND DkN_RokMiesiac BETWEEN @FirstYearMonth AND @LastYearMonth
                           """;

        // BETWEEN includes both ends, so declarations in the start and end periods themselves are
        // counted.
        var count = await conn.QuerySingleAsync<int>(sql, new
        {
            DeclarationType = (int)declarationType,
            FirstYearMonth = start.AsInt(),
            LastYearMonth = end.AsInt()
        });

        return count;
    }
}
