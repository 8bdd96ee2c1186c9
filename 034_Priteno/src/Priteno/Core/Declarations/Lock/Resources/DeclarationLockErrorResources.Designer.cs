using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Priteno.Core.Declarations.Lock.Resources
{
	[DebuggerNonUserCode]
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	internal class DeclarationLockErrorResources
	{
		private static ResourceManager resourceMan;
		private static CultureInfo resourceCulture;

		internal DeclarationLockErrorResources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new ResourceManager("Priteno.Core.Declarations.Lock.Resources.DeclarationLockErrorResources",
						typeof(DeclarationLockErrorResources).Assembly);
				}

				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static string AdvancePaymentLockFailed =>
			ResourceManager.GetString("AdvancePaymentLockFailed", resourceCulture);

		internal static string DraFailToPrepare => ResourceManager.GetString("DraFailToPrepare", resourceCulture);

		internal static string JpkV7LockFailed => ResourceManager.GetString("JpkV7LockFailed", resourceCulture);

		internal static string NoAdvancePaymentsToLock =>
			ResourceManager.GetString("NoAdvancePaymentsToLock", resourceCulture);

		internal static string NoDraToPrepare => ResourceManager.GetString("NoDraToPrepare", resourceCulture);

		internal static string NoJpkV7ToLock => ResourceManager.GetString("NoJpkV7ToLock", resourceCulture);

		internal static string NoTaxReturnsToLock => ResourceManager.GetString("NoTaxReturnsToLock", resourceCulture);

		internal static string TaxReturnLockFailed => ResourceManager.GetString("TaxReturnLockFailed", resourceCulture);
	}
}
