/*
 * Groups the information, error and warning message builders behind one service, so lock code
 * reaches them through Info, Error and Warning. Only the warning builder receives the
 * SmartFormatter. The other two use named formatting themselves.
 */
using SmartFormat;

namespace Priteno.Core.Declarations.Lock.Resources
{
	public class DeclarationLockResourceService : IDeclarationLockResourceService
	{
		private readonly DeclarationLockInformationResourceWrapper info;
		private readonly DeclarationLockErrorResourceWrapper error;
		private readonly DeclarationLockWarningResourceWrapper warning;

		public DeclarationLockInformationResourceWrapper Info => info;
		public DeclarationLockErrorResourceWrapper Error => error;
		public DeclarationLockWarningResourceWrapper Warning => warning;

		public DeclarationLockResourceService(SmartFormatter smartFormat)
		{
			info = new DeclarationLockInformationResourceWrapper();
			warning = new DeclarationLockWarningResourceWrapper(smartFormat);
			error = new DeclarationLockErrorResourceWrapper();
		}
	}
}
