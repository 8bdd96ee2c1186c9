/*
 * Builds warnings for declarations that are already locked and for DRA that is already locked or
 * prepared. It formats templates through the injected SmartFormatter. The first value passed is
 * always the declaration type's group name, followed by the DRA id where one is given.
 */
using CDNDeklaracje;
using Priteno.Results.Messages;
using SmartFormat;

namespace Priteno.Core.Declarations.Lock.Resources
{
	public class DeclarationLockWarningResourceWrapper
	{
		private readonly SmartFormatter smartFormatter;

		public DeclarationLockWarningResourceWrapper(SmartFormatter smartFormatter)
		{
			this.smartFormatter = smartFormatter;
		}

		public WarningDto DeclarationAlreadyLocked(TypDeklarEnum declarationTyp)
		{
			return new WarningDto(smartFormatter.Format(DeclarationLockWarningResources.DeclarationAlreadyLocked,
				declarationTyp.GetDeclarationGroupName()));
		}

		/// <summary>
		/// The DraLocked and DraPrepared templates get the same two values: the group name, then
		/// the DRA id.
		/// </summary>
		public WarningDto DraAlreadyLocked(TypDeklarEnum declarationTyp, string draId)
		{
			return new WarningDto(smartFormatter.Format(DeclarationLockWarningResources.DraLocked,
				declarationTyp.GetDeclarationGroupName(), draId));
		}

		public WarningDto DraAlreadyPreparedToSend(TypDeklarEnum declarationTyp, string draId)
		{
			return new WarningDto(smartFormatter.Format(DeclarationLockWarningResources.DraPrepared,
				declarationTyp.GetDeclarationGroupName(), draId));
		}
	}
}
