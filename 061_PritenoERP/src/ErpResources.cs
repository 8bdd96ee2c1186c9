/*
 * Names each edition-dependent string and image and reads it through ErpResourceManager, so each
 * value comes from the active edition with Priteno as the fallback. Nothing is cached: each
 * property read does a fresh lookup, so a SetResourceManager call changes later results. The
 * Format helpers put a branding name into a format string that the caller supplies.
 */
using System.Drawing;

using Priteno.ERP.Resources;

namespace Priteno.ERP
{
	public class ErpResources
	{
		/// <summary>
		/// Passes the name to string.Format as argument {0}: for "Welcome to {0}" the result is
		/// "Welcome to " followed by ErpName. A null value throws ArgumentNullException, and stray
		/// braces throw FormatException.
		/// </summary>
		public static string FormatErpName(string value)
		{
			return string.Format(value, ErpName);
		}

		/// <summary>
		/// Same as FormatErpName, but {0} is filled with ErpShortName.
		/// </summary>
		public static string FormatErpShortName(string value)
		{
			return string.Format(value, ErpShortName);
		}

		public static string FormatErpFileName(string value)
		{
			return string.Format(value, ErpFileName);
		}

		/// <summary>
		/// Replaces every case-sensitive occurrence of "Priteno" with the edition's short name. Null
		/// or empty input is returned unchanged. If ErpShortName resolves to null, the occurrences
		/// are removed.
		/// </summary>
		public static string ReplaceDefaultErpName(string value)
		{
			if (!string.IsNullOrEmpty(value))
			{
				return value.Replace("Priteno", ErpShortName);
			}

			return value;
		}

		public static string ErpName
		{
			// Returns null when the key is missing from both the active and the Priteno resources.
			get { return ErpResourceManager.GetString("ErpName"); }
		}

		public static string ErpShortName
		{
			get { return ErpResourceManager.GetString("ErpShortName"); }
		}

		public static string ErpFileName
		{
			get { return ErpResourceManager.GetString("ErpFileName"); }
		}

		public static string MainViewCaption
		{
			get { return ErpResourceManager.GetString("MainViewCaption"); }
		}

		public static string ApplicationRegistryPath
		{
			get { return ErpResourceManager.GetString("ApplicationRegistryPath"); }
		}

		public static string ApplicationRegistryPathRoot
		{
			get { return ErpResourceManager.GetString("ApplicationRegistryPathRoot"); }
		}

		public static string ApplicationLoginRegistryPath
		{
			get { return ErpResourceManager.GetString("ApplicationLoginRegistryPath"); }
		}

		public static string HaspRegistryPath
		{
			get { return ErpResourceManager.GetString("HaspRegistryPath"); }
		}

		public static Bitmap ApplicationLogo
		{
			// The as cast gives null instead of throwing when the resource is absent or is not a
			// Bitmap.
			get { return ErpResourceManager.GetObject("ApplicationLogo") as Bitmap; }
		}

		public static Bitmap ApplicationLogoSmall
		{
			get { return ErpResourceManager.GetObject("ApplicationLogoSmall") as Bitmap; }
		}

		public static byte[] ApplicationLogoSvg
		{
			// Returns the raw bytes stored under this key; a resource that is not a byte array
			// gives null.
			get { return ErpResourceManager.GetObject("ApplicationLogoSvg") as byte[]; }
		}

		public static string PlaEksportProcedureUiName
		{
			get { return ErpResourceManager.GetString("PlaEksportProcedureUiName"); }
		}

		public static string MigratorListaProcedureUiName
		{
			get { return ErpResourceManager.GetString("MigratorListaProcedureUiName"); }
		}

		public static string RemainderListProcedureUiName
		{
			get { return ErpResourceManager.GetString("RemainderListProcedureUiName"); }
		}

		public static string ConfigurationSchemaName
		{
			get { return ErpResourceManager.GetString("ConfigurationSchemaName"); }
		}

		public static string EnvironmentSettingsFilePath
		{
			get { return ErpResourceManager.GetString("EnvironmentSettingsFilePath"); }
		}

		public static string PsrAppDataPath
		{
			get { return ErpResourceManager.GetString("PsrAppDataPath"); }
		}

		public static string DefaultLogFilePath
		{
			get { return ErpResourceManager.GetString("DefaultLogFilePath"); }
		}

		public static string HelpName
		{
			get { return ErpResourceManager.GetString("HelpName"); }
		}

		public static string HelpUrl
		{
			get { return ErpResourceManager.GetString("HelpUrl"); }
		}

		public static string UpdatesXmlUrl
		{
			// Each key read here matches its property name, and every generated edition resource
			// class has a property with the same name.
			get { return ErpResourceManager.GetString("UpdatesXmlUrl"); }
		}
	}
}
