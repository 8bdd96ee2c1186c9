/*
 * Builds depreciation plans for a fixed asset, either over a YearMonthRange or for a document
 * month, and the asset can be given by id or as an ISrodekTrwaly object. The interface also
 * exposes the pieces the plan build relies on: write-off computation for a plan element and month
 * on the balance-sheet or cost side, a natural-method variant, rounding, month checks for season
 * exclusion and suspension, suspension dictionaries for each side, and accounting period data
 * keyed by int.
 */
using System.Collections.Generic;
using CDNSrtb;
using Priteno.Core.Common;
using Priteno.Core.FixedAssets.Config;
using Priteno.Results;

namespace Priteno.Core.FixedAssets.Depreciation.Generators
{
    public interface IDepreciationPlanGenerator
    {
        PritenoResult<DepreciationPlan> Generate(int fixedAssetId,
            YearMonthRange yearMonthRange,
            DepreciationAdditionalParameters depreciationAdditionalParameters);

        PritenoResult<DepreciationPlan> GenerateForDocument(int fixedAssetId,
            YearMonth documentYearAndMonth,
            DepreciationAdditionalParameters depreciationAdditionalParameters);

        /// <summary>
        /// This overload takes the asset object directly instead of an id.
        /// </summary>
        PritenoResult<DepreciationPlan> GenerateForDocument(ISrodekTrwaly fixedAsset,
            YearMonth documentYearAndMonth,
            DepreciationAdditionalParameters depreciationAdditionalParameters);

        Dictionary<int, bool> CostSuspensionsDictionary { get; }
        WriteOffData ComputeDepreciationValues(DepreciationPlanElem planElement, YearMonth yearAndMonth, BalanceSheetOrCost balanceSheetOrCost);

        Dictionary<int, bool> BalanceSheetSuspensionsDictionary { get; }
        /// <summary>
        /// Both month checks take year and month as a single int and a BalanceSheetOrCost side, so
        /// each side is checked separately.
        /// </summary>
        bool IsNotSeasonExcludedInThisMonth(int yearAndMonthAsInt, BalanceSheetOrCost balanceSheetOrCost);
        bool IsNotSuspendedInThisMonth(int yearAndMonthAsInt, BalanceSheetOrCost balanceSheetOrCost);

        WriteOffData ComputeDepreciationValuesByNaturalMethod(DepreciationPlanElem planElement,
            YearMonth yearAndMonth,
            BalanceSheetOrCost balanceSheetOrCost);

        /// <summary>
        /// Rounds a decimal depreciation amount as a standalone step.
        /// </summary>
        decimal RoundDepreciationValue(decimal amount);

        IDictionary<int, AccountingPeriodYmData> AccountingPeriodYmDataDict { get; }
    }
}
