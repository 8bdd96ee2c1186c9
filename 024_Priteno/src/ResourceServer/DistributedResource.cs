/*
 * Empties a database table and refills it with strings from embedded .resx resources, all in one
 * ADO transaction on the caller's connection. DoDistributedResInstall opens a client-side
 * recordset on the table, lets the overridable ProcessDistributedResources append rows in memory,
 * then writes them with one UpdateBatch before committing. Subclasses supply the table name and
 * resource-name filter. ProcessStandardResources walks each matching resource for Polish, then
 * English, and passes every string pair to ProcessStandardResourceItem, whose base version ignores
 * it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using ADODB;

namespace ResourceServer
{
    class DistributedResource
    {
        public void DoDistributedResInstall(Connection conn)
        {
            Recordset oRs = new RecordsetClass();
            // A client cursor with adLockBatchOptimistic keeps added rows in memory until
            // UpdateBatch, so nothing is written while resources are still being read.
            oRs.CursorLocation = CursorLocationEnum.adUseClient;
            // The TRUNCATE and SELECT run as one batch, so the table is emptied as soon as Open
            // runs, before any resource is read. A failure afterwards rolls the truncate back,
            // since it shares one transaction with UpdateBatch.
            string cmd_initTable =
                "TRUNCATE TABLE " 
                + TableName + "; " 
                + Environment.NewLine + "SELECT * FROM "
                + TableName + ";";

            conn.BeginTrans();
            try
            {
                oRs.Open(cmd_initTable, conn, 
                    CursorTypeEnum.adOpenKeyset, 
                    LockTypeEnum.adLockBatchOptimistic, (int)CommandTypeEnum.adCmdText);
                ProcessDistributedResources(ref oRs);
                oRs.UpdateBatch(AffectEnum.adAffectAll);
                conn.CommitTrans();
            }
            catch
            {
                conn.RollbackTrans();
                throw;
            }
        }
        protected virtual void ProcessDistributedResources(ref Recordset oRs)
		{

		}

        #region properties
        protected virtual string TableName => string.Empty;
        protected virtual string NamespacePrefix => string.Empty;
        #endregion
        #region support metods
        /// <summary>
        /// Builds a new list on every read, Polish before English, which sets the order rows are
        /// added for each resource.
        /// </summary>
        public static List<CultureInfo> ListOfCulturesToProcess =>
                 new List<CultureInfo> { CultureInfo.GetCultureInfo("pl"), CultureInfo.GetCultureInfo("en") };
		public static int CultureToLCID(CultureInfo culture)
		{
			// Substring test on the culture name: "en" or "en-GB" give 1033, while "pl" or any
			// name without "en" gives 1045.
			if (culture.Name.Contains("en"))
				return 1033;
			else
				return 1045;
		}
		protected string ResFileNameWithoutExtension(string completeResFileName)
		{
			// Strips only the last extension, e.g. "ResourceServer.Resources.X.resources" becomes
			// "ResourceServer.Resources.X", the base name ResourceManager expects.
			return Path.GetFileNameWithoutExtension(completeResFileName);
		}
		protected void ProcessStandardResources(ref Recordset oRs)
		{
			string key = string.Empty;
			string value = string.Empty;
			string resFileName = string.Empty;
			try
			{
                 
                IEnumerable<string> resFiles = GetResourceFilesList(NamespacePrefix);
                foreach (string resFile in resFiles)
				{ 
					foreach (CultureInfo culture in ListOfCulturesToProcess)
					{ 
						resFileName = ResFileNameWithoutExtension(resFile);
						foreach (KeyValuePair<string, string> pair in ResFilePairs(resFileName, culture))
						{
							key = pair.Key;
							value = pair.Value;
							ProcessStandardResourceItem(oRs, key, value, culture);
						}
					}
				}
			}
			catch (Exception e)
			{
				// key, value and resFileName hold the last values read, so the message names the
				// pair handled just before the failure, possibly from an earlier file.
				throw new ApplicationException(
					string.Format(global::ResourceServer.Resources.Resources.Błąd_podczas_przygotowywania_zasobów_tekstowych_dla_tabeli_0_1__2__3, TableName, resFileName, key, value), e);
			}
		}
        protected virtual void ProcessStandardResourceItem(Recordset oRs, string key, string value, CultureInfo culture)
		{
		}
		protected List<string> GetResourceFilesList(string prefix)
		{
			#region parameters
			// A substring match, not a prefix match, against the manifest resource names of the
			// assembly holding the object's runtime type.
			Func<string, bool> whereClause = resourceFileName => resourceFileName.Contains(prefix);
			#endregion
			return (GetType().Assembly.GetManifestResourceNames().Where(whereClause)).ToList();
		}

		protected IEnumerable<KeyValuePair<string, string>> ResFilePairs(string resFileName, CultureInfo cultureInfo)
		{
			return ResFilePairs(resFileName, cultureInfo, typeof(DistributedResource).Assembly);
		}

		protected IEnumerable<KeyValuePair<string, string>>  ResFilePairs(string resFileName, CultureInfo cultureInfo, Assembly assembly)
		{

			// With both flags true the set is loaded if needed and falls back to parent and
			// neutral cultures when the exact culture is missing.
			System.Resources.ResourceSet resourceSet = new System.Resources.ResourceManager(resFileName, assembly)
				.GetResourceSet(cultureInfo, true, true);

			// This method is an iterator, so the exception surfaces on the caller's first
			// MoveNext, not when ResFilePairs is called.
			if (resourceSet == null)
				throw new ApplicationException(string.Format(global::ResourceServer.Resources.Resources.Nie_znaleziono_zasobu_0, resFileName));
			var resEnum = resourceSet.GetEnumerator();
			try
			{
				while (resEnum.MoveNext())
				{
					var kPair = (System.Collections.DictionaryEntry)resEnum.Current;

					if (kPair.Value is string)
						yield return new KeyValuePair<string, string>(kPair.Key.ToString(), kPair.Value.ToString());
				}
			}
			finally
			{
				(resEnum as IDisposable)?.Dispose();
			}
		}
        #endregion
    }
}
