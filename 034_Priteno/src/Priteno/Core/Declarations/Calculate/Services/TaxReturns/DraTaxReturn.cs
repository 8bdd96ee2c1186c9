/*
 * Builds DRA declarations for one month: one company-wide declaration plus separate ones for
 * people flagged for an individual DRA. It queries the company database with Dapper and creates
 * declaration objects in an application session. Callers run Setup, then Check, then Calculate,
 * and the fields carry the period, the flags and the list of people between those calls. Setup
 * decides whether the company-wide declaration has anyone to cover. Check keeps only people who
 * still lack a DRA for the month and drops the company-wide one if it already exists. Calculate
 * creates what remains, each with a unique KEDU name and a number derived from the highest
 * existing one.
 */
using CDNDeklaracje;
using Dapper;
using Priteno.Core.Abstractions;
using Priteno.Core.AssemblyHandlers;
using Priteno.Core.Declarations.Calculate.Resources;
using Priteno.Core.Declarations.Calculate.Services.Common;
using Priteno.Core.Declarations.Dra;
using Priteno.Results;
using Priteno.Results.Abstraction;
using Priteno.Results.Messages.Abstraction;
using Records;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace Priteno.Core.Declarations.Calculate.Services.TaxReturns;

public class DraTaxReturn : IDraTaxReturn
{
    private readonly IPritenoConfiguration pritenoConfiguration;
    private readonly IDeclarationCalculationDataHelper declarationCalculationDataHelper;
    private readonly IPritenoDbConnectionFactory pritenoDbConnectionFactory;
    private readonly IPritenoApplication pritenoApplication;
    private readonly IDeclarationCalculationResourceService resources;
    private readonly IDraService draService;

    private int year;
    private int month;
    /// <summary>
    /// True when Setup counted at least one matching employment row. Check clears it if a
    /// company-wide DRA already exists for the month, and Calculate then skips the company
    /// declaration.
    /// </summary>
    private bool canCalculateForAll;
    private bool lockAfterCalculation;
    /// <summary>
    /// Check fills this with the individually filed people who have no DRA yet for the period, and
    /// Calculate creates one declaration per entry. If Check finds nobody, the list keeps its
    /// previous contents.
    /// </summary>
    private List<NamedRecord> employeesAndOwners = new();

    public DraTaxReturn(IDeclarationCalculationDataHelper declarationCalculationDataHelper,
                        IPritenoDbConnectionFactory pritenoDbConnectionFactory,
                        IPritenoConfiguration pritenoConfiguration,
                        IPritenoApplication pritenoApplication,
                        IDeclarationCalculationResourceService resources,
                        IDraService draService)
    {
        this.declarationCalculationDataHelper = declarationCalculationDataHelper;
        this.pritenoDbConnectionFactory = pritenoDbConnectionFactory;
        this.pritenoConfiguration = pritenoConfiguration;
        this.pritenoApplication = pritenoApplication;
        this.resources = resources;
        this.draService = draService;
    }

    /// <summary>
    /// Must run before Check and Calculate, because every query reads year and month from these
    /// fields. It always returns Ok; the count only decides whether a company-wide declaration is
    /// needed.
    /// </summary>
    public async Task<PritenoResult> Setup(int year, int month, bool lockAfterCalculation)
    {
        this.year = year;
        this.month = month;
        this.lockAfterCalculation = lockAfterCalculation;

        var count = await GetEmployeeAndOwnersCount();
        canCalculateForAll = count > 0;

        return PritenoResult.Ok();
    }

    public async Task<PritenoResult> OperatorHasPermissions()
    {
        // Delegates to the data helper with a fixed permission identifier.
        return await declarationCalculationDataHelper.CheckOperatorHasPermission(24076);
    }

    /// <summary>
    /// Fails when nobody qualifies at all, or when every qualifying declaration for the month
    /// already exists. Example: two owners, one of whom already has a DRA, plus an existing company
    /// DRA leave one owner to calculate, and the result is Ok.
    /// </summary>
    public async Task<PritenoResult> Check()
    {
        var hasOwnersToCalculate = false;
        var owners = await GetEmployeeAndOwnerFromDatabase();

        if (owners.Length != 0)
        {
            hasOwnersToCalculate = true;
        }

        if (!canCalculateForAll && !hasOwnersToCalculate)
        {
            return PritenoResult.Fail(resources.Warn.TaxReturnDraNoEmployeesOrOwnersToCalculateFor());
        }

        if (hasOwnersToCalculate)
        {
            // Runs one extra count query per person and keeps only those with zero DRAs for this
            // person and month.
            employeesAndOwners = owners.Where(IsDraToCalculate).ToList();
            hasOwnersToCalculate = employeesAndOwners.Count > 0;
        }

        var draAmountCalculated = await GetDraAmountCalculated();

        // Company-wide DRAs are the ones stored without a person id, so any such row for the month
        // means the company declaration is already done.
        if (draAmountCalculated > 0)
        {
            canCalculateForAll = false;
        }

        return !canCalculateForAll && !hasOwnersToCalculate
            ? PritenoResult.Fail(resources.Warn.TaxReturnDraAlreadyCalculated())
            : PritenoResult.Ok();
    }

