/*
 * Looks up single objects through an AdoSession, starts the desktop program or posts a message to
 * its running window, and finds its install folder from the registry. It also maps declaration
 * types and versions to printout ids, and checks a client's declaration headers for one month by
 * SQL. The lookups and checks catch every exception and return null or false, so a caller cannot
 * tell a missing record from a failed query. Each declaration check resolves the client's database
 * name through PritenoClass, queries that database's cdn.DeklNag table for the yyyyMM month, and
 * reads the recordset returned by PritenoExt.GetConfigValue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using ADODB;
using CDNBase;
using CDNDeklaracje;
using CDNHeal;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Microsoft.Win32;
using OP_KASBOLib;
using System.IO;
using Priteno.Common.Logic.Services;
using Fk.Core;
using Common.Enums;
using Common.Functions;
using Priteno.Common.Logic.Wydruki;
using Priteno.Common.Logic;
using Priteno.Common.Logic.DynamicParametersLanguage;
using Common;

namespace Fk.Priteno
{
    /// <summary>
    /// Helpers that look up Priteno objects, start or signal the running program, and check
    /// declarations in a client's database for a given month.
    /// </summary>
    public class PritenoFunctions
	{
        /// <summary>
        /// Builds the object with a filter on BRp_BRpID. Because id is an int, the interpolated
        /// filter holds only digits. Any failure returns null, including a result that does not
        /// cast to IRaportKB.
        /// </summary>
        public static IRaportKB GetRaportKBByID(AdoSession sesja, int id)
		{
			try
			{
                return (IRaportKB)sesja.CreateObject("CDN.RaportyKB", $"BRp_BRpID = {id}");
            }
			catch
			{
				return null;
			}
		}

        public static DefinicjaDokumentu GetDefDokumnentu(AdoSession sesja, string kod)
        {
            try
            {
                // Single quotes are doubled so the symbol stays one SQL string literal; for
                // example O'K becomes 'O''K'. A null kod turns into an empty symbol in the
                // concatenation.
                return (DefinicjaDokumentu)sesja.CreateObject("CDN.DefinicjeDokumentow", "DDf_Symbol = '" + kod?.Replace("'", "''") +"'");
            }
            catch
            {
                return null;
            }
        }

        public static IKontrahent GetKontrahentByRachunekBnk(AdoSession sesja, string nrRachunku)
        {
            try
            {
                // Matches the account number exactly as text, with quotes doubled as in
                // GetDefDokumnentu. A failed create or cast returns null.
                return (IKontrahent)sesja.CreateObject("CDN.Kontrahenci", "Knt_RachunekNr='" + nrRachunku?.Replace("'", "''") + "'");
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Win32 PostMessage queues a message to a window and returns without waiting for it to be
        /// handled.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, UInt32 msg, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// Either hands the open request to an already running instance or starts a new one with
        /// command-line switches. Both paths carry open_par and process_id.
        /// </summary>
        public static void OpenInPriteno(string login, string haslo, string firma, int open_par, int process_id)
        {
            Process[] processes = Process.GetProcessesByName($"Comarch Opt!ma");
            // Only the first matching process gets the message, through its MainWindowHandle as it
            // stands. The method then returns without starting another instance.
            if (processes.Length > 0)
            {
                // Message 0x1000 carries open_par in wParam and process_id in lParam.
                PostMessage(processes[0].MainWindowHandle, 0x1000, new IntPtr(open_par), new IntPtr(process_id));
                return;
            }

            string parameters;

            // The /h switch is left out when haslo is null or empty. For login adm, firma ABC,
            // process_id 5 and open_par 3 this gives  /u "adm" /f "ABC" /procid 5 /procpar 3.
            if (string.IsNullOrEmpty(haslo))
            {
                parameters = string.Format(" /u \"{0}\" /f \"{1}\" /procid " + process_id.ToString() + " /procpar ", login, firma) + open_par.ToString();
            }
            else
            {
                parameters = string.Format(" /u \"{0}\" /h \"{1}\" /f \"{2}\" /procid " + process_id.ToString() + " /procpar ", login, haslo, firma) + open_par.ToString();
            }

            // The executable is looked for in the folder that GetPritenoInstallPath derives from
            // the registry.
            Process.Start(Path.Combine(GetPritenoInstallPath(), "Comarch OPT!MA.exe"), parameters);
        }

        /// <summary>
        /// Separator used by ReadFromRegistry to split a registry path into subkey names.
        /// </summary>
        static readonly char[] delimit = new char[] { '\\' };
        /// <summary>
        /// Follows the COM registration of AdoSession. It reads the class id from the default value
        /// of the ProgID's CLSID key, then reads the default value of that class's InprocServer32
        /// key, which holds the registered server file path.
        /// </summary>
        public static string GetPritenoInstallPath()
        {
            string clsid = ReadFromRegistry("CDNBase.AdoSession\\CLSID", "", "").ToString();
            string path = ReadFromRegistry("CLSID\\" + clsid + "\\InprocServer32", "", "").ToString();
            // Cuts the last 12 characters off that path to leave the folder. If the value is
            // shorter than 12 characters, for example the empty default when a key is missing,
            // Substring throws.
            path = path.Substring(0, path.Length - 12);

            return path;
        }

        /// <summary>
        /// Walks RegPath one segment at a time from HKEY_CLASSES_ROOT, opening each subkey under
        /// the one before it. The value is read only at the last segment. A missing segment stops
        /// the walk, and a missing key or value yields DefaultValue.
        /// </summary>
        public static object ReadFromRegistry(string RegPath, string KeyName, object DefaultValue)
        {
            object returnValue = null;

            string[] keys = RegPath.Split(delimit);

            RegistryKey[] SubkeyArray = new RegistryKey[RegPath.Length + 1];
            SubkeyArray[0] = Registry.ClassesRoot;

            for (int i = 0; i < keys.Length; i++)
            {
                // Slot i+1 holds the key opened under slot i, which is why slot 0 is the root.
                SubkeyArray[i + 1] = SubkeyArray[i].OpenSubKey(keys[i]);

                if (SubkeyArray[i + 1] == null)     // Reestr nie istnieje
                {
                    break;
                }

                if (i == keys.Length - 1) // jesteśmy u koń
                {
                    returnValue = SubkeyArray[i + 1].GetValue(KeyName, DefaultValue);
                }
            }

            // GetValue already falls back to DefaultValue for a missing name. This step also
            // covers a key that was never reached.
            if (returnValue == null)
            {
                returnValue = DefaultValue;
            }

            return returnValue;
        }

        /// <summary>
        /// Returns a fixed printout id for a declaration type and form version, or 0 for any pair
        /// not listed. VAT_7, JPK_V7_Ogolny and JPK_V7_Magazynowy depend on the version, while
        /// VATUE_K and PIT_4 return one id for every version. For example, VAT_7 version 16 gives
        /// 2249, and VAT_7 version 7 gives 0.
        /// </summary>
        public static int GetIdWydruk(TypDeklarEnum typ, int wersja)
        {
            int result = 0;

            if (typ == TypDeklarEnum.VAT_7)
            {
                switch (wersja)
                {
	                case 17:
		                result = 2367;
		                break;
                    case 16:
                        result = 2249;
                        break;
                    case 15:
                        result = 2109;
                        break;
                    case 14:
                        result = 1772;
                        break;
                    case 13:
                        result = 1750;
                        break;
                    case 12:
                        result = 1458;
                        break;
                    case 11:
                        result = 1323;
                        break;
                    case 10:
                        result = 869;
                        break;
                    case 9:
                        result = 808;
                        break;
                    case 8:
                        result = 1116;
                        break;
                }
            }
            if (typ == TypDeklarEnum.JPK_V7_Ogolny)
            {
                switch (wersja)
                {
	                case 23:
		                result = 2305;
		                break;
                    case 22:
                        result = 2173;
                        break;
                    case 21:
                        result = 2098;
                        break;
                    case 20:
                        result = 2003;
                        break;
                    case 19:
                        result = 1898;
                        break;
                    case 18:
                        result = 1721;
                        break;
                    case 17:
                        result = 1712;
                        break;
                }
            }

            if (typ == TypDeklarEnum.JPK_V7_Magazynowy)
            {
                switch (wersja)
                {
	                case 12:
		                result = 2317;
		                break;
                    case 11:
                        result = 2181;
                        break;
                    case 10:
                        result = 2007;
                        break;
                    case 9:
                        result = 1902;
                        break;
                    case 8:
                        result = 1736;
                        break;
                    case 7:
                        result = 1713;
                        break;
                }
            }

            if (typ == TypDeklarEnum.VATUE_K)
            {
                result = 847;
            }
            else if (typ == TypDeklarEnum.PIT_4)
            {
                result = 576;
            }


            return result;
        }

        /// <summary>
        /// This and the Is... checks that follow pass one declaration type to CheckDeklaracjaExist.
        /// They only tell whether a header exists for the month, whatever its e-filing status.
        /// </summary>
        public static bool IsVat7(string klient, DateTime okres, PritenoClass priteno)
        {
            return CheckDeklaracjaExist(TypDeklarEnum.VAT_7, klient, priteno, okres);
        }

        public static bool IsPit4(string klient, DateTime okres, PritenoClass priteno)
        {
            return CheckDeklaracjaExist(TypDeklarEnum.PIT_4, klient, priteno, okres);
        }
        public static bool IsVatUE(string klient, DateTime okres, PritenoClass priteno)
        {
            return CheckDeklaracjaExist(TypDeklarEnum.VATUE, klient, priteno, okres);
        }

        /// <summary>
        /// Runs two separate queries and is true when either PIT_5 or PIT_5L has a header for the
        /// month.
        /// </summary>
        public static bool IsPit5(string klient, DateTime okres, PritenoClass priteno)
        {
            var isPit5 = CheckDeklaracjaExist(TypDeklarEnum.PIT_5, klient, priteno, okres);
            var isPit5L = CheckDeklaracjaExist(TypDeklarEnum.PIT_5L, klient, priteno, okres);

            return isPit5 || isPit5L;
        }

        public static bool IsVat27(string klient, DateTime okres, PritenoClass priteno)
        {
            return CheckDeklaracjaExist(TypDeklarEnum.VAT_27, klient, priteno, okres);
        }

        /// <summary>
        /// Selects header ids for the month and type in the client's database and reports whether
        /// any row came back. A null recordset or any exception gives false. okres is formatted as
        /// yyyyMM, so any day of a month selects that whole month.
        /// </summary>
        private static bool CheckDeklaracjaExist(TypDeklarEnum typ, string klient, PritenoClass priteno, DateTime okres)
        {
            try
            {
                var baza = priteno.GetDatabaseName(klient);
                // The type is compared as its enum number, written as a string literal.
                string sql = $"select DkN_DkNID from {baza}.cdn.DeklNag where DkN_RokMiesiac='{okres.ToString("yyyyMM")}' and DkN_TypDeklar='{(int)typ}'";
                ADODB.Recordset ret = PritenoExt.GetConfigValue(priteno, sql, true);
                if (ret == null)
                {
                    return false;
                }
                if (ret.RecordCount > 0)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        public static bool IsEdekVat7(string klient, PritenoClass priteno, DateTime okres)
        {
            return CheckEdekExist(TypDeklarEnum.VAT_7, klient, priteno, okres);
        }

        /// <summary>
        /// Overload for a list already built by GetDeklByOkres. It is true when any entry equals
        /// the enum number of VAT_7 as text, so it means e-filed only if that list was built with
        /// with_edek.
        /// </summary>
        public static bool IsEdekVat7(List<string> deklaracje)
        {
            string deklNrVat7 = ((int)TypDeklarEnum.VAT_7).ToString();
            return deklaracje.Count(q => q.Equals(deklNrVat7)) > 0;
        }

        public static bool IsEdekVatEU(string klient, PritenoClass priteno, DateTime okres)
        {
            return CheckEdekExist(TypDeklarEnum.VATUE, klient, priteno, okres);
        }

        /// <summary>
        /// Same test as the list overload of IsEdekVat7, applied to VATUE.
        /// </summary>
        public static bool IsEdekVatEU(List<string> deklaracje)
        {
            string deklNrVat = ((int)TypDeklarEnum.VATUE).ToString();
            return deklaracje.Count(q => q.Equals(deklNrVat)) > 0;
        }

        /// <summary>
        /// Returns, as strings, the declaration type numbers of every header in the month. With
        /// with_edek, only headers whose DkN_EDekl_Status text is 200 are kept. A type with several
        /// headers appears several times. No rows, a null recordset or an exception all give an
        /// empty list.
        /// </summary>
        public static List<string> GetDeklByOkres(string klient, PritenoClass priteno, DateTime okres, bool with_edek)
        {
            List<string> ret = new List<string>();

            try
            {
                var baza = priteno.GetDatabaseName(klient);
                string sql = string.Format($"select DkN_EDekl_Status, DkN_TypDeklar from {baza}.cdn.DeklNag where DkN_RokMiesiac='{okres.ToString("yyyyMM")}'");
                ADODB.Recordset rs = PritenoExt.GetConfigValue(priteno, sql, true);
                if (rs == null)
                {
                    return ret;
                }
                if (rs.RecordCount > 0)
                {
                    // The loop runs RecordCount times from the first row. It reads column 0 as the
                    // status and column 1 as the type, in the order of the select.
                    rs.MoveFirst();
                    for (int i = 0; i < rs.RecordCount; i++)
                    {
                        if (with_edek)
                        {
                            if (rs.Fields[0].Value.ToString() == "200")
                            {
                                ret.Add(rs.Fields[1].Value.ToString());
                            }
                        }
                        else
                        {
                            ret.Add(rs.Fields[1].Value.ToString());
                        }

                        rs.MoveNext();
                    }
                }
                return ret;
            }
            catch
            {
                return ret;
            }
        }

        /// <summary>
        /// Works like CheckDeklaracjaExist but is true only when the first returned header's status
        /// text is 200. Any further rows for the same month and type are not examined.
        /// </summary>
        private static bool CheckEdekExist(TypDeklarEnum typ, string klient, PritenoClass priteno, DateTime okres)
        {
            try
            {
                var baza = priteno.GetDatabaseName(klient);
                string sql = string.Format($"select DkN_EDekl_Status from {baza}.cdn.DeklNag where DkN_RokMiesiac='{okres.ToString("yyyyMM")}' and DkN_TypDeklar='{(int)typ}'");
                ADODB.Recordset ret = PritenoExt.GetConfigValue(priteno, sql, true);
                if (ret == null)
                {
                    return false;
                }
                if (ret.RecordCount > 0 && ret.Fields[0].Value.ToString() == "200")
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
    }
}
