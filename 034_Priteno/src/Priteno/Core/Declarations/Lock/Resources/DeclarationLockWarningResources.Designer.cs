using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Priteno.Core.Declarations.Lock.Resources
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[DebuggerNonUserCode]
	internal class DeclarationLockWarningResources
	{
		private static ResourceManager resourceMan;
		private static CultureInfo resourceCulture;

		internal DeclarationLockWarningResources()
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
						"Priteno.Core.Declarations.Lock.Resources.DeclarationLockWarningResources",
						typeof(DeclarationLockWarningResources).Assembly);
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

		internal static string DeclarationAlreadyLocked =>
			ResourceManager.GetString("DeclarationAlreadyLocked", resourceCulture);

		internal static string DraLocked => ResourceManager.GetString("DraLocked", resourceCulture);

		internal static string DraPrepared => ResourceManager.GetString("DraPrepared", resourceCulture);
	}
}