    /// <summary>
    /// Relies on Check having filtered employeesAndOwners. Exceptions are caught inside the private
    /// Calculate, so a failing person does not stop the loop, and every message is gathered into
    /// one result.
    /// </summary>
    public async Task<PritenoResult> Calculate()
    {
        pritenoConfiguration.Refresh();
        var result = PritenoResult.Ok();

        foreach (var employeeOrOwner in employeesAndOwners)
        {
            var payrollCount = await GetPayrollCountForOwnerOrEmployee(employeeOrOwner.GetSequence());

            // A person with no payroll overlapping the month gets a warning naming them and no
            // declaration.
            if (payrollCount == 0)
            {
                result.AddMessages(resources.Warn.TaxReturnDraNoPaycheckForOwner(employeeOrOwner.Name));
                continue;
            }

            var calculateResult = await Calculate(employeeOrOwner);
            result.AddMessages(calculateResult.Messages);
        }

        if (canCalculateForAll)
        {
            var companyResult = await CalculateCompany();
            result.AddMessages(companyResult.Messages);
        }

        return result;
    }

    /// <summary>
    /// A null owner selects the company KEDU name and company numbering, and leaves Pracownik
    /// unset.
    /// </summary>
    private async Task<PritenoResult> CalculateCompany()
    {
        return await Calculate(null);
    }

    /// <summary>
    /// Any exception from building, calculating or saving becomes a failed result carrying an error
    /// message instead of propagating. The using declaration disposes the session on every path.
    /// </summary>
    private async Task<PritenoResult> Calculate(NamedRecord owner)
    {
        try
        {
            using var session = pritenoApplication.CreateSession();
            var kedu = await CreateKedu(owner, session);

            var declarations = session.CreateCollection<IDeklaracja2>();
            var declaration = declarations.AddNew();
            declaration.Kedu = kedu;
            declaration.TypDeklar = CDNDeklaracje.TypDeklarEnum.deDRA;
            declaration.Wersja = 5;
            declaration.Rok = year;
            declaration.Miesiac = month;
            // A null id picks the company numbering query, and an owner id picks that person's own
            // numbering.
            declaration.Numer = await GetNumber(owner?.GetSequence());

            declaration.DeclarationWebCallOnCalculate = 1;
            declaration.DeclarationWebCallAfterCalculate = 0;

            // Only a positive id links the declaration to the person record.
            if (owner != null && owner.GetSequence() > 0)
                declaration.Pracownik = session.CreateObject<CDNPrac.Pracownik>(owner.GetSequence());

            await draService.SettingsService.SetSettingsBeforeCalculation(declaration, owner?.GetSequence());

            // The settings service runs first, then the OnLoad script, then Policz, and the
            // session is saved only after the calculation.
            declaration.executeJS("OnLoad");

            declaration.Policz();
            session.Save();

            var result = owner == null
                ? PritenoResult.Ok(resources.Info.TaxReturnDraCalculated())
                : PritenoResult.Ok(resources.Info.TaxReturnForOwnerCalculated(TypDeklarEnum.deDRA, owner.Name));

            // With locking requested, the saved declaration is passed by its ID to the send-to-ZUS
            // preparation, and both results are merged.
            if (lockAfterCalculation)
            {
                var insuranceResult = draService.SendToZusService.PrepareDeclarationToSend(declaration.ID);
                return PritenoResult.MergeAllOk(new List<IPritenoResult> { result, insuranceResult });
            }

            return result;
        }
        catch (System.Exception ex)
        {
            return PritenoResult.Fail(resources.Error.TaxReturnUnexpectedException(ex, TypDeklarEnum.deDRA.GetDeclarationGroupName()));
        }
    }

    private async Task<Kedu> CreateKedu(NamedRecord owner, IPritenoSession session)
    {
        var kedus = session.CreateCollection<Kedu>();
        var kedu = kedus.AddNew();
        kedu.Nazwa = await GetDraForOwnerOrEmployeesKedoNameAvailable(owner);

        return kedu;
    }

