/*
 * Decides which declarations can still be locked. The check fails with an error when it receives
 * no declarations at all. It fails with a warning when every declaration is already locked.
 * Otherwise it returns the ids of the unlocked ones.
 */
using System.Linq;
using Priteno.Core.Declarations.Lock.Models;
using Priteno.Core.Declarations.Lock.Resources;
using Priteno.Results;

namespace Priteno.Core.Declarations.Lock.Services
{
	public class DeclarationLockValidationService : IDeclarationLockValidationService
	{
		private readonly IDeclarationLockResourceService resources;

		public DeclarationLockValidationService(IDeclarationLockResourceService resources)
		{
			this.resources = resources;
		}

		public PritenoResult<int[]> FilterOutUnlockableDeclarations(DeclarationInfo declarationInfo,
			DeclarationLockInfo[] declarationLockInfos)
		{
			if (!declarationLockInfos.Any())
			{
				return PritenoResult<int[]>.Fail(
					resources.Error.NoDeclarationsToLock(declarationInfo.Name, declarationInfo.IsAdvancePayment));
			}

			// Example: ids 1 (locked), 2 and 3 (both unlocked) give [2, 3], kept in input order.
			var declarationsToLock = declarationLockInfos.Where(declaration => !declaration.Locked).ToList();

			if (!declarationsToLock.Any())
			{
				// The warning names only the first type's group, even when the kind covers several
				// types.
				return PritenoResult<int[]>.Fail(
					resources.Warning.DeclarationAlreadyLocked(declarationInfo.Types[0]));
			}

			return PritenoResult<int[]>.Ok(declarationsToLock.Select(declaration => declaration.Id).ToArray());
		}
	}
}
