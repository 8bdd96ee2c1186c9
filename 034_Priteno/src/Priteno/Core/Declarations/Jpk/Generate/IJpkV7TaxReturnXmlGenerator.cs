/*
 * Generates JPK V7 tax-return XML, either for one declaration id or for a year and month.
 */
using System.Threading.Tasks;
using Priteno.Results;

namespace Priteno.Core.Declarations.Jpk.Generate
{
    public interface IJpkV7TaxReturnXmlGenerator
    {
        Task<PritenoResult> GenerateXml(int declarationId);

        Task<PritenoResult> GenerateXml(int year, int month);
    }
}