    /// <summary>
    /// For the company in month 3 the name starts as "Dra pracownicy 1 03 " followed by the year.
    /// If that name matches an existing row, "_1" is appended; if that also matches, "_2" is added
    /// to the already extended name, giving "_1_2", because the builder is never reset.
    /// </summary>
    private async Task<string> GetDraForOwnerOrEmployeesKedoNameAvailable(NamedRecord owner)
    {
        const string sqlCount = "SELECT COUNT(*) FROM CDN.DeklKedu WHERE DKK_Nazwa LIKE @Name";
        var stringBuilder = new StringBuilder();

        if (owner == null)
        {
            stringBuilder.Append("Dra pracownicy");
        }
        else
        {
            // When the description (PESEL from the owner query) is empty, the code (NIP) with its
            // hyphens removed is used instead.
            var identityIndex = owner.GetDescription() == string.Empty ? owner.GetCode().Replace("-", "") : owner.GetDescription();
            stringBuilder.Append($"DRA {owner.Name} {identityIndex}");
        }

        stringBuilder.Append($" 1 {month:00} {year}");

        using var connection = pritenoDbConnectionFactory.CreateCompanyConnection();

        for (var nameIndex = 1; await connection.QuerySingleAsync<int>(sqlCount, new { Name = stringBuilder.ToString() }) != 0; nameIndex++)
        {
            stringBuilder.Append($"_{nameIndex}");
        }

        return stringBuilder.ToString();
    }

    private async Task<int> GetEmployeeAndOwnersCount()
    {
        // Counts non-archived employment rows overlapping the month for ordinary employees, or for
        // type 1 without an individual DRA. Each row must also show insured employment overlapping
        // the month, a payroll in the month with an insurance element, or an overlapping contract.
        // Callers only compare the result with zero, so duplicate rows do not matter.
        const string sql = @" DECLARE @dateStart DATETIME = DATEFROMPARTS(@Year, @Month, 1); DECLARE @dateEnd DATETIME = EOMONTH(@dateStart); SELECT COUNT(PRE_PraId) FROM CDN.PracEtaty LEFT JOIN CDN.PracKod ON PRE_PraId = PRA_PraId WHERE PRA_Archiwalny = 0 AND PRE_DataOd <= @dateEnd AND PRE_DataDo >= @dateStart  AND (PRE_TypPracownika = 0 or (PRE_TypPracownika = 1 and PRE_IndywDRA = 0)) AND ((PRE_ZatrudnionyOd <= @dateEnd AND PRE_ZatrudnionyDo >= @dateStart AND PRE_UBZTyuId <> 99999) OR EXISTS(SELECT TOP 1 * FROM CDN.Wyplaty JOIN CDN.WypElementy ON WPL_WplId = WPE_WplId WHERE WPL_PraId = PRE_PraId AND WPL_Rok = @Year AND WPL_Miesiac = @Month AND WPE_TyUb <> 0) OR EXISTS(SELECT TOP 1 * FROM CDN.Umowy WHERE UMW_PraId = PRE_PraId AND UMW_TyuId<> 99999 AND UMW_DataOd <= @dateEnd AND UMW_DataDo >= @dateStart))";

        using var connection = pritenoDbConnectionFactory.CreateCompanyConnection();

        return await connection.QuerySingleAsync<int>(sql, new { Year = year, Month = month });
    }

    private async Task<NamedRecord[]> GetEmployeeAndOwnerFromDatabase()
    {
        // Selects distinct type 2, non-archived people with the individual DRA flag whose insured
        // employment and record dates both overlap the month, ordered by full name.
        const string sql = " DECLARE @dateStart DATETIME = DATEFROMPARTS(@Year, @Month, 1);  DECLARE @dateEnd DATETIME = EOMONTH(@dateStart);  SELECT DISTINCT PRI_PraId, PRI_Imie1 + ' ' + PRI_Nazwisko AS Wlasciciel, PRE_Pesel, PRE_NipE  FROM CDN.Pracidx  JOIN CDN.PracEtaty ON PRI_PraId = PRE_PraId  WHERE PRI_Archiwalny = 0 AND Pri_Typ = 2  AND PRE_UBZTyuId<> 99999 AND PRE_ZatrudnionyOd <= @dateEnd AND PRE_ZatrudnionyDo >= @dateStart  AND PRE_DataOd <= @dateEnd AND PRE_DataDo >= @dateStart  AND PRE_IndywDRA = 1  ORDER BY Wlasciciel";

        using var connection = pritenoDbConnectionFactory.CreateCompanyConnection();

        var result = await connection.QueryAsync<(int, string, string, string, string)>(sql, new { Year = year, Month = month });
        // Each row becomes a NamedRecord: the id becomes its sequence, the full name its Name, the
        // PESEL its description and the NIP its code, which the KEDU naming reads later.
        return result.Select(o =>
        {
            var owner = new NamedRecord();
            owner.SetSequence(o.Item1);
            owner.Name = o.Item2;
            owner.SetTitle(o.Item5);
            owner.SetDescription(o.Item3);
            owner.SetCode(o.Item4);
            return owner;
        }).ToArray();
    }

