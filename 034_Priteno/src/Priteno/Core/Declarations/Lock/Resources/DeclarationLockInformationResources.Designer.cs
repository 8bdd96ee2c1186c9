using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Priteno.Core.Declarations.Lock.Resources
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[DebuggerNonUserCode]
	internal class DeclarationLockInformationResources
	{
		private static ResourceManager resourceMan;
		private static CultureInfo resourceCulture;

		internal DeclarationLockInformationResources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new ResourceManager(
						"Priteno.Core.Declarations.Lock.Resources.DeclarationLockInformationResources",
						typeof(DeclarationLockInformationResources).Assembly);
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

		internal static string AdvancePaymentForOwnerLocked =>
			ResourceManager.GetString("AdvancePaymentForOwnerLocked", resourceCulture);

		internal static string AdvancePaymentLocked => ResourceManager.GetString("AdvancePaymentLocked", resourceCulture);

		internal static string DraPrepareSuccess => ResourceManager.GetString("DraPrepareSuccess", resourceCulture);

		internal static string JpkV7Locked => ResourceManager.GetString("JpkV7Locked", resourceCulture);

		internal static string PrepareZusDraToSend => ResourceManager.GetString("PrepareZusDraToSend", resourceCulture);

		internal static string TaxReturnForEmployeeLocked =>
			ResourceManager.GetString("TaxReturnForEmployeeLocked", resourceCulture);

		internal static string TaxReturnForOwnerLocked =>
			ResourceManager.GetString("TaxReturnForOwnerLocked", resourceCulture);

		internal static string TaxReturnLocked => ResourceManager.GetString("TaxReturnLocked", resourceCulture);
	}
}
