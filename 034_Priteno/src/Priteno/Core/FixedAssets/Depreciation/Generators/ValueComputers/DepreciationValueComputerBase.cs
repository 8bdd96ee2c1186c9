/*
 * Computes the depreciation write-off for one month of a fixed asset's plan. The constructor picks
 * either the balance-sheet or the cost-side fields of the asset and loads the per-period rate
 * history. When the options are on, it also reads seasonality and suspension months for the plan
 * range from the company database. Compute is the entry point: it records the month's base,
 * returns zeros before depreciation starts, and otherwise calls the virtual ComputeValueBase and
 * then ComputeValue, which the linear, degressive and one-time subclasses override. Those
 * overrides use ComputeValueProportionally to spread the annual rate over the depreciating months
 * of the accounting period.
 */
using Dapper;
using Microsoft.Extensions.Logging;
using Priteno.Core.Abstractions;
using Priteno.Core.Common;
using Priteno.Core.FixedAssets.Config;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Priteno.Core.FixedAssets.Depreciation.Generators.ValueComputers;

/// <summary>
/// The base for generating the values ​​of a single write -off row.
/// </summary>
public abstract class DepreciationValueComputerBase : IDepreciationValueComputer
{
    #region Protected fields

    /// <summary>
    /// is the balance sheet mode enabled?
    /// </summary>
    protected readonly bool BalanceSheetMode;

    /// <summary>
    /// additional parameters used to generate a write -off plan
    /// </summary>
    protected readonly DepreciationAdditionalExtendedParameters DepreciationAdditionalExtendedParameters;

    #endregion

    #region Private readonly fields

    /// <summary>
    /// Rate for each history period, keyed by an inclusive month range. GetCurrentDeprecationFactor
    /// scans it and takes the first range that contains the month.
    /// </summary>
    private readonly Dictionary<YearMonthRange, decimal> _depreciationFactorByYearMonthRange;
    /// <summary>
    /// Asset-level coefficient taken from the balance or cost field according to the mode.
    /// ComputeValueProportionally multiplies it by the period rate from the history.
    /// </summary>
    protected readonly decimal DeprFactor;
    private readonly DateTime _admitDate;
    private readonly DateTime _depreciationStartDate;
    /// <summary>
    /// Balance value or cost value of the asset. Subclasses use it as the base only in the month
    /// where admission and depreciation start coincide.
    /// </summary>
    protected readonly decimal StartValue;
    /// <summary>
    /// Asset flag that, together with BalanceSheetMode, decides which seasonality record type
    /// GetSeasonavilityMonthsForFixedAsset keeps.
    /// </summary>
    private readonly bool _balanceSheetDepreciation;
    private readonly ILogger<DepreciationValueComputerBase> _log;
    private readonly IPritenoDbConnectionFactory _pritenoDbConnectionFactory;
    private readonly bool _seasonalityOptionEnabled;

    /// <summary>
    /// Dictionary of months with depreciation <br/>
    /// Key   - number of months which will be used as key - number on YM YM <br/>
    /// Value - True    - month is proper for the PU in the period <br/>
    /// False   - incorrect month
    /// </summary>
    private readonly Dictionary<int, bool> _seasonalityMonthsDict = new();
    /// <summary>
    /// When false, _suspensionsMonthsDict stays empty and
    /// EvaluateIfMonthSuspensionSupportedAndSuspended never marks a month as suspended.
    /// </summary>
    private readonly bool _writeOffSuspensionOptionEnabled;

    /// <summary>
    /// Dictionary of suspended months od depreciation <br/>
    /// Key   - number of months which will be used as key - number on YM YM <br/>
    /// Value - True    - month is proper to suspend depreciation <br/>
    /// False   - month is not proper to suspend depreciation
    /// </summary>
    private readonly Dictionary<int, bool> _suspensionsMonthsDict = new();

    #endregion

