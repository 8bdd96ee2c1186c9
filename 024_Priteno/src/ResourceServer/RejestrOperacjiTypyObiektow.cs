/*
 * Fills cdn.RejestrOperacjiTypyObiektow with one row per localized string: first from this
 * assembly's resources whose names contain the table's prefix, then from ProcedureResources in the
 * Common.dll beside the running assembly. Standard keys are split on underscores to get the Typ
 * and SubTyp columns. Keys containing _UiName in the view resources get Typ 5000000 plus a
 * ProcedureId value and SubTyp 0. Rows go into the recordset opened by DoDistributedResInstall,
 * and any entry whose computed Typ is 0 is dropped.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using ADODB;
using Priteno.Common;

namespace ResourceServer
{
	class RejestrOperacjiTypyObiektow : DistributedResource
	{
		protected override string TableName => "cdn.RejestrOperacjiTypyObiektow";
		protected override string NamespacePrefix => "ResourceServer.Resources.RejestrOperacjiTypyObiektow";
		/// <summary>
		/// Column-name prefix, giving the fields ROPTOb_Typ, ROPTOb_SubTyp, ROPTOb_Nazwa and
		/// ROPTOb_Jezyk.
		/// </summary>
		private static string prefix = "ROPTOb_";
		protected override void ProcessDistributedResources(ref Recordset oRs)
		{
			ProcessStandardResources(ref oRs);
			ProcessViewResources(ref oRs);
		}
        #region View (Common.dll) resources
        private void ProcessViewResources(ref Recordset oRs)
		{
			string procResourceName = "Priteno.Common.ViewResources.ProcedureResources.resx";
			string key = string.Empty;
			string value = string.Empty;
			string resFileName = string.Empty;
			try
			{
				List<CultureInfo> cultures = DistributedResource.ListOfCulturesToProcess;
				foreach (CultureInfo culture in cultures)
				{
					resFileName = ResFileNameWithoutExtension(procResourceName);
					// Loaded by file path from the executing assembly's directory, so Common.dll
					// must sit next to it.
					var commonAssembly = Assembly.LoadFrom(
						Path.Combine(
						Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
						"Common.dll"));
					foreach (KeyValuePair<string, string> pair in ResFilePairs(resFileName, culture, commonAssembly))
					{
						key = pair.Key;
						value = pair.Value;
						if (key.Contains("_UiName"))

						{
							int iconPh = ViewIconPhoto(key);
							AddToRs(oRs, iconPh, 0, DistributedResource.CultureToLCID(culture), value);
						}
					}
				}
			}
			catch (Exception e)
			{
				throw new ApplicationException(
					string.Format(global::ResourceServer.Resources.Resources.Błąd_podczas_przygotowywania_zasobów_tekstowych_dla_tabeli_0_1__2__3, TableName, resFileName, key, value), e);
			}
		}
		private int ViewIconPhoto(string name)
		{
			if (ResourceKeyUtils.ResourceKey_UiName_IsResWithoutText(name))
				return 0;
			string viewPartStr = ResourceKeyUtils.ModuleNameFromResourceKey(name, "_UiName");

			if (ResourceKeyUtils.ResourceKey_UiName_IsResWithoutText(viewPartStr))
				return 0;

			ProcedureId procId;
			// Example: if viewPartStr parses to a ProcedureId whose value is 7, the Typ is
			// 5000007; ProcedureId.None and unparseable names give 0, which AddToRs skips.
			if (System.Enum.TryParse(viewPartStr, out procId))
				if (procId == ProcedureId.None)
					return 0;
				else 
					return 5000000 + (int)procId; 
			return 0;
		}
		#endregion
		#region awaryjne metody z obsługa wirtualnych procedur
		protected override void ProcessStandardResourceItem(Recordset oRs, string key, string value, CultureInfo culture)
		{

			AddToRs(oRs, KeyToPhoto(key), KeyToSubType(key), CultureToLCID(culture), value);
		}

		private void AddToRs(Recordset oRs, int photo, int subTyp, int lcid, string value)
		{
			// Typ 0 means the key carried no usable type, so no row is added.
			if (photo == 0)
				return;

			oRs.AddNew(Type.Missing, Type.Missing);
			oRs.Fields[prefix + "Typ"].Value = photo;
			oRs.Fields[prefix + "SubTyp"].Value = subTyp;
			oRs.Fields[prefix + "Nazwa"].Value = value;
			oRs.Fields[prefix + "Jezyk"].Value = lcid;
		}
		private int KeyToPhoto(string key)
		{
			return keyVal(key, 1);
		}

		private int KeyToSubType(string key)
		{
			return keyVal(key, 2);
		}

		/// <summary>
		/// Example: key "A_M12_3" splits into A, M12 and 3; position 1 gives -12 because a leading
		/// M makes the number negative, and position 2 gives 3. A bare "M" or a key with too few
		/// parts yields 0.
		/// </summary>
		private int keyVal(string key, int pos)
		{
			int val = 0;
			string[] parts = key.Split('_');
			if (parts.Length > pos)
			{
				string iconTypeStr = parts[pos];
				if (iconTypeStr.StartsWith("M"))
				{
					if (iconTypeStr.Length > 1)
					{
						iconTypeStr = iconTypeStr.Substring(1);
						val = CTI.Utils.SafeConvert.ToInt32(iconTypeStr);
						val = -1 * val;
					}
				}
				else
					val = CTI.Utils.SafeConvert.ToInt32(iconTypeStr);
			}
			return val;
		}
		#endregion
	}
}
