using Microsoft.Extensions.Logging;
using Priteno.Core.Abstractions;
using Priteno.Core.Common;

namespace Priteno.Core.FixedAssets.Depreciation.Generators.ValueComputers;

/// <summary>
/// Generating the values ​​of the one-time method
/// </summary>
public class DepreciationValueComputerOneTimeMethod : DepreciationValueComputerBase
{
    /// <summary>
    /// Generating the values ​​of the one-time method
    /// <br/> Required by the parser
    /// </summary>
    /// <param name="bil">True - balance sheet </param>
    public DepreciationValueComputerOneTimeMethod(IPritenoDbConnectionFactory pritenoDbConnectionFactory,
                                                  bool bil,
                                                  CDNSrtb.ISrodekTrwaly fixedAsset,
                                                  YearMonthRange planYearMonthRange,
                                                  DepreciationAdditionalExtendedParameters depreciationAdditionalExtendedParameters,
                                                  ILoggerFactory loggerFactory)
        : base(pritenoDbConnectionFactory, bil, fixedAsset, planYearMonthRange, depreciationAdditionalExtendedParameters, loggerFactory)
    {
    }

    /// <summary>
    /// ComputeValueBase - free depreciation
    /// </summary>
    /// <param name="yearAndMonth"></param>
    /// <param name="elemData"></param>
    protected override decimal ComputeValueBase(YearMonth yearAndMonth, DepreciationPlanElemData elemData)
    {
        // In the start month, the base is the start value plus this month's improvement. In later
        // months, the net plan value at the start of the month replaces the start value, so only
        // what remains is written off.
        return ComputingForAssetAdmissionAndDepreciationStartMonth(yearAndMonth)
                 ? StartValue + elemData.ImprovementDocCurrMonth
                 : elemData.NettoPlanCurrMonthStart + elemData.ImprovementDocCurrMonth;
    }

    /// <summary>
    /// ComputeValue - free depreciation
    /// </summary>
    /// <param name="valueBase"></param>
    /// <param name="yearAndMonth"></param>
    /// <returns></returns>
    protected override decimal ComputeValue(decimal valueBase, YearMonth yearAndMonth)
    {
        // The whole base is written off in one month. No rate, period, seasonality or suspension
        // is applied.
        decimal ret = valueBase;
        if (!BalanceSheetMode)
        {
            // As in the proportional methods, the investment relief is subtracted only for tax
            // books.
            ret -= DepreciationAdditionalExtendedParameters.InvestmentReliefWhenReducingWriteOffs;
        }

        return ret;
    }
}