    /// <summary>
    /// current calculation base adress - cannot be injected into constructor because it changes in each month
    /// </summary>
    protected decimal BaseValueCurrMonth;

    #region Constructor

    /// <param name="balanceShhetMode">True - balance sheet </param>
    protected DepreciationValueComputerBase(
        IPritenoDbConnectionFactory pritenoDbConnectionFactory,
        bool balanceShhetMode,
        CDNSrtb.ISrodekTrwaly fixedAsset,
        YearMonthRange planYearMonthRange,
        DepreciationAdditionalExtendedParameters depreciationAdditionalExtendedParameters,
        ILoggerFactory loggerFactory)
    {
        _pritenoDbConnectionFactory = pritenoDbConnectionFactory;
        BalanceSheetMode = balanceShhetMode;
        // Each of the rate, start date, start value and option flags comes wholly from the balance
        // set or wholly from the cost set, so one instance serves a single mode.
        if (BalanceSheetMode)
        {
            DeprFactor = Convert.ToDecimal(fixedAsset.WspolczynnikBil);
            _depreciationStartDate = fixedAsset.DataUmo;
            StartValue = fixedAsset.WartoscBilan;
            _seasonalityOptionEnabled = fixedAsset.SezonowyBil != 0;
            _writeOffSuspensionOptionEnabled = fixedAsset.ZawieszenieAmoBil != 0;
        }
        else
        {
            DeprFactor = Convert.ToDecimal(fixedAsset.Wspolczynnik);
            _depreciationStartDate = fixedAsset.DataAmo;
            StartValue = fixedAsset.WartoscKoszt;
            _seasonalityOptionEnabled = fixedAsset.Sezonowy != 0;
            _writeOffSuspensionOptionEnabled = fixedAsset.ZawieszenieAmoKst != 0;
        }

        // The logger is created before the Fill methods run because FillSeasonalityDict logs
        // through _log.
        _log = loggerFactory.CreateLogger<DepreciationValueComputerBase>();
        _balanceSheetDepreciation = fixedAsset.Bilansowa != 0;
        // The history is read for every asset whether or not options are enabled. With no history
        // records the dictionary is empty and every proportional value becomes 0.
        _depreciationFactorByYearMonthRange = GetDepreciationFactorByYearMonthRangeDictionary(fixedAsset, balanceShhetMode);
        DepreciationAdditionalExtendedParameters = depreciationAdditionalExtendedParameters;
        _admitDate = fixedAsset.DataPrz;

        // Database queries run only when the option is enabled. Otherwise the month dictionaries
        // stay empty and every month counts as depreciating.
        if (_seasonalityOptionEnabled)
        {
            FillSeasonalityDict(fixedAsset.ID, planYearMonthRange);
        }

        if (_writeOffSuspensionOptionEnabled)
        {
            FillSuspensionsDict(fixedAsset.ID, planYearMonthRange);
        }
    }

    private Dictionary<YearMonthRange, decimal> GetDepreciationFactorByYearMonthRangeDictionary(CDNSrtb.ISrodekTrwaly fixedAsset, bool balanceSheetMode)
    {
        Dictionary<YearMonthRange, decimal> ymRangeByFactorDict = new();
        foreach (CDNSrtb.ISrodekTrwalyZapisHist depreciationFactorPeriod in fixedAsset.ZapisyHist)
        {
            // An open-ended period gets DateTime.MaxValue as its end, so its range covers every
            // later month.
            YearMonth depreciationEndMonth = HasPeriodEndDate(depreciationFactorPeriod)
                ? new YearMonth(depreciationFactorPeriod.DataDo)
                : new YearMonth(DateTime.MaxValue);
            var ymRange = new YearMonthRange(new YearMonth(depreciationFactorPeriod.DataOd),
                                             depreciationEndMonth);
            var deprFactor = balanceSheetMode
                ? Convert.ToDecimal(depreciationFactorPeriod.StawkaBil)
                : Convert.ToDecimal(depreciationFactorPeriod.Stawka);
            // The indexer is used, so a second record with the same range overwrites the rate of
            // the first.
            ymRangeByFactorDict[ymRange] = deprFactor;
        }

        return ymRangeByFactorDict;
    }

