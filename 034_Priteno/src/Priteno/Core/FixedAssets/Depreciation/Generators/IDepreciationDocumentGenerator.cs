/*
 * Generates depreciation documents as IDokumentST for a given YearMonth, using additional
 * depreciation parameters. One overload handles a single fixed asset id and returns one result.
 * The other takes a list of ids and returns a list of results instead of one combined result.
 */
using System.Collections.Generic;
using CDNSrtb;
using Priteno.Core.Common;
using Priteno.Results;

namespace Priteno.Core.FixedAssets.Depreciation.Generators
{
    public interface IDepreciationDocumentGenerator
    {
        PritenoResult<IDokumentST> Generate(int fixedAssetId,
            YearMonth docYearAndMonth,
            DepreciationAdditionalParameters depreciationAdditionalParameters
        );

        List<PritenoResult<IDokumentST>> Generate(IList<int> fixedAssetsIDs,
            YearMonth docYearAndMonth,
            DepreciationAdditionalParameters depreciationAdditionalParameters
        );
    }
}
