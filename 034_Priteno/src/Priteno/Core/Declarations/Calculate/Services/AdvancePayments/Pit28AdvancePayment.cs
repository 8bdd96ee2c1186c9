/*
 * Calculates PIT-28 advance payment declarations for every owner returned for one year and month,
 * and in some quarterly flat-record months calculates PIT-36 income statements instead. Setup has
 * to run first: it stores the period, the lock flag, the accountancy type, the declaration version
 * and the owner list in fields that Check and Calculate read. Calculate first applies a quarterly
 * guard. It then either stops early, calculates only income statements, or calculates each owner's
 * advance payment that does not exist yet. Each declaration is built and saved in its own session,
 * and each owner's result is merged with the income statement message.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Priteno.Core.Abstractions;
using Priteno.Core.Declarations.Calculate.Resources;
using Priteno.Core.Declarations.Calculate.Services.Common;
using Priteno.Core.Declarations.Pit.Dto;
using Priteno.Results;
using Priteno.Results.Abstraction;
using Priteno.Results.Messages.Abstraction;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Priteno.Core.Declarations.Calculate.Services.AdvancePayments
{
    public class Pit28AdvancePayment : IPit28AdvancePayment
    {
        private readonly IDeclarationCalculationDataHelper declarationCalculationDataHelper;
        private readonly IPritenoConfiguration pritenoConfiguration;
        private readonly IDeclarationCalculationResourceService resources;
        private readonly ILogger<Pit28AdvancePayment> logger;
        private readonly IPritenoApplication pritenoApplication;
        /// <summary>
        /// The period and options are stored by Setup and are shared by all later calls, so one
        /// instance handles one period at a time.
        /// </summary>
        private int year;
        private int month;
        private bool lockAfterCalculation;
        private int pitType;
        private int calculationVersion;
        /// <summary>
        /// Stays null until Setup assigns it.
        /// </summary>
        private OwnerForPit28[] owners;

        public Pit28AdvancePayment(IDeclarationCalculationDataHelper declarationCalculationDataHelper,
            IPritenoConfiguration pritenoConfiguration,
            IDeclarationCalculationResourceService resources,
            ILogger<Pit28AdvancePayment> logger,
            IPritenoApplication pritenoApplication)
        {
            this.declarationCalculationDataHelper = declarationCalculationDataHelper;
            this.pritenoConfiguration = pritenoConfiguration;
            this.resources = resources;
            this.logger = logger;
            this.pritenoApplication = pritenoApplication;
        }

        /// <summary>
        /// Configures a calculator by setting all needed data and preparing internal state for a calculation.
        /// </summary>
        /// <param name="year">Year of calculation.</param>
        /// <param name="month">Month of calculation.</param>
        /// <param name="lockAfterCalculation">A flag indicating whether newly-generated declaration should be locked (disallowing further edition without unlocking it first).</param>
        /// <returns>An <see cref="PritenoResult" /> indicating the result of a operation.</returns>
        public async Task<PritenoResult> Setup(int year, int month, bool lockAfterCalculation)
        {
            this.year = year;
            this.month = month;
            this.lockAfterCalculation = lockAfterCalculation;
            pitType = declarationCalculationDataHelper.GetAccountancyType();
            // Picks the declaration version from the period. For example, 2020 gives 13, 2021
            // gives 14, May 2022 gives 15, and June 2022 or any later month gives 17.
            if (this.year < 2021)
            {
                calculationVersion = 13;
            }
            else if (this.year < 2022)
            {
                calculationVersion = 14;
            }
            else if (this.year == 2022 && this.month < 6)
            {
                calculationVersion = 15;
            }
            else
            {
                calculationVersion = 17;
            }
            // Owners are loaded for the same year and month that were just stored, so Setup must
            // finish before owners is read.
            owners = await declarationCalculationDataHelper.OwnersToCalculateDeclarationForPit28(this.year, this.month);
            return PritenoResult.Ok();
        }

        /// <summary>
        /// Checks whether calculator has operator permissions required to perform calculation.
        /// </summary>
        /// <returns>Returns <see cref="PritenoResult.IsSuccess"/> set to <see langword="true"/> when calculator has operator permissions required to perform calculation.</returns>
        public async Task<PritenoResult> OperatorHasPermissions()
        {
            // Delegates to the helper with a fixed permission identifier and returns its result
            // unchanged.
            return await declarationCalculationDataHelper.CheckOperatorHasPermission(20341);
        }

        /// <summary>
        /// Performs checks required before a calculation.
        /// </summary>
        /// <returns>An <see cref="PritenoResult" /> indicating the result of a operation.</returns>
        public Task<PritenoResult> Check()
        {
            // Failures are collected rather than returned at the first one, so the caller sees
            // every unmet condition in one merged result.
            var checkResults = new List<PritenoResult>();
            // Before 2023 only accountancy type 1 (flat record) passes. From 2023 on, any type
            // passes this condition.
            if (pitType != 1 && year < 2023)
            {
                checkResults.Add(PritenoResult.Fail(resources.Warn.AccountancyTypeIsNotFlatRecord()));
            }
            if (!owners.Any())
            {
                checkResults.Add(PritenoResult.Fail(
                    resources.Warn.AdvancePaymentNoOwners(CDNDeklaracje.TypDeklarEnum.Pit28)));
            }
            // A zero value for this configuration setting adds a failure.
            if (pritenoConfiguration.GetValue<int>("PodatnikSkladaPIT28") == 0)
            {
                checkResults.Add(PritenoResult.Fail(
                    resources.Warn.AdvancePaymentNotCheckedInConfiguration(
                        CDNDeklaracje.TypDeklarEnum.Pit28.GetDeclarationGroupName())));
            }
            return Task.FromResult(PritenoResult.MergeAllOk(checkResults));
        }

        /// <summary>
        /// Performs calculation of all required declarations.
        /// </summary>
        /// <returns>An <see cref="PritenoResult" /> indicating the result of a operation.</returns>
        public async Task<PritenoResult> Calculate()
        {
            // The guard's meaning is inverted: success means the month is blocked by quarterly
            // flat-record settlement, and failure means the normal calculation can proceed.
            var flatRecordGuardResult = GuardWhenInFlatRecord();
            // With the quarterly setting on, month 4 of 2023 is blocked and returns here with only
            // the guard's warning. Month 4 of 2021 is also blocked but continues into the loop.
            if (flatRecordGuardResult.IsSuccess && year >= 2022)
            {
                logger.LogInformation("Statement for Pit28 wasn't calculated because the year was smaller than 2022. The value of the year was {Year}", year);
                return flatRecordGuardResult;
            }

            // The guard result is kept so that its quarterly warning, if any, reaches the caller
            // together with the per-owner results.
            var resultList = new List<IPritenoResult>
            {
                flatRecordGuardResult
            };
            foreach (var owner in owners)
            {
                // The PIT-36 status is read before this iteration calculates anything, so later
                // messages describe the state as it was before the calculation.
                var wereIncomeStatementCalculatedAlreadyVariable =
                    await declarationCalculationDataHelper.IsDeclarationCalculatedAlready(
                        owner.Id,
                        CDNDeklaracje.TypDeklarEnum.PIT36,
                        year,
                        month);

                PritenoResult calculationResult;
                // Only in unblocked months is a PIT-28 advance payment calculated.
                if (flatRecordGuardResult.IsFail)
                {
                    calculationResult = await CalculateAdvancementIfNotCalculatedAlready(owner);
                }
                else
                {
                    // In blocked months a bare failure stands in for the advance payment, so the
                    // message logic below sees calculationSuccess as false.
                    calculationResult = PritenoResult.Fail();
                }

                // calculateStatement can be true here only for blocked months before 2022, because
                // blocked months from 2022 have already returned.
                var wereStatementCalculatedResults = WriteOperationResultForIncomeStatementSession(
                    owner,
                    flatRecordGuardResult.IsSuccess,
                    wereIncomeStatementCalculatedAlreadyVariable,
                    calculationResult.IsSuccess);
                resultList.Add(GetMergedCalculationResultsForOwner(calculationResult, wereStatementCalculatedResults));
            }
            return PritenoResult.MergeAsOk(resultList);
        }

        private PritenoResult GetMergedCalculationResultsForOwner(
            PritenoResult calculationResult,
            PritenoResult statementCalculationResult)
        {
            // Statement messages are attached for flat-record accountancy or when the statement
            // step failed. For other accountancy types a successful statement result is dropped,
            // and only the calculation result is kept.
            if (PitTypeIsFlat() || statementCalculationResult.IsFail)
            {
                return calculationResult.With(statementCalculationResult.Messages);
            }
            return calculationResult;
        }

        /// <summary>
        /// Checks whether the accountancy type is flat record.
        /// </summary>
        private bool PitTypeIsFlat()
        {
            return pitType == 1;
        }

        private PritenoResult GuardWhenInFlatRecord()
        {
            // The setting is read as valid on the first day of the calculated month.
            var date = new DateTime(year, month, 1, 0, 0, 0, DateTimeKind.Utc);
            if (pritenoConfiguration.GetValueOrDefault<bool>("/Firma/Księgowość/Deklaracje/Rozliczanie ryczałt kwartalnie", date))
            {
                // Only months 3, 6, 9 and 12 pass. For example, month 5 leaves remainder 2 and is
                // blocked with a warning.
                if (month % 3 != 0)
                {
                    return PritenoResult.Ok(resources.Warn.AdvancePaymentPit28QuarterlyFlatRecordIsDefined());
                }
            }
            // Failure here means the month is not blocked.
            return PritenoResult.Fail();
        }

        private PritenoResult WriteOperationResultForIncomeStatementSession(
            OwnerForPit28 owner,
            bool calculateStatement,
            bool isCalculatedAlready,
            bool calculationSuccess)
        {
            // In blocked months the PIT-36 statement is calculated here only if it does not exist
            // yet. Otherwise only a warning is returned.
            if (calculateStatement)
            {
                if (!isCalculatedAlready)
                {
                    return CalculateStatementRegardlessIfItIsCalculatedAlready(owner);
                }

                return PritenoResult.Ok(resources.Warn.IncomeStatementForOwnerAlreadyCalculated(owner.Name));
            }

            // After a successful advance payment, the message depends on whether a PIT-36 already
            // existed before this run. No statement is calculated in this branch.
            if (calculationSuccess)
            {
                return PritenoResult.Ok(isCalculatedAlready
                    ? resources.Info.IncomeStatementUpdated(owner.Name)
                    : resources.Info.IncomeStatementCalculated(owner.Name));
            }

            // No statement and no successful advance payment yields an empty success.
            if (!isCalculatedAlready)
            {
                return PritenoResult.Ok();
            }

            return PritenoResult.Ok(resources.Warn.IncomeStatementForOwnerAlreadyCalculated(owner.Name));
        }

        private PritenoResult CalculateStatementRegardlessIfItIsCalculatedAlready(IOwner owner)
        {
            try
            {
                // A fresh session per owner means an exception affects only this owner's result,
                // and the loop in Calculate continues with the next owner.
                using (var session = pritenoApplication.CreateSession())
                {
                    var calculationObject = session.CreateCollection<CDNDeklaracje.IDeklaracja2>().AddNew();
                    logger.LogDebug("Preparing income statement for owner {OwnerId} for calculation", owner.Id);
                    calculationObject.TypDeklar = CDNDeklaracje.TypDeklarEnum.PIT36;
                    // The statement uses a fixed version of 1, unlike the advance payment, which
                    // uses the version chosen in Setup.
                    calculationObject.Wersja = 1;
                    calculationObject.Rok = year;
                    calculationObject.Miesiac = month;
                    calculationObject.Pracownik = session.CreateObject<CDNPrac.Pracownik>(owner.Id);
                    // The script runs after the type, period and employee are set and before
                    // Policz calculates the declaration.
                    calculationObject.executeJS("OnLoadDoc");
                    logger.LogDebug("Calculating income statement for owner {OwnerId}", owner.Id);
                    calculationObject.Policz();

                    logger.LogDebug("Saving session after income statement calculation for owner {OwnerId}", owner.Id);
                    session.Save();
                    return PritenoResult.Ok(resources.Info.IncomeStatementCalculated(owner.Name));
                }
            }
            catch (Exception ex)
            {
                // Any exception during building, calculating or saving becomes a failed result
                // carrying the exception and the owner's name.
                return PritenoResult.Fail(resources.Error.IncomeStatementUnexpectedException(ex, owner.Name));
            }
        }

        private async Task<PritenoResult> CalculateAdvancementIfNotCalculatedAlready(OwnerForPit28 owner)
        {
            // An existing PIT-28 for this owner and period is not recalculated; the warning is
            // returned as a failure.
            if (await declarationCalculationDataHelper.IsDeclarationCalculatedAlready(
                    owner.Id,
                    CDNDeklaracje.TypDeklarEnum.Pit28,
                    year,
                    month))
            {
                return PritenoResult.Fail(resources.Warn.AdvancePaymentForOwnerAlreadyCalculated(
                    CDNDeklaracje.TypDeklarEnum.Pit28.GetDeclarationGroupName(), owner.Name));
            }

            return await CalculateAdvancement(owner);
        }

        private async Task<PritenoResult> CalculateAdvancement(IOwner owner)
        {
            // The result starts as success so that warnings can accumulate on it. The catch block
            // keeps them and turns the result into a failure.
            var calculationResult = PritenoResult.Ok();
            try
            {
                using (var session = pritenoApplication.CreateSession())
                {
                    var calculationObject =
                        session.CreateCollection<CDNDeklaracje.IDeklaracja2>().AddNew();

                    logger.LogDebug("Preparing advance payment for owner {OwnerId} for calculation", owner.Id);
                    calculationObject.TypDeklar = CDNDeklaracje.TypDeklarEnum.Pit28;
                    // Uses the version that Setup derived from the year and month.
                    calculationObject.Wersja = calculationVersion;
                    calculationObject.Rok = year;
                    calculationObject.Miesiac = month;
                    calculationObject.Pracownik = session.CreateObject<CDNPrac.Pracownik>(owner.Id);
                    calculationObject.executeJS("OnLoadDoc");

                    logger.LogDebug("Calculating advance payment for owner {OwnerId}", owner.Id);
                    calculationObject.Policz();

                    // The lock is set before Save, so it is stored by the same save as the
                    // calculated values.
                    if (lockAfterCalculation)
                    {
                        logger.LogDebug("Calculated advance payment for owner {OwnerId} will be locked", owner.Id);
                        calculationObject.Zablokowana = 1;
                    }

                    logger.LogDebug("Saving session after advance payment calculation for owner {OwnerId}", owner.Id);
                    session.Save();

                    // The bank account requirement is checked on the saved declaration for this
                    // year. A missing individual account only adds a warning and leaves the result
                    // successful.
                    var requiresBankAccount =
                        declarationCalculationDataHelper.DeclarationRequiresIndividualBankAccount(
                            calculationObject, year);
                    if (requiresBankAccount && !await declarationCalculationDataHelper.OwnerHasIndividualBankAccount(owner.Id))
                    {
                        calculationResult.AddMessages(resources.Warn.OwnerDoesntHaveIndividualBankAccountForAdvancePayment(owner.Name));
                    }

                    return calculationResult.With(resources.Info.AdvancePaymentForOwnerCalculated(
                        CDNDeklaracje.TypDeklarEnum.Pit28.GetDeclarationGroupName(), owner.Name));
                }
            }
            catch (Exception ex)
            {
                // Messages gathered before the exception are kept, the error is added, and the
                // whole result is marked as failed.
                return calculationResult.With(resources.Error.AdvancePaymentUnexpectedExceptionForOwner(ex,
                    CDNDeklaracje.TypDeklarEnum.Pit28.GetDeclarationGroupName(), owner.Name)).AsFail();
            }
        }
    }
}
