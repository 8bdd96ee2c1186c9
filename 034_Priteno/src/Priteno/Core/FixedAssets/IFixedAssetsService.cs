/*
 * Service interface for fixed assets. It builds a depreciation plan for one asset over a
 * YearMonthRange and generates depreciation documents for one asset or for a list of assets for a
 * given month. All three methods take the same DepreciationAdditionalParameters.
 */
using System.Collections.Generic;
using CDNSrtb;
using Priteno.Core.Common;
using Priteno.Core.FixedAssets.Depreciation;
using Priteno.Results;

namespace Priteno.Core.FixedAssets
{
    public interface IFixedAssetsService
    {
        PritenoResult<DepreciationPlan> GenerateDepreciationPlan(int srtId,
            YearMonthRange yearMonthRange,
            DepreciationAdditionalParameters depreciationAdditionalParameters
        );

        PritenoResult<IDokumentST> GenerateDepreciationDocument(int srtId,
            YearMonth yearAndMonth,
            DepreciationAdditionalParameters depreciationAdditionalParameters
        );

        /// <summary>
        /// Returns a list of results, not one combined result.
        /// </summary>
        List<PritenoResult<IDokumentST>> GenerateDepreciationDocuments(IList<int> srtIds,
            YearMonth yearAndMonth,
            DepreciationAdditionalParameters depreciationAdditionalParameters
        );
    }
}
