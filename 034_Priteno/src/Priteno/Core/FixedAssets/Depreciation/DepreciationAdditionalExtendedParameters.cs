/*
 * Bundles a DepreciationAdditionalParameters object, a dictionary of AccountingPeriodYmData keyed
 * by int, and an InvestmentReliefWhenReducingWriteOffs amount into one read-only object. All three
 * are set once in the constructor.
 */
using System.Collections.Generic;
using Priteno.Core.FixedAssets.Config;

namespace Priteno.Core.FixedAssets.Depreciation
{
    public class DepreciationAdditionalExtendedParameters
    {
        public DepreciationAdditionalParameters DepreciationAdditionalParameters { get; }

        public IDictionary<int, AccountingPeriodYmData> AccountingPeriodYmDataDict { get; }

        public decimal InvestmentReliefWhenReducingWriteOffs { get; }

        /// <summary>
        /// No argument is checked for null. The dictionary is stored by reference, so later changes
        /// the caller makes to it are seen here.
        /// </summary>
        public DepreciationAdditionalExtendedParameters(
            DepreciationAdditionalParameters depreciationAdditionalParameters,
            IDictionary<int, AccountingPeriodYmData> accountingPeriodYmDataDict,
            decimal investmentReliefWhenReducingWriteOffs)
        {
            DepreciationAdditionalParameters = depreciationAdditionalParameters;
            AccountingPeriodYmDataDict = accountingPeriodYmDataDict;
            InvestmentReliefWhenReducingWriteOffs = investmentReliefWhenReducingWriteOffs;
        }
    }
}
