using Microsoft.Extensions.Logging;
using Priteno.Core.Abstractions;
using Priteno.Core.Common;

namespace Priteno.Core.FixedAssets.Depreciation.Generators.ValueComputers;

/// <summary>
/// Generating the values ​​of the degressive method
/// </summary>
public class DepreciationValueComputerDegressiveMethod : DepreciationValueComputerBase
{
    /// <summary>
    /// Generating the values ​​of the degressive method
    /// <br/> Required by the parser
    /// </summary>
    /// <param name="bil">True - balance sheet </param>
    public DepreciationValueComputerDegressiveMethod(IPritenoDbConnectionFactory pritenoDbConnectionFactory,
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
    protected override decimal ComputeValueBase(YearMonth yearAndMonth, DepreciationPlanElemData elemData)
    {
        // In the month of admission and depreciation start, the full start value is the base.
        if (ComputingForAssetAdmissionAndDepreciationStartMonth(yearAndMonth))
        {
            return StartValue;
        }

        // In later months, the base is the current base minus the previous years' write-offs.
        // Those write-offs come from posted documents or from the plan, depending on
        // IncludeExistingDocumentsWriteOffs.
        return DepreciationAdditionalExtendedParameters.DepreciationAdditionalParameters.IncludeExistingDocumentsWriteOffs
            ? elemData.BaseValueCurrMonth - elemData.WriteOffPrevYearsDoc
            : elemData.BaseValueCurrMonth - elemData.WriteOffPrevYearsPlan;
    }

    /// <summary>
    /// Calculation of depreciation
    /// </summary>
    /// <param name="valueBase">the base from which we calculate the amount of depreciation for a given month. It can be a value: start value, network value of the end of the previous month, etc.
    /// The method (in accordance with the provisions of the accounting act) uses the calculation of approaching the depreciation rate for considered assessment of the implemented monthly amount previously calculated value of your depreciation so that, in the following years in uniform amounts allocated at least the initial value of substances and depreciation factor used for this calculation in order to determine the fair amount of depreciation for subsequent fiscal years, the rate may not be less than 1.0, which but it is contrary to existing technical and economic criteria of determining the amount of depreciation.
    /// For this purpose, the correct depreciation rate is not used, but the ratio of the multiplication of the correct depreciation rate by the coefficient set for this purpose (e.g. posted to 0.2).</param>
    /// <param name="yearAndMonth">YearMonth for which we calculate the depreciation </param>
    protected override decimal ComputeValue(decimal valueBase, YearMonth yearAndMonth)
    {
        // The degressive amount uses the asset's DeprFactor applied to the reduced base.
        decimal computedValue = ComputeValueProportionally(valueBase, yearAndMonth, DeprFactor);
        // The comparison amount is the linear amount: factor 1.0 applied to the undiminished
        // current-month base.
        decimal minimumWriteOffOneMonth = ComputeValueProportionally(
                                                    BaseValueCurrMonth,
                                                    yearAndMonth,
                                                    1.0m
                                                );
        // The larger of the two amounts is taken, which switches to the linear amount once it is
        // higher. Example with a rate of 10: a net value of 6000 with factor 2 gives 100 a month,
        // and a base of 12000 with factor 1 also gives 100. Below a net value of 6000, the linear
        // 100 is used.
        return computedValue < minimumWriteOffOneMonth
                ? minimumWriteOffOneMonth
                : computedValue;
    }
}
