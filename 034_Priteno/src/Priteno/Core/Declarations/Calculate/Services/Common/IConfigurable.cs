/*
 * A step set up from a year, a month and a lock-after-calculation flag, reporting through
 * PritenoResult.
 */
using System.Threading.Tasks;
using Priteno.Results;

namespace Priteno.Core.Declarations.Calculate.Services.Common
{
    public interface IConfigurable
    {
        Task<PritenoResult> Setup(int year, int month, bool lockAfterCalculation);
    }
}