    private bool IsDraToCalculate(NamedRecord employeeOrOwner)
    {
        // Waits synchronously on the async count because it runs inside a LINQ Where, which cannot
        // await.
        var declarationsCount = GetDraAmountCalculatedForEmployeeOrOwner(employeeOrOwner.GetSequence()).Result;
        return declarationsCount == 0;
    }

    private async Task<int> GetDraAmountCalculated()
    {
        const string sql = " SELECT COUNT(DkN_DkNID) FROM CDN.DeklNag WHERE DkN_TypDeklar = @DeclarationType AND DkN_PraID IS NULL AND DkN_RokMiesiac = @YearMonth";

        using var connection = pritenoDbConnectionFactory.CreateCompanyConnection();

        var declarationType = (int)TypDeklarEnum.deDRA;
        // Packs the period as year times 100 plus month, so month 7 gives a value ending in 07,
        // matching DkN_RokMiesiac.
        var yearAndMonth = year * 100 + month;

        return await connection.QuerySingleAsync<int>(sql, new { DeclarationType = declarationType, YearMonth = yearAndMonth });
    }

    private async Task<int> GetDraAmountCalculatedForEmployeeOrOwner(int ownerId)
    {
        const string sql = " SELECT COUNT(DkN_DkNID) FROM CDN.DeklNag WHERE DkN_TypDeklar = @DeclarationType AND DkN_PraID = @TaxpayerId AND DkN_RokMiesiac = @YearMonth";

        using var connection = pritenoDbConnectionFactory.CreateCompanyConnection();

        var declarationType = (int)TypDeklarEnum.deDRA;
        var yearAndMonth = year * 100 + month;

        return await connection.QuerySingleAsync<int>(sql, new { DeclarationType = declarationType, YearMonth = yearAndMonth, TaxpayerId = ownerId });
    }

    private async Task<int> GetPayrollCountForOwnerOrEmployee(int employeeId)
    {
        // Counts payrolls for the person whose date range overlaps any part of the month.
        const string sql = " DECLARE @dataStart DATETIME = DATEFROMPARTS(@Year, @Month, 1); DECLARE @dataKoniec DATETIME = EOMONTH(@dataStart); SELECT COUNT(WPL_WplId) FROM CDN.Wyplaty WHERE WPL_PraId = @EmployeeId AND WPL_DataOd <= @dataKoniec AND  WPL_DataDo >= @dataStart";

        using var connection = pritenoDbConnectionFactory.CreateCompanyConnection();

        return await connection.QuerySingleAsync<int>(sql, new { EmployeeId = employeeId, Year = year, Month = month });
    }

    /// <summary>
    /// Takes the highest existing number for the company or the person in that month and returns
    /// the next one. No prior declaration gives 1, a stored 0 stays 0, 4 gives 5, and anything from
    /// 99 up is held at 99.
    /// </summary>
    private async Task<int> GetNumber(int? employeeId)
    {
        const string sqlCompanyNumber = @" SELECT MAX(dkn_numer) FROM CDN.DeklNag WHERE DkN_TypDeklar = @DeclarationType AND DkN_PraID IS NULL AND DkN_RokMiesiac = @YearMonth";
        const string sqlOwnerNumber = @" SELECT MAX(dkn_numer) FROM CDN.DeklNag WHERE DkN_TypDeklar = @DeclarationType AND DkN_PraID = @TaxpayerId AND DkN_RokMiesiac = @YearMonth";

        var declarationType = (int)TypDeklarEnum.deDRA;
        var yearMonth = year * 100 + month;

        using var connection = pritenoDbConnectionFactory.CreateCompanyConnection();

        var lastNumber = employeeId is null
            ? await connection.QuerySingleOrDefaultAsync<int?>(sqlCompanyNumber, new { DeclarationType = declarationType, YearMonth = yearMonth })
            : await connection.QuerySingleOrDefaultAsync<int?>(sqlOwnerNumber, new { DeclarationType = declarationType, YearMonth = yearMonth, TaxpayerId = employeeId });

        if (lastNumber is null)
            return 1;

        if (lastNumber is 0)
            return 0;

        if (lastNumber >= 99)
            return 99;

        return lastNumber + 1 ?? 0;
    }
}
