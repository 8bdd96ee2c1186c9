/*
 * Filters lock infos against a DeclarationInfo and returns the remaining values as an int array
 * wrapped in a PritenoResult.
 */
using Priteno.Core.Declarations.Lock.Models;
using Priteno.Results;

namespace Priteno.Core.Declarations.Lock.Services
{
    public interface IDeclarationLockValidationService
    {
        PritenoResult<int[]> FilterOutUnlockableDeclarations(DeclarationInfo declarationInfo, DeclarationLockInfo[] declarationLockInfos);
    }
}
