/*
 * Looks up resources for the active edition and falls back to the Priteno set when a key is
 * missing. The static constructor picks Instance from ErpInfo.Type, and SetResourceManager can
 * replace it later. Every lookup reads Instance at call time. Each getter asks Instance first. It
 * asks the Priteno manager only when that returns null and Instance is not the Priteno manager
 * itself.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Resources;
using System.Runtime.InteropServices;

using Priteno.ERP.Resources;

namespace Priteno.ERP
{
	public class ErpResourceManager
	{
		private static readonly ResourceManager ResourceManagerPriteno;
		private static ResourceManager Instance;

		static ErpResourceManager()
		{
			// This must be assigned before SetResourceManager runs. IsUsingPriteno compares
			// Instance against this field, and a null here would make every edition look
			// non-default.
			ResourceManagerPriteno = ErpResourcesPriteno.ResourceManager;

			SetResourceManager(ErpInfo.Type);
		}

		public static ResourceManager GetResourceManager()
		{
			return Instance;
		}

		public static object GetObject([Localizable(false)] string name)
		{
			var resource = Instance.GetObject(name);
			
			if (resource == null && !IsUsingPriteno())
			{
				return ResourceManagerPriteno.GetObject(name);
			}

			return resource;
		}

		[ComVisible(false)]
		public static UnmanagedMemoryStream GetStream(string name)
		{
			var resource = Instance.GetStream(name);

			if (resource == null && !IsUsingPriteno())
			{
				return ResourceManagerPriteno.GetStream(name);
			}

			return resource;
		}

		public static string GetString([Localizable(false)] string name)
		{
			var resource = Instance.GetString(name);

			if (resource == null && !IsUsingPriteno())
			{
				return ResourceManagerPriteno.GetString(name);
			}

			return resource;
		}

		private static bool IsUsingPriteno()
		{
			// A reference comparison is enough because each generated ResourceManager property
			// caches its manager, so the Priteno property hands back the same object every time.
			return ReferenceEquals(Instance, ResourceManagerPriteno);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void SetResourceManager(ErpType erpType)
		{
			Instance = GetResourceManager(erpType);
		}

		private static ResourceManager GetResourceManager(ErpType o)
		{
			switch (o)
			{
				case ErpType.Priteno:
					return ErpResourcesPriteno.ResourceManager;
				case ErpType.XL:
					return ErpResourcesXl.ResourceManager;
				case ErpType.Altum:
					return ErpResourcesAltum.ResourceManager;
				case ErpType.Enterprise:
					return ErpResourcesEnterprise.ResourceManager;
				default:
					// An undefined enum value, such as a cast integer, throws here; when this runs
					// from the static constructor it surfaces as a TypeInitializationException.
					throw new ArgumentOutOfRangeException();
			}
		}
	}
}
