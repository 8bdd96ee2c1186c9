/*
 * Looks up a stored ZUS DRA row for a company and period and maps its columns onto a DraDocument;
 * the static method reports only whether such a row exists.
 */
using System;
using Meltalix.Data.Items;
using Meltalix.DB;

namespace Common.Synchronizacja.Classes;

public class ZUS
{
	/// <summary>
	/// Returns true when at least one ZUSDRA row matches the period and NIP, false otherwise; only
	/// SelectData of the caller's db is used.
	/// </summary>
	public static bool GetZusDra(string nip, Meltalix.DB.DbCore db, DateTime okres)
	{
		// The period is matched as MMyyyy text, so a March period becomes 03 followed by the
		// four-digit year. Single quotes in nip are doubled before it is placed in the SQL
		// literal; a null nip formats as an empty string, so the query then compares against an
		// empty NIP.
		string qr = string.Format(
			"select *  from dbo.ZUSDRA where I_2_2OKRESDEKLAR='{0}' and II_1_NIP='{1}'", okres.ToString("MMyyyy"),
			nip?.Replace("'", "''")
		);
		System.Data.DataTable dt = db.SelectData(qr);
		// When several rows match, only the first is read.
		if (dt.Rows.Count > 0)
		{
			System.Data.DataRow row = dt.Rows[0];
			// Each property is copied as text from the column with the same section and number,
			// and a DBNull column becomes an empty string; P_I_1 and P_X_5 are set to X, and
			// P_VII_5, P_IX_2, P_IX_3 and P_XI_1 to empty, instead of being read from the row.
			var dec = new DraDocument
			{
				P_I_1 = "X",
				P_II_1 = row["II_1_NIP"].ToString(),
				P_II_2 = row["II_2_REGON"].ToString(),
				P_II_3 = row["II_3_PESEL"].ToString(),
				P_II_6 = row["II_6_NAZWASKR"].ToString(),
				P_II_7 = row["II_7_NAZWISKO"].ToString(),
				P_II_8 = row["II_8_IMIEPIERW"].ToString(),
				P_II_9 = row["II_9_DATAURODZ"].ToString(),
				P_III_1 = row["III_1_LUBEZP"].ToString(),
				P_III_3 = row["III_3_PLMASTPRCHR"].ToString(),
				P_IV_1 = row["IV_1_SSKLUBEM"].ToString(),
				P_IV_2 = row["IV_2_SSKLUBR"].ToString(),
				P_IV_3 = row["IV_3_SSKLUBEMR"].ToString(),
				P_IV_4 = row["IV_4_KWSKEMFUBD"].ToString(),
				P_IV_5 = row["IV_5_KWSKRENFUB"].ToString(),
				P_IV_6 = row["IV_6_SUMAKWEMRFPUB"].ToString(),
				P_IV_7 = row["IV_7_KWSKEMFPL"].ToString(),
				P_IV_8 = row["IV_8_KWSKRENFPL"].ToString(),
				P_IV_9 = row["IV_9_SKWEMIRENPPL"].ToString(),
				P_IV_10 = row["IV_10_KWSKEMBPD"].ToString(),
				P_IV_11 = row["IV_11_KWSKRENFBP"].ToString(),
				P_IV_12 = row["IV_12_SUMAKWEMRPBP"].ToString(),
				P_IV_13 = row["IV_13_KWSKEMFPF"].ToString(),
				P_IV_14 = row["IV_14_KWSKRENFPF"].ToString(),
				P_IV_15 = row["IV_15_SKWEMIRENPPF"].ToString(),
				P_IV_16 = row["IV_16_KWSKEMFKD"].ToString(),
				P_IV_17 = row["IV_17_KWSKRENFFK"].ToString(),
				P_IV_18 = row["IV_18_SKWEMIRENPFK"].ToString(),
				P_IV_19 = row["IV_19_SSKLUBCH"].ToString(),
				P_IV_20 = row["IV_20_SSKLUBWYP"].ToString(),
				P_IV_21 = row["IV_21_SSKLUBCHWYP"].ToString(),
				P_IV_23 = row["IV_23_KWSKWFUB"].ToString(),
				P_IV_24 = row["IV_24_SKWCHIWYPPUB"].ToString(),
				P_IV_25 = row["IV_25_KWSKWFPL"].ToString(),
				P_IV_26 = row["IV_26_SKWCHIWYPPPL"].ToString(),
				P_IV_27 = row["IV_27_KWSKCHFPF"].ToString(),
				P_IV_28 = row["IV_28_KWSKWFPF"].ToString(),
				P_IV_29 = row["IV_29_SKWCHIWYPPPF"].ToString(),
				P_IV_30 = row["IV_30_KWSKWFFK"].ToString(),
				P_IV_31 = row["IV_31_SKWCHIWYPPFK"].ToString(),
				P_IV_32 = row["IV_32_KWSKSPOL"].ToString(),
				P_V_1 = row["V_1_KWWYPSWZUBCH"].ToString(),
				P_V_2 = row["V_2_KWNALWYNCH"].ToString(),
				P_V_3 = row["V_3_KWWYPSWZUBWYP"].ToString(),
				P_V_4 = row["V_4_KWWYPSWFINPBP"].ToString(),
				P_V_5 = row["V_5_LKWDOPOTRDRA"].ToString(),
				P_VI_1 = row["VI_1_KWDOZWROTU_VI"].ToString(),
				P_VI_2 = row["VI_2_KWDOZAPP_VI"].ToString(),
				P_VII_1 = row["VII_1_KWSKDPRZPL"].ToString(),
				P_VII_2 = row["VII_2_KWSKLADFPFK"].ToString(),
				P_VII_3 = row["VII_3_KWNALEZWY"].ToString(),
				P_VII_4 = row["VII_4_KWZAP"].ToString(),
				P_VII_5 = "",
				P_VIII_1 = row["VIII_1_KWNALSKLFP"].ToString(),
				P_VIII_2 = row["VIII_2_KWNALSKFGSP"].ToString(),
				P_VIII_3 = row["VIII_3_KWZAPL_VIII"].ToString(),
				P_IX_1 = row["IX_1_LSUMAKWDOZAPL"].ToString(),
				P_IX_2 = "",
				P_IX_3 = "",
				P_X_1 = row["X_1_KWDOPLNAUBSPOL"].ToString(),
				P_X_2 = row["X_2_KWDOPLNAUBZDR"].ToString(),
				P_X_3 = row["X_3_KWDOPFPIFGSP"].ToString(),
				P_X_4 = row["X_4_LKWDOPLAT"].ToString(),
				P_X_5 = "X",
				P_XI_1 = ""
			};
			return true;
		}

		return false;
	}
}
