/*
 * Generates depreciation documents for one year and month, returning only a Task with no result
 * value.
 */
using System.Threading.Tasks;

namespace Priteno.Core.FixedAssets
{
    public interface IFixedAssetsInAccountingOfficeService
    {
        Task GenerateDepreciationDocuments(int year, int month);
    }
}
