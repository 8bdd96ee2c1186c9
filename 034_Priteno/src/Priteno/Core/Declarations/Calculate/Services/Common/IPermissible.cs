/*
 * Lets an implementer report, asynchronously, whether the current operator has the required
 * permissions.
 */
using System.Threading.Tasks;
using Priteno.Results;

namespace Priteno.Core.Declarations.Calculate.Services.Common
{
    public interface IPermissible
    {
        Task<PritenoResult> OperatorHasPermissions();
    }
}
