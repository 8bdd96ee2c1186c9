/*
 * Checks access to JPK features asynchronously and reports the outcome as a PritenoResult.
 */
using System.Threading.Tasks;
using Priteno.Results;

namespace Priteno.Core.Declarations.Jpk.Access
{
    public interface IJpkAccessChecker
    {
        Task<PritenoResult> CheckAccess();
    }
}