    private static bool HasPeriodEndDate(CDNSrtb.ISrodekTrwalyZapisHist depreciationFactorPeriod)
    {
        // A DataDo in or before 1900 is treated as having no end date.
        return depreciationFactorPeriod.DataDo.Year > 1900;
    }

    private void FillSeasonalityDict(int fixedAssetId, YearMonthRange planYmRange)
    {
        _log.LogDebug("FillSeasonalityDict for {FixedAssetId}, {FromYearMonthRange}, {ToYearMonthRange}",
            fixedAssetId, $"{planYmRange.From.Month}.{planYmRange.From.Year}", $"{planYmRange.To.Month}.{planYmRange.To.Year}");
        IList<int> seasonavlityMonthsListForFixedAsset = GetSeasonavilityMonthsForFixedAsset(fixedAssetId, planYmRange);

        // Keys are YearMonth.AsInt() values, compared with the SrM_RokMies integers from the
        // database. A month that appears in the database maps to false, meaning it is not a
        // depreciating month; every other plan month maps to true.
        foreach (var monthYm in planYmRange.GetMonthsIncludingEndOfRange().ToList().Select(ym => ym.AsInt()))
        {
            var monthExistsInDB = seasonavlityMonthsListForFixedAsset.Contains(monthYm);
            _seasonalityMonthsDict[monthYm] = !monthExistsInDB; // logical reverse - improvement
            _log.LogDebug("adding month {Y100m} of value NOT {MonthExistsInDBDict}", monthYm, monthExistsInDB);
        }
    }

    private List<int> GetSeasonavilityMonthsForFixedAsset(int fixedAssetId, YearMonthRange planYmRange)
    {
        var ret = new List<int>();
        // BETWEEN is inclusive on both ends, matching GetMonthsIncludingEndOfRange.
        var parms = new { SrtID = fixedAssetId, RokMiesOd = planYmRange.From.AsInt(), RokMiesDo = planYmRange.To.AsInt() };
        var sql = @"select SrM_Typ, SrM_RokMies from cdn.TrwaleMaska where srM_srTID = @SrtID and SrM_RokMies between @RokMiesOd AND @RokMiesDo";
        // The using declaration disposes the connection when the method returns.
        using var conn = _pritenoDbConnectionFactory.CreateCompanyConnection();
        var records = conn.Query<SeasonalitySqlQueryResult>(sql, parms).ToList();

        // Type 2 records are kept on the balance side or when the asset has no separate balance
        // depreciation; otherwise type 1 records are kept. Example: cost side (BalanceSheetMode
        // false) with Bilansowa nonzero gives false, so only type 1 months are read.
        var seasonalityBilansowa = BalanceSheetMode || !_balanceSheetDepreciation;

        foreach (var rec in records)
        {
            if (!seasonalityBilansowa && rec.SrM_Typ == 1)
            {
                ret.Add(rec.SrM_RokMies);
            }
            else if (seasonalityBilansowa && rec.SrM_Typ == 2)
            {
                ret.Add(rec.SrM_RokMies);
            }
        }

        return ret;
    }

    private void FillSuspensionsDict(int fixedAssetId, YearMonthRange planYmRange)
    {
        var suspensionsMonthsListForFixedAsset = GetSuspensionsMonthsForFixedAsset(fixedAssetId, planYmRange);

        foreach (var monthYm in planYmRange.GetMonthsIncludingEndOfRange().ToList().Select(ym => ym.AsInt()))
        {
            var monthSuspensionExists = suspensionsMonthsListForFixedAsset.Contains(monthYm);
            // Unlike the seasonality dictionary, true here means the month is suspended.
            _suspensionsMonthsDict[monthYm] = monthSuspensionExists;
        }
    }

