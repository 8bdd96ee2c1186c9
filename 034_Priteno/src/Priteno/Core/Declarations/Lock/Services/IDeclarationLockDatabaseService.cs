/*
 * Reads lock information for the declarations that match a DeclarationInfo in a year and month,
 * and updates the process state of a single declaration.
 */
using CDNDeklaracje;
using System.Threading.Tasks;
using Priteno.Core.Declarations.Lock.Models;

namespace Priteno.Core.Declarations.Lock.Services
{
    public interface IDeclarationLockDatabaseService
    {
        Task<DeclarationLockInfo[]> GetDeclarationLockInfo(DeclarationInfo declarationInfo, int year, int month);

        Task UpdateProcessState(IDeklaracja2 declaration);
    }
}
