/*
 * Computes a PIT-11 tax return for each eligible employee of one year. Setup must run first: it
 * stores the year, fixes the month at 12 and loads the employee list that Check and Calculate
 * read. Calculate handles employees one at a time. Each employee first passes checks: no return
 * already calculated, payroll exists for that year, and a parent-record rule. Then a declaration
 * is built, computed, optionally locked and saved in its own session. All per-employee results are
 * merged into one result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

using Dapper;

using Microsoft.Extensions.DependencyInjection;

using Priteno.Core.Abstractions;
using Priteno.Core.Declarations.Calculate.Services.Common;
using Priteno.Core.Declarations.Calculate.Resources;
using Priteno.Results;
using Priteno.Results.Abstraction;
using Priteno.Results.Messages.Abstraction;

namespace Priteno.Core.Declarations.Calculate.Services.TaxReturns
{
    public class Pit11TaxReturn : IPit11TaxReturn
    {
        /// <summary>
        /// Used for the already-calculated lookup and for the declaration group name in messages.
        /// </summary>
        private const CDNDeklaracje.TypDeklarEnum TaxReturnType = CDNDeklaracje.TypDeklarEnum.dtPIT_11;

        private readonly IPritenoDbConnectionFactory pritenoDbConnectionFactory;
        private readonly IDeclarationCalculationDataHelper declCalcDataHelper;
        private readonly IPritenoApplication pritenoApplication;
        private readonly IDeclarationCalculationResourceService resources;
        
        /// <summary>
        /// Set only by Setup; the calculation reads these fields later, so Setup must precede Check
        /// and Calculate.
        /// </summary>
        private int year;
        /// <summary>
        /// Always 12 after Setup. It is used as the declaration month, in the already-calculated
        /// lookup, and as the cutoff month of the employee query.
        /// </summary>
        private int month;
        private bool lockAfterCalculation;
        /// <summary>
        /// Filled by Setup from GetAllEmployees, in name order.
        /// </summary>
        private EmployeeInfo[] employeeForCalculations;

        public Pit11TaxReturn(IDeclarationCalculationDataHelper declarationCalculationDataHelper,
            IPritenoApplication pritenoApplication,
            IDeclarationCalculationResourceService resources,
            IPritenoDbConnectionFactory pritenoDbConnectionFactory)
        {
            this.declCalcDataHelper = declarationCalculationDataHelper;
            this.pritenoApplication = pritenoApplication;
            this.resources = resources;
            this.pritenoDbConnectionFactory = pritenoDbConnectionFactory;
        }

        /// <summary>
        /// The month argument is ignored; the return always covers the whole year, so this.month is
        /// set to 12.
        /// </summary>
        public async Task<PritenoResult> Setup(int year, int month, bool lockAfterCalculation)
        {
            this.year = year;
            this.month = 12;
            this.lockAfterCalculation = lockAfterCalculation;

            employeeForCalculations = await GetAllEmployees(this.year, this.month);

            return PritenoResult.Ok();
        }
        
        public Task<PritenoResult> OperatorHasPermissions() => this.declCalcDataHelper.CheckOperatorHasPermission(24071);

        /// <summary>
        /// Fails with a warning when the employee query returned nothing, so Calculate is not run
        /// for an empty list.
        /// </summary>
        public Task<PritenoResult> Check()
        {
            return Task.FromResult(this.employeeForCalculations.Length == 0
                ? PritenoResult.Fail(this.resources.Warn.TaxReturnPit11NoEmployees())
                : PritenoResult.Ok());
        }

        /// <summary>
        /// Employees are awaited one by one, so sessions and queries never run in parallel. One
        /// employee failing does not stop the rest. MergeAllOk combines every per-employee result.
        /// </summary>
        public async Task<PritenoResult> Calculate()
        {
            var results = new List<PritenoResult>();

            foreach (var employee in this.employeeForCalculations)
            {
                results.Add(await CalculateSingleEmployee(employee));
            }

            return PritenoResult.MergeAllOk(results);
        }
        
        /// <summary>
        /// A failed check is returned as is and its message is kept. On success, the check result
        /// and the calculation result are merged, so both messages travel on.
        /// </summary>
        private async Task<PritenoResult> CalculateSingleEmployee(EmployeeInfo employee)
        {
            var checkBeforeCalculationResult = await CheckBeforeCalculation(employee);
            if (checkBeforeCalculationResult.IsFail)
            {
                return checkBeforeCalculationResult;
            }


            var calculationResult = CalculateSingleEmployeeInner(employee);

            return PritenoResult.MergeAllOk(new List<IPritenoResult>(){checkBeforeCalculationResult, calculationResult});
        }
        
        private PritenoResult CalculateSingleEmployeeInner(EmployeeInfo employee)
        {
            //really calculate data here
            try
            {
                // Each employee gets its own session, so a save or an exception affects only that
                // employee's declaration.
                using var session = this.pritenoApplication.CreateSession();
                
                                var decl = session.CreateCollection<CDNDeklaracje.IDeklaracja2>().AddNew();
                decl.TypDeklar = CDNDeklaracje.TypDeklarEnum.dtPIT_11;
                decl.Wersja = 29;
                decl.Rok = this.year;
                decl.Miesiac = this.month;
                decl.Pracownik = session.CreateObject<CDNPrac.Pracownik>(employee.Id);
                // The script runs after type, version, year, month and employee are set, and
                // before the period and purpose values are written. Values assigned afterwards
                // take precedence over anything the script sets for them.
                decl.executeJS("OnLoadDoc");
                decl.Seryjna = 0;
                // The period spans the whole year: from 1 January 01:01:01 to 31 December 23:59:59
                // UTC. For year 2023 that is 2023-01-01 01:01:01 to 2023-12-31 23:59:59.
                var dtStart = new DateTime(this.year, 1, 1, 1, 1, 1, DateTimeKind.Utc);
                var dtEnd = new DateTime(this.year, 12, 31, 23, 59, 59, DateTimeKind.Utc);
                decl.set_Wartosc("OkresOd", dtStart);
                decl.set_Wartosc("OkresDo", dtEnd);
                decl.set_Wartosc("Cel", 1);
                decl.DeclarationWebEditMode = CDNDeklaracje.DeclarationWebEditModeEnum.webedit_Disabled;

                try
                {
                    // The address kind comes from the employee history in effect at the period
                    // end. Any exception here is swallowed, and the declaration keeps whatever
                    // address kind it already had.
                    var historia = decl.Pracownik.GetHistoriaAktualna(dtEnd);
                    decl.RodzajAdresu = historia.ZamZamiastMld;
                }
                catch
                {
                }

                // Policz computes the declaration before the optional lock and the save. The lock
                // is applied only when Setup was given lockAfterCalculation true.
                decl.Policz();
                if (this.lockAfterCalculation)
                {
                    decl.Zablokowana = 1;
                }
                session.Save();
            }
            catch (Exception ex)
            {
                // Any exception from building, computing or saving becomes a failed result that
                // names the declaration group. The exception does not propagate, so Calculate
                // moves on to the next employee.
                return PritenoResult.Fail(this.resources.Error.TaxReturnUnexpectedException(ex,
                    DeclarationNamesExtension.GetDeclarationGroupName(TaxReturnType)));
            }

            return PritenoResult.Ok(
                this.resources.Info.TaxReturnForEmployeeCalculated(TaxReturnType, employee.EmployeeName));
        }

        //PRAID, Name, Udzial_L, Udzial_M
        private async Task<EmployeeInfo[]> GetAllEmployees(int year, int month)
        {
            // Selects records that are not archived (PRA_Archiwalny=0) and have Pri_Typ = 1,
            // sorted by the first name and surname joined with a space. Udzial_L and Udzial_M each
            // take the latest value, up to the given year and month, of item number 43101 or
            // 43102, defaulting to 0. Only the first three columns are read into the tuple.
            using var sqlConnection = this.pritenoDbConnectionFactory.CreateCompanyConnection();
            var employees = await sqlConnection.QueryAsync<(int Id, string Wlasciciel, string Code)>(
                @" SELECT 
	                Pra_PraId as Id, 
	                Pri_Imie1 + ' ' + Pri_Nazwisko AS Wlasciciel,
	                PRA_Kod as Code,
	                
	                CAST( ISNULL( ( SELECT TOP 1 
		                PPK_Wartosc                       FROM CDN.PracPitKwoty 
		                INNER JOIN CDN.PracPitMies ON PPK_PPMId=PPM_PPMId 
		                WHERE PPK_Numer = 43101 
		                AND ( PPM_Rok < @Year OR (PPM_Rok=@Year AND PPM_Miesiac<=@Month) ) 
		                AND PPM_PraID=Pra_PraID 
		                ORDER BY PPM_Rok DESC, PPM_Miesiac DESC), 0)   AS DECIMAL(6,2)) AS Udzial_L,

	                CAST( ISNULL( ( SELECT TOP 1 
		                PPK_Wartosc                       FROM CDN.PracPitKwoty 
		                INNER JOIN CDN.PracPitMies ON PPK_PPMId=PPM_PPMId 
		                WHERE PPK_Numer = 43102 
		                AND ( PPM_Rok < @Year OR (PPM_Rok=@Year AND PPM_Miesiac<=@Month) ) 
		                AND PPM_PraID=Pra_PraID 
		                ORDER BY PPM_Rok DESC, PPM_Miesiac DESC), 0)   AS DECIMAL(6,2)) AS Udzial_M
                FROM 
	                CDN.PracKod 
	                INNER JOIN CDN.PracIdx ON PRA_PraId=PRI_PraId 
                WHERE 
	                PRA_Archiwalny=0 AND Pri_Typ = 1 
                ORDER BY Wlasciciel", new
            {
                Year = year,
                Month = month
            });

            // Udzial_L and Udzial_M are not carried into EmployeeInfo; only id, name and code are
            // kept.
            return employees.Select(emp => new
            {
                emp.Id,
                emp.Wlasciciel, 
                emp.Code
            }).Select(x => new EmployeeInfo()
            {
                Id = x.Id,
                EmployeeName = x.Wlasciciel,
                EmployeeCode = x.Code
            }).ToArray();
        }

        /// <summary>
        /// Returns true when Nadrzedny is 0 or less and ParentId points to a different, positive
        /// record. Example: employeeId 12, Nadrzedny 0, ParentId 7 gives true, and the employee is
        /// skipped. With ParentId 0, or ParentId 12, it gives false.
        /// </summary>
        private bool OperatorHasNoPermission(int employeeId)
        {
            using var session = this.pritenoApplication.CreateSession();

            var employee = session.CreateObject<CDNPrac.Pracownik>(employeeId);

            return employee.Nadrzedny <= 0 && employee.ParentId > 0 && employee.ParentId != employeeId;
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure: already calculated
        /// (warning), then no payroll (error), then the parent-record rule. The last of these fails
        /// with no message.
        /// </summary>
        private async Task<PritenoResult> CheckBeforeCalculation(EmployeeInfo employee)
        {
            // Uses this.month, which is 12, so only a December PIT-11 for the same year counts as
            // already calculated.
            var isCalculatedAlready = await this.declCalcDataHelper.IsDeclarationCalculatedAlready(employee.Id, TaxReturnType, this.year, this.month);
            if (isCalculatedAlready)
            {
                return PritenoResult.Fail(this.resources.Warn.TaxReturnForEmployeeAlreadyCalculated(DeclarationNamesExtension.GetDeclarationGroupName(TaxReturnType),
                        employee.EmployeeName));
            }

            if (!await EmployeePaycheckInPeriodExists(employee, year))
            {
                return PritenoResult.Fail(this.resources.Error.TaxReturnNoPaycheckForEmployee(
                    DeclarationNamesExtension.GetDeclarationGroupName(TaxReturnType),
                    employee.EmployeeName));
            }
            
            return this.OperatorHasNoPermission(employee.Id) ? PritenoResult.Fail() : PritenoResult.Ok();
        }

        /// <summary>
        /// Counts payroll lines for the given year, months 1 to 12, with WPL_Tryb 0 or 3. They must
        /// belong to the employee or to any record whose PRA_ParentId is that employee. Only
        /// whether any grouped row exists matters; the summed values are discarded.
        /// </summary>
        private async Task<bool> EmployeePaycheckInPeriodExists(EmployeeInfo employee, int year)
        {
            using var sqlConnection = this.pritenoDbConnectionFactory.CreateCompanyConnection();
            var result = await sqlConnection.QueryAsync(
                @" SELECT 
  TWP_PdpId AS pozpit, 
  PDP_Kod AS pitkod, 
  sum(WPE_Brutto50) AS B50, 
  sum(WPE_Koszty50) AS K50, 
  sum(WPE_Przychod50) AS P50, 
  PDP_Pit11 AS pozycjaPIT11, 
  PDP_Pit8B AS pozycjaPIT8B, 
  sum(WPE_Wartosc) AS wartosc, 
  sum(WPE_Koszty) + sum(WPE_Koszty50) AS koszty, 
  sum(WPE_ZalFIS) AS zalfis, 
  sum(WPE_SklZdrowPrac) AS odlzdrow, 
  sum(WPE_SklEmerPrac + WPE_SklRentPrac + WPE_SklChorPrac + WPE_SklWypadPrac) AS sklerc, 
  max(TWP_RodzajFIS) AS twpFIS, 
  max(TWP_SklZUS) AS twpZUS, 
  max(TWP_SklZdrow) AS twpZDR, 
  TWP_Standardowy AS Standardowy, 
  TWP_koszty AS KosztyTypuSkladnika, 
  TWP_kosztyproc AS KosztyTypuSkladnikaProcent, 
  WPE_Waluta AS Waluta, 
  CASE sum(WPE_koszty) WHEN 0 THEN sum(WPE_Wartosc) ELSE 0 END AS Wartosc50, 
  sum(WPE_Przychod50) AS Przychod50, 
  PDP_PITR AS pozycjaPITR 
FROM CDN.ListyPlac 
JOIN CDN.Wyplaty ON LPL_LplId = WPL_LplId 
JOIN CDN.WypElementy ON WPL_WPLId = WPE_WplId 
JOIN CDN.TypWyplata ON WPE_TWPId = TWP_TwpId 
JOIN CDN.PozDeklPIT ON TWP_PdpId = PDP_PdpId 
JOIN cdn.PracKod ON PRA_PraId = Wpe_PraId 
WHERE 
( (PDP_PIT11 <> 0 OR PDP_PIT8B <> 0) 
OR (PDP_PIT11 = 7 OR PDP_PITR > 0) AND (TWP_PdpId <> 20 AND TWP_PdpId <> 999) ) 
AND (WPE_PraId = @EmployeeId OR PRA_ParentId = @EmployeeId) AND LPL_Rok = @Year AND (WPL_Tryb IN (0, 3) AND (LPL_Rok = @Year AND LPL_Miesiac BETWEEN 1 AND 12)) AND (TWP_PdpId <> 20 AND TWP_PdpId <> 999) AND WPL_Tryb NOT IN (1, 2) AND (TWP_TypWaluty = 0 OR (TWP_TypWaluty <> 0 AND TWP_Standardowy <> 0)) 
GROUP BY TWP_Standardowy, TWP_Koszty, TWP_RodzajFIS, TWP_PdpId, PDP_Pit11, PDP_Pit8B, PDP_Kod, WPE_Waluta, TWP_KosztyProc, WPE_Koszty, PDP_PitR 
ORDER BY pozpit", new
                {
                    EmployeeId = employee.Id,
                    Year = year
                });

            return result.Any();
        }

        /// <summary>
        /// Id keys the session object and the SQL parameters; EmployeeName appears in result
        /// messages.
        /// </summary>
        private sealed class EmployeeInfo
        {
            public int Id { get; set; }

            public string EmployeeName { get; set; }

            public string EmployeeCode { get; set; }
        }
    }
}