    private IList<int> GetSuspensionsMonthsForFixedAsset(int fixedAssetId, YearMonthRange planYmRange)
    {
        IList<int> ret = new List<int>();
        var parms = new { SrtID = fixedAssetId, RokMiesOd = planYmRange.From.AsInt(), RokMiesDo = planYmRange.To.AsInt() };
        var sql = @"select SrZA_Typ, SrZA_RokMies from cdn.TrwaleZawieszeniaAmo where SrZA_SrTID = @SrtID and SrZA_RokMies between @RokMiesOd AND @RokMiesDo";
        using var conn = _pritenoDbConnectionFactory.CreateCompanyConnection();
        var records = conn.Query<SuspensionsSqlQueryResult>(sql, parms).ToList();
        foreach (var rec in records)
        {
            // On the cost side only type 1 records count. On the balance side every record is
            // added whatever its type.
            if (rec.SrZA_Typ == 1 && !BalanceSheetMode)
            {
                ret.Add(rec.SrZA_RokMies);
            }
            else if (BalanceSheetMode)
            {
                ret.Add(rec.SrZA_RokMies);
            }
        }

        return ret;
    }

    #endregion

    #region IDepreciationValueComputer

    /// <summary>
    /// Calculating the depreciation for a specific m -c
    /// </summary>
    /// <param name="yearAndMonth">year.Month</param>
    /// <param name="elemData">indicator of the value of one line of the plan</param>
    /// <returns></returns>
    public WriteOffData Compute(YearMonth yearAndMonth, DepreciationPlanElemData elemData)
    {
        // Stored before the early return so that ComputeValue overrides, such as the degressive
        // minimum, read the current month's base. Each call overwrites it.
        BaseValueCurrMonth = elemData.BaseValueCurrMonth;
        // The comparison is by year and month, so the start month itself is computed and only
        // earlier months yield a zero row.
        if (yearAndMonth < new YearMonth(_depreciationStartDate))
        {
            return ReturnZeros();
        }

        decimal valueBase = ComputeValueBase(yearAndMonth, elemData);
        // The base is computed first and then passed to ComputeValue, so each override works from
        // the base its own ComputeValueBase chose.
        WriteOffData ret = new(valueBase, ComputeValue(valueBase, yearAndMonth));
        ret.ForceComputed();

        return ret;
    }

    #endregion

    #region Private and protected methods

    /// <summary>
    /// Returns true if the adoption and depreciation start month
    /// </summary>
    /// <param name="yearAndMonth"></param>
    /// <returns></returns>
    protected bool ComputingForAssetAdmissionAndDepreciationStartMonth(YearMonth yearAndMonth)
    {
        // True only when the admission date and the depreciation start date both fall in the
        // requested month.
        return yearAndMonth == new YearMonth(_admitDate)
            && yearAndMonth == new YearMonth(_depreciationStartDate);
    }

    /// <summary>
    /// The default yields a zero base. The linear, degressive and one-time classes replace it.
    /// </summary>
    protected virtual decimal ComputeValueBase(YearMonth yearAndMonth,
            DepreciationPlanElemData elemData)
    {
        BaseValueCurrMonth = elemData.BaseValueCurrMonth;
        return 0;
    }

    protected virtual decimal ComputeValue(decimal valueBase, YearMonth yearAndMonth)
    {
        return 0;
    }

    /// <summary>
    /// Rows before the depreciation start use a default WriteOffData rather than running the
    /// virtual methods.
    /// </summary>
    private WriteOffData ReturnZeros()
    {
        return new WriteOffData().ForceComputed();
    }

