using Microsoft.Extensions.Logging;
using Priteno.Core.Abstractions;
using Priteno.Core.Common;

namespace Priteno.Core.FixedAssets.Depreciation.Generators.ValueComputers;

/// <summary>
/// Generating the values ​​of the linear method
/// </summary>
public class DepreciationValueComputerLinearMethod : DepreciationValueComputerBase
{
    /// <summary>
    /// Generating the values ​​of the linear method
    /// <br/> Required by the parser
    /// </summary>
    /// <param name="bil">True - balance sheet </param>
    public DepreciationValueComputerLinearMethod(IPritenoDbConnectionFactory pritenoDbConnectionFactory,
                                                 bool bil,
                                                 CDNSrtb.ISrodekTrwaly fixedAsset,
                                                 YearMonthRange planYearMonthRange,
                                                 DepreciationAdditionalExtendedParameters depreciationAdditionalExtendedParameters,
                                                 ILoggerFactory loggerFactory)
        : base(pritenoDbConnectionFactory, bil, fixedAsset, planYearMonthRange, depreciationAdditionalExtendedParameters, loggerFactory)
    {
    }

    /// <summary>
    /// Calculation of the base for the calculation of the depreciation
    /// (das value of the DepreciationPlanElemData is needed because there is a need to calculate the value using appropriate func)
    /// </summary>
    /// <param name="yearAndMonth">YearMonth for which we calculate the depreciation </param>
    /// <param name="elemData">One line of write -off plan - as a equal of the YearMonth data </param>
    /// <returns>Net value of fixed asset in the start of the computed month - which rererring to the plan, not to the docs</returns>
    protected override decimal ComputeValueBase(YearMonth yearAndMonth, DepreciationPlanElemData elemData)
    {
        // The linear method never subtracts earlier write-offs. The same base each month gives
        // equal amounts, apart from differences in period length, counted months and rate history.
        return ComputingForAssetAdmissionAndDepreciationStartMonth(yearAndMonth)
                ? StartValue
                : elemData.BaseValueCurrMonth;
    }

    /// <summary>
    /// Calculation of depreciation
    /// </summary>
    /// <param name="valueBase">the base from which we calculate the amount of depreciation for a given month
    /// In the linear method is identicial for each month,
    /// in degressive method the value reduced by depreciation for all the term of the asset carrying age,
    /// can be a value: start value, network value of the end of the previous month, etc.
    /// The method (in accordance with the provisions of the accounting act) uses the calculation of approaching the depreciation rate for considered assessment of the implemented monthly amount previously calculated value of your depreciation so that, in the following years in uniform amounts allocated at least the initial value of substances and depreciation factor used for this calculation in order to determine the fair amount of depreciation for subsequent fiscal years, the rate may not be less than 1.0, which but it is contrary to existing technical and economic criteria of determining the amount of depreciation.
    /// For this purpose, the correct depreciation rate is not used, but the ratio of the multiplication of the correct depreciation rate by the coefficient set for this purpose (e.g. posted to 0.2).</param>
    /// <param name="yearAndMonth">YearMonth for which we calculate the depreciation </param>
    /// <returns></returns>
    protected override decimal ComputeValue(decimal valueBase, YearMonth yearAndMonth)
    {
        // Seasonality, suspension, accounting period and rate history all apply through
        // ComputeValueProportionally.
        return ComputeValueProportionally(valueBase, yearAndMonth, DeprFactor);
    }
}
