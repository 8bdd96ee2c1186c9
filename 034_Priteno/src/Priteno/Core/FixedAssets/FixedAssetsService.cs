/*
 * Forwards fixed-asset depreciation requests to two injected generators. Plan requests go to the
 * plan generator, and single or batch document requests go to the document generator. Results come
 * back unchanged. The class holds no state beyond those two references and adds no checks of its
 * own.
 */
using System.Collections.Generic;
using Priteno.Core.Common;
using Priteno.Core.FixedAssets.Depreciation;
using Priteno.Core.FixedAssets.Depreciation.Generators;
using Priteno.Results;

namespace Priteno.Core.FixedAssets
{
    public class FixedAssetsService : IFixedAssetsService
    {
        private readonly IDepreciationPlanGenerator _depreciationGenerator;
        private readonly IDepreciationDocumentGenerator _depreciationDocumentGenerator;

        public FixedAssetsService(IDepreciationPlanGenerator depreciationGenerator,
            IDepreciationDocumentGenerator depreciationDocumentGenerator)
        {
            _depreciationGenerator = depreciationGenerator;
            _depreciationDocumentGenerator = depreciationDocumentGenerator;
        }

        public PritenoResult<DepreciationPlan> GenerateDepreciationPlan(int srtId, YearMonthRange yearMonthRange,
            DepreciationAdditionalParameters depreciationAdditionalParameters)
        {
            return _depreciationGenerator.Generate(srtId, yearMonthRange, depreciationAdditionalParameters);
        }

        public PritenoResult<CDNSrtb.IDokumentST> GenerateDepreciationDocument(int srtId, YearMonth yearAndMonth,
            DepreciationAdditionalParameters depreciationAdditionalParameters)
        {
            return _depreciationDocumentGenerator.Generate(srtId, yearAndMonth, depreciationAdditionalParameters);
        }

        /// <summary>
        /// The whole id list goes to the generator in one call, and its list of results is returned
        /// as is. An empty list is passed through without a check here, so handling it is left to
        /// the generator.
        /// </summary>
        public List<PritenoResult<CDNSrtb.IDokumentST>> GenerateDepreciationDocuments(IList<int> srtIds, YearMonth yearAndMonth,
            DepreciationAdditionalParameters depreciationAdditionalParameters)
        {
            return _depreciationDocumentGenerator.Generate(srtIds, yearAndMonth, depreciationAdditionalParameters);
        }
    }
}
