/*
 * Locks the declarations described by a DeclarationInfo for one year and month, returning a single
 * combined result.
 */
using System.Threading.Tasks;
using Priteno.Results;
using Priteno.Core.Declarations.Lock.Models;

namespace Priteno.Core.Declarations.Lock
{
    public interface IDeclarationLocker
    {
        Task<PritenoResult> LockDeclarations(DeclarationInfo declarationInfo, int year, int month);
    }
}
