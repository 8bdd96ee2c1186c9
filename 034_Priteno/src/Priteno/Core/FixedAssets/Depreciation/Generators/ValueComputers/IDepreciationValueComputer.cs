/*
 * Computes the write-off data for one month from the data of a depreciation plan element.
 */
using Priteno.Core.Common;

namespace Priteno.Core.FixedAssets.Depreciation.Generators.ValueComputers
{
    public interface IDepreciationValueComputer
    {
        WriteOffData Compute(YearMonth yearAndMonth, DepreciationPlanElemData elemData);
    }
}
