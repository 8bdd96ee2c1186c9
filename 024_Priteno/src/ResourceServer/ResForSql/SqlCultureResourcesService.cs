/*
 * Copies the string entries of embedded resource files whose manifest names contain the
 * DictionarySQL filter into the language table, once per culture listed by CultureDictionary,
 * after emptying the table. The ADODB overload fills a batch-updated recordset and then calls two
 * ObjectWrapper types. The connection-string overload builds a DataTable first and then truncates
 * and bulk-copies inside one SqlClient transaction. Both overloads use the same enumeration:
 * GetResourceFileName filters the names, ParseFileName splits each into a class id and a
 * ResourceManager base name, and GetResourcesFromFile reads each culture. Each row holds
 * classId_key, the culture number and the text.
 */
#define TRACE

using ADODB;
using log4net;
using Priteno.Common.COM;
using ResourceServer.Resources;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;

namespace ResourceServer.ResForSql
{
    //HKCR\CLSID\{1AC99FAB-F53E-487E-9646-085E6C313851}
    [Guid("1AC99FAB-F53E-487E-9646-085E6C313851")]
    [ComVisible(true)]
    [ComDefaultInterface(typeof(ISqlCultureResourcesService))]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("CALREBEX.SqlCultureResourcesService")]
    public class SqlCultureResourcesService : ISqlCultureResourcesService
    {
        /// <summary>
        /// Both paths run TRUNCATE on this table before refilling it, so any row not produced from
        /// the embedded resources is removed.
        /// </summary>
        private static readonly string sqlTableName = "calrebex.ZasobyJezykowe";
        /// <summary>
        /// Prefix of the Id, Jezyk and Komunikat column names, used both for the DataTable columns
        /// and for the recordset field lookups.
        /// </summary>
        private static readonly string sqlTableNameColumnPrefix = "ZJE_";
        /// <summary>
        /// Matched with Contains, not as a prefix, so any manifest resource whose name includes
        /// this text is picked up.
        /// </summary>
        private static readonly string sqlResourceManagerFileNameFilter = "ResourceServer.Resources.DictionarySQL";

        /// <summary>
        /// MoveResourcesToDataBase commits before the wrappers run, so a failure in a wrapper
        /// leaves the refilled table committed.
        /// </summary>
        public void MoveResToDatabase(Connection connection)
        {
            MoveResourcesToDataBase(connection);
            new global::ResourceServer.constFormatyDanychBankowych.ObjectWrapper().MoveResToDatabase(connection);
            new global::ResourceServer.constBnkFormatyRodzajeElementow.ObjectWrapper().MoveResToDatabase(connection);
        }

        /// <summary>
        /// Runs only the two ObjectWrapper steps and leaves the language table untouched.
        /// </summary>
        public void MoveResToConfigDatabase(Connection connection)
        {
            new global::ResourceServer.constFormatyDanychBankowych.ObjectWrapper().MoveResToDatabase(connection);
            new global::ResourceServer.constBnkFormatyRodzajeElementow.ObjectWrapper().MoveResToDatabase(connection);
        }

        /// <summary>
        /// Metoda umieszcza zasoby typu string (tekstowe) z plików resx znajdujących się w zasobach projektu w bazie danych.
        /// KAŻDY plik resx MUSI posiadać w swojej nazwie dokładnie dwa znaki podkreślenia '_'.
        /// Nazwę pliku resx po rozbiciu po znakach '_' można logicznie podzielić na trzy części:
        /// ** "pierwszy element" - "cokolwiek" tylko użyte w celu logicznego odróżnienia pliku 
        /// ** "drugi element" - ClassId : np Constatnts, ConstraintText, Messages, Messages.Descritpions itp.(takie same identyfikatory jakie widnieją w tabeli 'calrebex.ZasobyJezykowe'
        /// ** "trzeci element" - dowolny sufiks, np. "DictionarySQL_Messages_Resources.resx"
        /// </summary>
        public void MoveResToDatabase(string sqlConnectionString)
        {
            // The table is built before the connection opens, so a bad resource fails the call
            // before anything is truncated.
            DataTable resTable = CreateResourceDataTable();

            using (SqlConnection sqlConn = new SqlConnection(sqlConnectionString))
            {
                sqlConn.Open();
                using (var se = sqlConn.BeginTransaction())
                {
                    try
                    {
                        using (var command = sqlConn.CreateCommand())
                        {
                            command.Transaction = se;
                            command.CommandType = CommandType.Text;

                            // The truncate runs in transaction se, so if the bulk copy fails, the
                            // rollback restores the old rows.
                            command.CommandText = DeleteCommand();
                            command.ExecuteNonQuery();
                        }

                        // No column mappings are set, so SqlBulkCopy maps columns by ordinal. The
                        // DataTable order Id, Jezyk, Komunikat must therefore match the column
                        // order of the table.
                        using (var bulkCopy = new SqlBulkCopy(sqlConn, SqlBulkCopyOptions.Default, se))
                        {
                            bulkCopy.DestinationTableName = sqlTableName;
                            bulkCopy.WriteToServer(resTable);
                        }
                        se.Commit();
                    }
                    catch (Exception ex)
                    {
                        se.Rollback();
                        sqlConn.Close();
                        throw new ApplicationException(string.Format(Resources.Resources.Błąd_podczas_zapisywania_zasobów_tekstowych_do_tabeli_0, sqlTableName), ex);
                    }
                }
            }
        }

        private void MoveResourcesToDataBase(Connection o)
        {
            Recordset recordset = new RecordsetClass();
            recordset.CursorLocation = CursorLocationEnum.adUseClient;
            // The SELECT after the TRUNCATE returns no rows. It only gives the recordset the
            // table's fields for AddNew.
            string query = "TRUNCATE TABLE " + sqlTableName + ";SELECT * FROM " + sqlTableName;
            // The truncate and the batch insert share one transaction, as in the SqlClient path.
            o.BeginTrans();
            try
            {
                // With a client cursor and batch optimistic locking, added rows stay local until
                // UpdateBatch sends them all.
                recordset.Open(query, o, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockBatchOptimistic, (int)CommandTypeEnum.adCmdText);
                FillRecordset(ref recordset);
                recordset.UpdateBatch(AffectEnum.adAffectAll);
                o.CommitTrans();
            }
            catch
            {
                o.RollbackTrans();
                throw;
            }
        }

        private void FillRecordset(ref Recordset recordset)
        {
            string messageId = string.Empty;
            string messageValue = string.Empty;
            string classId = string.Empty;

            try
            {
                foreach (string resourceFileName in GetResourceFileName())
                {
                    foreach (var cultureInfo in CultureDictionary.GetCultureInfo())
                    {
                        string _classId;
                        // ParseFileName returns true on failure, so the negation means the name
                        // parsed. A bad name is skipped and logged again for each culture. Here
                        // classId receives the ResourceManager base name, and _classId the middle
                        // part of the name.
                        if (!ParseFileName(resourceFileName, out _classId, out classId))
                        {
                            foreach (var resource in GetResourcesFromFile(classId, cultureInfo))
                            {
                                messageId = resource.Key;
                                messageValue = resource.Value;
                                recordset.AddNew(Type.Missing, Type.Missing);
                                recordset.Fields[sqlTableNameColumnPrefix + "Id"].Value = _classId + "_" + messageId;
                                recordset.Fields[sqlTableNameColumnPrefix + "Komunikat"].Value = messageValue;
                                recordset.Fields[sqlTableNameColumnPrefix + "Jezyk"].Value = GetCultureNumber(cultureInfo);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The last base name, key and text reached are put into the message to point at
                // the failing entry. This includes a missing resource set, which
                // GetResourcesFromFile throws on first enumeration.
                throw new ApplicationException(string.Format(Resources.Resources.Błąd_podczas_przygotowywania_zasobów_tekstowych_dla_tabeli_0_1__2__3, sqlTableName, classId, messageId, messageValue), ex);
            }
        }

        private DataTable CreateResourceDataTable()
        {
            DataTable resTable = new DataTable();
            resTable.Columns.Add(sqlTableNameColumnPrefix + "Id", typeof(string));
            resTable.Columns.Add(sqlTableNameColumnPrefix + "Jezyk", typeof(int));
            resTable.Columns.Add(sqlTableNameColumnPrefix + "Komunikat", typeof(string));
            string messageId = string.Empty;
            string messageValue = string.Empty;
            string classId = string.Empty;

            try
            {
                foreach (string resourceFileName in GetResourceFileName())
                {
                    foreach (var cultureInfo in CultureDictionary.GetCultureInfo())
                    {
                        string _classId;
                        if (!ParseFileName(resourceFileName, out _classId, out classId))
                        {
                            IEnumerable<KeyValuePair<string, string>> collection = GetResourcesFromFile(classId, cultureInfo);
                            foreach (var resource in collection)
                            {
                                // Unlike FillRecordset, messageId here already carries the class
                                // prefix, so the error message shows the full Id.
                                messageId = _classId + "_" + resource.Key;
                                messageValue = resource.Value;
                                // Values follow the column order Id, Jezyk, Komunikat set above.
                                resTable.Rows.Add(messageId, GetCultureNumber(cultureInfo), messageValue);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException(string.Format(Resources.Resources.Błąd_podczas_przygotowywania_zasobów_tekstowych_dla_tabeli_0_1__2__3, sqlTableName, classId, messageId, messageValue), ex);
            }

            return resTable;
        }

        private List<string> GetResourceFileName()
        {
            return GetType().Assembly.GetManifestResourceNames().Where(resourceFileName => resourceFileName.Contains(sqlResourceManagerFileNameFilter)).ToList();
        }

        private static bool ParseFileName(string resourceFileNameIn, out string classIdOut, out string suffixOut)
        {
            suffixOut = string.Empty;
            classIdOut = string.Empty;
            // Example: ResourceServer.Resources.DictionarySQL_Messages_Resources.resources gives
            // exactly three parts. An underscore anywhere else in the name changes the count, and
            // the file is rejected.
            string[] nameParts = resourceFileNameIn.Split('_');
            if (nameParts.Length != 3)
            {
                LogManager.GetLogger(typeof(SqlCultureResourcesService)).Error("Nazwa pliku " + resourceFileNameIn + " nie mieści sie w schemacie: prefix_classId_suffix.resx");
                return true;
            }

            classIdOut = nameParts[1];
            // Stripping only the last extension turns the manifest name into the base name
            // ResourceManager expects, e.g.
            // ResourceServer.Resources.DictionarySQL_Messages_Resources.
            suffixOut = Path.GetFileNameWithoutExtension(resourceFileNameIn);

            return false;
        }

        private string DeleteCommand()
        {
            return "TRUNCATE TABLE " + sqlTableName;
        }

        private IEnumerable<KeyValuePair<string, string>> GetResourcesFromFile(string resFileName, CultureInfo cultureInfo)
        {
            // Because tryParents is true, a culture without its own resources falls back along its
            // parent chain and still yields entries with the fallback texts. The result is null
            // only when no set is found.
            ResourceSet rs = new ResourceManager(resFileName, typeof(SqlCultureResourcesService).Assembly).GetResourceSet(cultureInfo, true, true);

            // As this is an iterator, the check runs on the first MoveNext inside the caller's
            // try, not at the call.
            if (rs == null)
            {
                throw new ApplicationException(string.Format(Resources.Resources.Nie_znaleziono_zasobu_0, resFileName));
            }

            IDictionaryEnumerator enumerator = rs.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    DictionaryEntry entry = enumerator.Entry;
                    // Only string values become rows. Other resource types, such as images, are
                    // skipped.
                    if (!(entry.Value is string))
                    {
                        continue;
                    }

                    yield return new KeyValuePair<string, string>(entry.Key.ToString(), entry.Value.ToString());
                }
            }
            finally
            {
                // The finally block also runs when the caller stops enumerating early or an
                // exception leaves its loop.
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// Wrapper dla metody zwracającej identyfikator języka na podstawie kultury
        /// </summary>
        private int GetCultureNumber(CultureInfo culture)
        {
            return CultureDictionary.GetCultureNumber(culture);
        }
    }
}