    /// <summary>
    /// Calculating the value proportionally to the length of the month
    /// </summary>
    /// <param name="basis">Base for calculation proportionally to the length</param>
    /// <param name="yearAndMonth">month for which it is calculated </param>
    /// <param name="deprFactor">Depreciation Factor</param>
    /// <returns></returns>
    protected decimal ComputeValueProportionally(decimal basis, YearMonth yearAndMonth, decimal deprFactor)
    {
        _log.LogDebug("ComputeValueProportionally for {BalanceSheetMode}, {YearMonth}, {Basis}, {DeprFactor}", BalanceSheetMode, $"{yearAndMonth.Month}.{yearAndMonth.Year}", basis, deprFactor);
        // A month outside every accounting period gives null, and the method returns 0 below.
        var accountingPeriodYmData = GetActivePeriodFromDictionary(yearAndMonth);

        // we do not use count of months inside ym range because some month might not be established in ym range because of suspension
        var accountingPeriodLength = accountingPeriodYmData?.Length ?? 0;

        _log.LogDebug("{AccountingPeriodLength}", accountingPeriodLength);
        if (accountingPeriodYmData == null)
        {
            return 0;
        }

        decimal localBasis = basis;

        bool computeInThisMonth = true;
        int depreciationMonthsCount = 0;
        // computeInThisMonth starts true and is cleared when the requested month is excluded by
        // seasonality or suspended. depreciationMonthsCount counts the period's months that take
        // depreciation.
        GetMonthsWhenDeprIsCorrectAndIfMonthIsSuspendedFlags(yearAndMonth, accountingPeriodYmData, ref computeInThisMonth, ref depreciationMonthsCount);

        _log.LogDebug("{ComputeInThisMonth}, {DepreciationMonthsCount}", computeInThisMonth, depreciationMonthsCount);

        // see modPrac::podst_Umor
        if (!BalanceSheetMode)
        {
            if (DepreciationAdditionalExtendedParameters.InvestmentReliefWhenReducingWriteOffs != 0)
            {
                _log.LogDebug("(!) Decreasing localBasis {InvestmentReliefWhenReducingWriteOffs}",
                    DepreciationAdditionalExtendedParameters.InvestmentReliefWhenReducingWriteOffs);
            }
            // The investment relief reduces the basis only on the cost side, mirroring the
            // one-time method's ComputeValue.
            localBasis -= DepreciationAdditionalExtendedParameters.InvestmentReliefWhenReducingWriteOffs;
        }

        // Formula: period length / depreciating months × basis × (coefficient × period rate / 100)
        // / 12. Example: 12-month period with 2 seasonal off months gives 12/10 × 12000 × (1 ×
        // 20/100) / 12 = 240 instead of 200, so the annual amount is spread over the 10 active
        // months.
        decimal ret = computeInThisMonth
                        ? (Convert.ToDecimal(accountingPeriodLength) / Convert.ToDecimal(depreciationMonthsCount) *
                                localBasis * (deprFactor * GetCurrentDeprecationFactor(yearAndMonth) / Convert.ToDecimal(100.0))
                                / Convert.ToDecimal(12.0))
                        : 0;

        _log.LogDebug("RETURNING {RetVal}", ret.ToString("0.00"));
        return ret;
    }

    /// <summary>
    /// Returns 0 when no history range contains the month, which makes the proportional value 0 as
    /// well.
    /// </summary>
    private decimal GetCurrentDeprecationFactor(YearMonth yearMonth)
    {
        foreach (var kvp in _depreciationFactorByYearMonthRange)
        {
            if (kvp.Key.From <= yearMonth && yearMonth <= kvp.Key.To)
            {
                return kvp.Value;
            }
        }
        return 0;
    }

