/*
 * Sets up, validates and runs the calculation of a CIT-8 income-tax advance payment for one year
 * and month. Setup must succeed first. It checks the accountancy type and loads the last
 * accounting period. It stores the year, month and lock flag in fields. It then queries the
 * company database to choose between the CIT-8 type and the simplified typ_IFTEST type, each with
 * its own version number. Check and Calculate read that shared state. Calculate passes
 * DeclarationPreparationAction as a callback that fills the declaration's header fields. After a
 * successful simplified calculation, it returns a warning result when exactly one such declaration
 * exists in the accounting period.
 */
using CDNDeklaracje;
using Dapper;
using Priteno.Core.Abstractions;
using Priteno.Core.Common;
using Priteno.Core.Declarations.Calculate.Models;
using Priteno.Core.Declarations.Calculate.Resources;
using Priteno.Core.Declarations.Calculate.Services.Common;
using Priteno.Results;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Priteno.Core.Declarations.Calculate.Services.AdvancePayments
{
    /// <summary>
    /// Per-run state lives in mutable instance fields, so one instance should serve one Setup,
    /// Check and Calculate sequence at a time.
    /// </summary>
    public class Cit8AdvancePayment : ICit8AdvancePayment
    {
        private readonly IDeclarationCalculationDataHelper _declarationCalculationDataHelper;
        private readonly IDeclarationCalculationHelper _declarationCalculationHelper;
        private readonly IPritenoConfiguration _pritenoConfiguration;
        private readonly IDeclarationCalculationResourceService _resources;
        private readonly IPritenoDbConnectionFactory _pritenoDbConnectionFactory;

        /// <summary>
        /// These fields are filled only by a successful Setup, and both Check and Calculate depend
        /// on them.
        /// </summary>
        private int _year;
        private int _month;
        private bool _lockDeclaration;
        private AccountingPeriod _accountingPeriod;
        private bool _executeForCompany;
        private TypDeklarEnum _declarationType;
        private int _version;


        public Cit8AdvancePayment(IDeclarationCalculationDataHelper declarationCalculationDataHelper, IPritenoConfiguration pritenoConfiguration, IDeclarationCalculationHelper declarationCalculationHelper, IDeclarationCalculationResourceService resources, IPritenoDbConnectionFactory pritenoDbConnectionFactory)
        {
            _declarationCalculationDataHelper = declarationCalculationDataHelper;
            _pritenoConfiguration = pritenoConfiguration;
            _declarationCalculationHelper = declarationCalculationHelper;
            _resources = resources;
            _pritenoDbConnectionFactory = pritenoDbConnectionFactory;
        }

        public async Task<PritenoResult> Setup(int year, int month, bool lockAfterCalculation)
        {
            // Any accountancy type other than 3 fails with a warning before any field is changed.
            if (_declarationCalculationDataHelper.GetAccountancyType() != 3)
            {
                return PritenoResult.Fail(_resources.Warn.AdvancePaymentNotSubmittedByCompany("CIT-8"));
            }

            // Fields are assigned only after both guards pass, so a failed Setup leaves the values
            // from any earlier run in place.
            var accountingPeriod = await _declarationCalculationDataHelper.GetLastAccountingPeriod(year, month);
            if (accountingPeriod == null)
            {
                return PritenoResult.Fail(_resources.Warn.AccountingPeriodNotDefinedForAdvancePayment("CIT-8"));
            };

            _accountingPeriod = accountingPeriod;
            _year = year;
            _month = month;
            _lockDeclaration = lockAfterCalculation;

            // The simplified variant gets declaration version 1, and CIT-8 gets version 24.
            _executeForCompany = await ExecuteForCompany(_year, _month);
            _declarationType = _executeForCompany ? TypDeklarEnum.typ_IFTEST : TypDeklarEnum.typ_CIT8;
            _version = _executeForCompany ? 1 : 24;

            return PritenoResult.Ok(Array.Empty<Results.Messages.Abstraction.IPritenoResultMessage>());
        }

        public async Task<PritenoResult> OperatorHasPermissions()
        {
            return await _declarationCalculationDataHelper.CheckOperatorHasPermission(26047);
        }

        public async Task<PritenoResult> Check()
        {
            var basicsResult = await _declarationCalculationDataHelper.CheckBasicsForAdvancePayment("PodatnikSkladaCIT2", _declarationType, _year, _month);
            if (basicsResult.IsFail)
            {
                return basicsResult;
            }

            // A period that starts before 1 January 2012 and ends in the requested month adds the
            // annual-report warning. For example, a period running from month 1 to month 12 of
            // 2011, checked for 2011/12, gets the warning.
            var yearMonthDate = new DateTime(2012, 1, 1, 1, 1, 1, DateTimeKind.Utc);
            if (_accountingPeriod.StartDate < yearMonthDate)
            {
                if (_accountingPeriod.EndDate.Year == _year && _accountingPeriod.EndDate.Month == _month)
                {
                    return basicsResult.With(_resources.Warn.AnnualReportNotCalculated());
                }
            }

            // The setting is read as of the first day of the requested month. In quarterly mode,
            // month 5 gives 5 % 3 = 2 and an error, while month 6 passes. The simplified variant
            // skips this rule.
            var settlementPerforming = _pritenoConfiguration.GetValueOrDefault<int>("/Firma/Księgowość/Deklaracje/Zaliczki na podatek dochodowy", new DateTime(_year, _month, 1, 0, 0, 0, DateTimeKind.Utc));
            if (settlementPerforming == (int)QuarterlySettlementPerforming.QuarterlySettlement && _month % 3 != 0 && !_executeForCompany)
            {
                return basicsResult.With(_resources.Error.QuarterlySettlementForCitDefined());
            }

            return basicsResult;
        }

        public async Task<PritenoResult> Calculate()
        {
            // The calculation itself is synchronous; the helper calls DeclarationPreparationAction
            // to fill in the declaration it prepares.
            var calculateResult = _declarationCalculationHelper.CalculateAdvancePaymentWithCustomPreparationForCompany(DeclarationPreparationAction,
                                                                                                                       DeclarationNamesExtension.GetDeclarationGroupName(_declarationType),
                                                                                                                       _lockDeclaration);

            // Only a successful simplified calculation goes on to the count. If exactly one
            // declaration is found, the messages of the calculation result are replaced by a
            // single warning on an Ok result.
            var executeSecondCalculation = calculateResult.IsSuccess && _declarationType == TypDeklarEnum.typ_IFTEST;
            if (executeSecondCalculation)
            {
                executeSecondCalculation = await IsAfterAnnualState(_declarationType);
            }

            if (executeSecondCalculation)
            {
                return PritenoResult.Ok(_resources.Warn.AdvancePaymentSimplifiedHasBeenRecalculatedWithValueZero());
            }

            return calculateResult;
        }

        private async Task<bool> ExecuteForCompany(int year, int month)
        {
            // The first day of the month, sent as a yyyy-MM-dd string, selects every accounting
            // period whose open and end dates enclose it.
            var yearMonthDate = new DateTime(year, month, 1, 1, 1, 1, DateTimeKind.Utc);

            string sql = " SELECT OOb_ZaliczkiUproszczone, OOb_DataOtw FROM CDN.OkresyObrach  WHERE @MyDate BETWEEN OOb_DataOtw AND OOb_DataKoncowa";

            using var connection = _pritenoDbConnectionFactory.CreateCompanyConnection();
            var accountingPeriodCurrent = (await connection.QueryAsync<(int SmallDeclaration, DateTime StartDate)>(sql, new { MyDate = string.Format("{0:yyyy-MM-dd}", yearMonthDate) }))
                                            .ToArray();

            // With no matching period the CIT-8 type is used.
            if (accountingPeriodCurrent.Length == 0)
            {
                return false;
            }

            // Only the first returned row is used. A flag other than 1 means simplified when
            // positive and not when zero or negative. A flag of 1 means simplified only if no
            // CIT-8 declaration exists from the month the period opened up to the requested month,
            // for example months 1 through 4 when month 4 is requested.
            const int simplifiedCashAccountingValue = 1;
            var smallDeclaration = accountingPeriodCurrent[0].SmallDeclaration;
            if (smallDeclaration != simplifiedCashAccountingValue)
            {
                return smallDeclaration > 0;
            }

            var firstDayOfPeriodCurrent = accountingPeriodCurrent[0].StartDate;

            var isFirstAdvancePayment = await _declarationCalculationDataHelper.CountDeclarationInPeriod(TypDeklarEnum.typ_CIT8,
                                                                                                         new YearMonth(firstDayOfPeriodCurrent),
                                                                                                         new YearMonth(year, month));

            return isFirstAdvancePayment == 0;
        }

        private void DeclarationPreparationAction(IDeklaracja2 declaration)
        {
            // Type, version, year and month are set before the OnLoadDoc script runs, so the
            // script sees them.
            declaration.TypDeklar = _declarationType;
            declaration.Wersja = _version;
            declaration.Rok = _year;
            declaration.Miesiac = _month;
            declaration.executeJS("OnLoadDoc");

            if (_executeForCompany)
            {
                // This value is set after the script, so it overrides anything OnLoadDoc assigned
                // to it.
                declaration.Wartosc["ZmianaRokMc"] = 1;
            }
        }

        private async Task<bool> IsAfterAnnualState(TypDeklarEnum declarationType)
        {
            // The count covers the months from the start to the end of the accounting period
            // stored by Setup. Zero, or two or more, return false.
            var numberOfOccurrences = await _declarationCalculationDataHelper.CountDeclarationInPeriod(declarationType,
                                                                                                        new YearMonth(_accountingPeriod.StartDate),
                                                                                                        new YearMonth(_accountingPeriod.EndDate));

            return numberOfOccurrences == 1;
        }
    }
}