    private void GetMonthsWhenDeprIsCorrectAndIfMonthIsSuspendedFlags(YearMonth yearAndMonth, AccountingPeriodYmData accountingPeriodYmData, ref bool computeInThisMonth, ref int depreciationMonthsCount)
    {
        // Every month of the period, both ends included, is checked. Seasonality affects the count
        // for all months, while suspension only affects the requested month.
        var ymRange = new YearMonthRange(accountingPeriodYmData.Start, accountingPeriodYmData.End);
        foreach (var month in ymRange.GetMonthsIncludingEndOfRange().ToList())
        {
            bool monthProperDefinedInDictionary = _seasonalityMonthsDict.TryGetValue(month.AsInt(), out var isProperForDepreciation);
            bool monthSuspendedExists = _suspensionsMonthsDict.TryGetValue(month.AsInt(), out var isSuspendedForDepreciation);

            bool isCurrentTestedMonth = false;
            bool isSuspensioned = false;
            // Suspension is evaluated after seasonality so that it can clear isCurrentTestedMonth
            // that seasonality set for the requested month.
            EvaluateIfMonthSeasonalitySupportedAndProper(month == yearAndMonth, monthProperDefinedInDictionary, isProperForDepreciation, ref isCurrentTestedMonth, ref isSuspensioned);
            EvaluateIfMonthSuspensionSupportedAndSuspended(month == yearAndMonth, monthSuspendedExists, isSuspendedForDepreciation, ref isCurrentTestedMonth, ref isSuspensioned);

            if (isSuspensioned)
            {
                computeInThisMonth = false;
            }

            if (isCurrentTestedMonth)
            {
                depreciationMonthsCount++;
            }
        }
    }

    private void EvaluateIfMonthSeasonalitySupportedAndProper(bool isComputedMonth, bool monthProperDefinedInDictionary, bool isProperForDepreciation, ref bool isCurrentTestedMonth, ref bool isSuspensioned)
    {
        // A month absent from the dictionary, for example outside the plan range, counts as a
        // depreciating month.
        if (_seasonalityOptionEnabled && monthProperDefinedInDictionary)
        {
            if (isProperForDepreciation)
            {
                isCurrentTestedMonth = true;
            }
            else if (isComputedMonth)
            {
                isSuspensioned = true;
            }
        }
        else // seasonality option is NOT enabled
        {
            isCurrentTestedMonth = true;
        }
    }

    private void EvaluateIfMonthSuspensionSupportedAndSuspended(bool isComputedMonth, bool monthSuspendedExists, bool isSuspendedForDepreciation, ref bool isCurrentTestedMonth, ref bool isSuspensioned)
    {
        // Only the requested month is affected. Other suspended months in the period still add to
        // depreciationMonthsCount.
        if (_writeOffSuspensionOptionEnabled && monthSuspendedExists && isSuspendedForDepreciation && isComputedMonth)
        {
            isSuspensioned = true;
            isCurrentTestedMonth = false;
        }
    }

    private AccountingPeriodYmData GetActivePeriodFromDictionary(YearMonth yearAndMonth)
    {
        AccountingPeriodYmData ret = null;
        // The first period in dictionary enumeration order whose inclusive Start..End contains the
        // month is returned.
        var ymDataValues = DepreciationAdditionalExtendedParameters.AccountingPeriodYmDataDict.Select(kvp => kvp.Value);
        foreach (var period in ymDataValues)
        {
            if (yearAndMonth >= period.Start && yearAndMonth <= period.End)
            {
                ret = period;
                break;
            }
        }

        return ret;
    }

    #endregion

    #region Nested SQL Query Result Classes

    /// <summary>
    /// Class to use with Dapper
    /// </summary>
    private sealed class SeasonalitySqlQueryResult
    {
        /// <summary>
        /// Field names match the selected column names so Dapper can map each row onto them.
        /// </summary>
        public byte SrM_Typ;

        public int SrM_RokMies;
    }

    private sealed class SuspensionsSqlQueryResult
    {
        /// <summary>
        /// Same column-name mapping as SeasonalitySqlQueryResult, for the suspension query.
        /// </summary>
        public byte SrZA_Typ;

        public int SrZA_RokMies;
    }

    #endregion
}
