/*
 * Reads the declaration statuses stored for one client database and one month and sets a status
 * flag on each declaration member inherited from DeklaracjaCore. LoadDeklaracje first marks each
 * declaration Aktywna or NieAktywna through DeklaracjaEnable. For declarations still not
 * NieAktywna, it replaces that flag with a status from the month's DeklNag rows, using
 * CheckDeklaracjaStatus. The two JPK flags come from the newest matching PlikiJPK row, read by
 * JpkExist. The explicit interface properties expose the inherited members through IDekalracjeFK.
 */
using CDNBase;
using ADODB;
using Common.Enums;
using Common.PritenoConst;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;

namespace Fk.Priteno
{
    public class PritenoDeklaracje : DeklaracjaCore, IDekalracjeFK
    {
        /// <summary>
        /// Assumes the program passed to the constructor is a PritenoClass; any other type makes
        /// this cast throw on first use.
        /// </summary>
        PritenoClass Priteno => (PritenoClass)program;

        public PritenoDeklaracje(IProgramFKClass program) : base(program) { }

        /// <summary>
        /// Only the year and month of start choose the DeklNag rows, and klient chooses the
        /// database name. Any exception is swallowed, so flags set before the failure keep their
        /// values and later ones keep their previous values.
        /// </summary>
        public void LoadDeklaracje(DateTime start, DateTime stop, string klient)
        {
            List<DeklaracjaStatusItem> deklaracjeList = new List<DeklaracjaStatusItem>();
            try
            {
                // The "yyyyMM" text is matched against DkN_RokMiesiac and is reused by JpkExist,
                // which splits it back into a year and a month.
                string s1 = start.ToString("yyyyMM");
                string dbName = Priteno.GetDatabaseName(klient);
                string q1 = "select DkN_EDekl_Status, DkN_TypDeklar from " + dbName + ".cdn.DeklNag where DkN_RokMiesiac='" + s1 + "'";
                // GetConfigValue returns null when there are no rows, no session, or the query
                // fails; in each case the flags below stay Aktywna or NieAktywna.
                var rs1 = Priteno.GetConfigValue(q1);

                // Each numeric identifier is passed to DeklaracjaEnable against the client
                // database. Only these availability results decide which declarations are later
                // looked up in the month's rows.
                Vat7.Flag = Priteno.DeklaracjaEnable(dbName, 1771) ? BoolDeklFlag.Aktywna : BoolDeklFlag.NieAktywna;
                Pit5.Flag = Priteno.DeklaracjaEnable(dbName, 1773) ? BoolDeklFlag.Aktywna : BoolDeklFlag.NieAktywna;
                Pit5L.Flag = Priteno.DeklaracjaEnable(dbName, 1774) ? BoolDeklFlag.Aktywna : BoolDeklFlag.NieAktywna;
                Vat27.Flag = Priteno.DeklaracjaEnable(dbName, 3022) ? BoolDeklFlag.Aktywna : BoolDeklFlag.NieAktywna;
                VatUE.Flag = Priteno.DeklaracjaEnable(dbName, 1772) ? BoolDeklFlag.Aktywna : BoolDeklFlag.NieAktywna;
                Pit4.Flag = Priteno.DeklaracjaEnable(dbName, 1768) ? BoolDeklFlag.Aktywna : BoolDeklFlag.NieAktywna;
                Vat9M.Flag = Priteno.DeklaracjaEnable(dbName, 3000) ? BoolDeklFlag.Aktywna : BoolDeklFlag.NieAktywna;
                ZusDRA.Flag = Priteno.DeklaracjaEnable(dbName, 1775) ? BoolDeklFlag.Aktywna : BoolDeklFlag.NieAktywna;
                VIU_DO.Flag = Priteno.DeklaracjaEnable(dbName, 3241) ? BoolDeklFlag.Aktywna : BoolDeklFlag.NieAktywna;
                VAT8.Flag = Priteno.DeklaracjaEnable(dbName, 3137) ? BoolDeklFlag.Aktywna : BoolDeklFlag.NieAktywna;
                // PPK is not checked through DeklaracjaEnable; it always starts Aktywna and so is
                // always looked up.
                PPK.Flag = BoolDeklFlag.Aktywna;

                if (rs1 != null && rs1.RecordCount > 0)
                {
                    rs1.MoveFirst();
                    // The loop is driven by RecordCount, which the static cursor opened in
                    // ExecutePritenoQuery makes reliable. Column 1 is the declaration type and
                    // column 0 the e-declaration status, the reverse of their order in the select.
                    for (int indx = 0; indx < rs1.RecordCount; indx++)
                    {
                        deklaracjeList.Add(new DeklaracjaStatusItem { TypDeklaracji = Convert.ToInt32(rs1.Fields[1].Value.ToString()), StatusEdek = rs1.Fields[0].Value.ToString() });
                        rs1.MoveNext();
                    }

                    if (Vat7.Flag != BoolDeklFlag.NieAktywna)
                        Vat7.Flag = CheckDeklaracjaStatus(deklaracjeList, CDNDeklaracje.TypDeklarEnum.tdekVAT7);
                    if (Pit5.Flag != BoolDeklFlag.NieAktywna)
                        Pit5.Flag = CheckDeklaracjaStatus(deklaracjeList, CDNDeklaracje.TypDeklarEnum.tdekPIT5st);
                    if (Pit5L.Flag != BoolDeklFlag.NieAktywna)
                        Pit5L.Flag = CheckDeklaracjaStatus(deklaracjeList, CDNDeklaracje.TypDeklarEnum.tdekPIT5stLst);
                    if (Vat27.Flag != BoolDeklFlag.NieAktywna)
                        Vat27.Flag = CheckDeklaracjaStatus(deklaracjeList, CDNDeklaracje.TypDeklarEnum.tdekVAT27);
                    if (VatUE.Flag != BoolDeklFlag.NieAktywna)
                        VatUE.Flag = CheckDeklaracjaStatus(deklaracjeList, CDNDeklaracje.TypDeklarEnum.tdekVATUE);
                    if (Pit4.Flag != BoolDeklFlag.NieAktywna)
                        Pit4.Flag = CheckDeklaracjaStatus(deklaracjeList, CDNDeklaracje.TypDeklarEnum.tdekPIT4);
                    if (Vat9M.Flag != BoolDeklFlag.NieAktywna)
                        Vat9M.Flag = CheckDeklaracjaStatus(deklaracjeList, CDNDeklaracje.TypDeklarEnum.tdekVAT9M);
                    if (ZusDRA.Flag != BoolDeklFlag.NieAktywna)
                        ZusDRA.Flag = CheckDeklaracjaStatus(deklaracjeList, CDNDeklaracje.TypDeklarEnum.tdekZUSDRA);
                    if (PPK.Flag != BoolDeklFlag.NieAktywna)
                        PPK.Flag = CheckDeklaracjaStatus(deklaracjeList, CDNDeklaracje.TypDeklarEnum.tdekPPK);
                    if (VIU_DO.Flag != BoolDeklFlag.NieAktywna)
                        VIU_DO.Flag = CheckDeklaracjaStatus(deklaracjeList, CDNDeklaracje.TypDeklarEnum.tdekVIUDO);
                    if (VAT8.Flag != BoolDeklFlag.NieAktywna)
                        VAT8.Flag = CheckDeklaracjaStatus(deklaracjeList, CDNDeklaracje.TypDeklarEnum.tdekVAT8);
                }

                // The JPK_VAT flag does not depend on any declaration flag and is set even when
                // the month has no DeklNag rows.
                Jpk.Flag = JpkExist(dbName, s1, "JPK_VAT");

                // JPK_V7 follows VAT-7: when VAT-7 is not available it is NieAktywna. Otherwise it
                // comes from the newer of the JPK_V7K or JPK_V7M files.
                JpkV7.Flag = Vat7.Flag == BoolDeklFlag.NieAktywna ? BoolDeklFlag.NieAktywna : JpkExist(dbName, s1, "JPK_V7K", "JPK_V7M");

            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps the status of the newest JPK file of any of the given types in the period to a
        /// flag. If no file exists the result is Aktywna, and if the query throws the result is
        /// Bledna.
        /// </summary>
        private BoolDeklFlag JpkExist(string baza, string okres, params string[] typ)
        {
            // The first four characters are the year and the rest the month; the integer
            // conversion drops a leading zero in the month. These conversions sit outside the try,
            // so a malformed period throws to the caller.
            int r = Convert.ToInt32(okres.Substring(0, 4));
            int m = Convert.ToInt32(okres.Substring(4));
            try
            {
                List<string> typList = new List<string>();
                foreach (string t1 in typ)
                {
                    // Each type becomes one equality test. For JPK_V7K and JPK_V7M the filter
                    // reads "JPK_Typ='JPK_V7K' or JPK_Typ='JPK_V7M'".
                    typList.Add("JPK_Typ='" + t1 + "'");
                }
                // Ordering by JPK_DataUtworzenia descending with top 1 keeps only the most
                // recently created file, so older files of the same period are ignored.
                string q1 = $"select top 1 [JPK_Status] from {baza}.CDN.[PlikiJPK] where [Jpk_Rok]={r} and [Jpk_Miesiac]={m} and ({string.Join(" or ", typList)}) order by JPK_DataUtworzenia desc";

                var rs1 = Priteno.GetConfigValue(q1);


                // ExecutePritenoQuery returns null for an empty result, so null here means no file
                // exists and the result is Aktywna.
                if (rs1 != null)
                {
                    rs1.MoveFirst();
                    // Any status other than the three listed cases, including null text or other
                    // codes, is reported as Bledna.
                    BoolDeklFlag retVal = BoolDeklFlag.Bledna;
                    switch (rs1.Fields[0].Value.ToString())
                    {
                        case "2":
                            retVal = BoolDeklFlag.Wyslana;
                            break;
                        case "0":
                        case "":
                            retVal = BoolDeklFlag.Utworzona;
                            break;
                        case "3":
                            retVal = BoolDeklFlag.Zaakceptowana;
                            break;
                    }
                    return retVal;
                }
                return BoolDeklFlag.Aktywna;
            }
            catch
            {
            }
            return BoolDeklFlag.Bledna;
        }

        /// <summary>
        /// Uses the first row of the requested type in the order the query returned them. No row
        /// gives Aktywna and an empty status gives Utworzona. A status of 200 gives Zaakceptowana,
        /// 300–399 gives Wyslana (for example 350), and any other number gives Bledna (for example
        /// 400). Non-numeric text throws FormatException from Convert.ToInt32.
        /// </summary>
        public static BoolDeklFlag CheckDeklaracjaStatus(List<DeklaracjaStatusItem> deklaracjeList, CDNDeklaracje.TypDeklarEnum t)
        {
            var deklaracja = deklaracjeList.FirstOrDefault(z => z.TypDeklaracji == (int)t);
            if (deklaracja == null)
                return BoolDeklFlag.Aktywna;
            if (string.IsNullOrEmpty(deklaracja.StatusEdek))
                return BoolDeklFlag.Utworzona;
            var s1 = Convert.ToInt32(deklaracja.StatusEdek);
            if (s1 == 200)
                return BoolDeklFlag.Zaakceptowana;
            if (s1 >= 300 && s1 < 400)
                return BoolDeklFlag.Wyslana;
            return BoolDeklFlag.Bledna;
        }

        /// <summary>
        /// Compares the type codes as decimal strings, which matches plain integer equality. The
        /// method returns true when at least one row has the requested type.
        /// </summary>
        public static bool IsDekalracja(List<DeklaracjaStatusItem> deklaracjeList, CDNDeklaracje.TypDeklarEnum t)
        {
            var typ = ((int)t).ToString();
            var d = deklaracjeList.Count(q => q.TypDeklaracji.ToString().Equals(typ));

            return d > 0;
        }

        /// <summary>
        /// Each explicit interface property reads and writes the matching inherited member, so
        /// changes made through IDekalracjeFK are visible to LoadDeklaracje and the reverse.
        /// </summary>
        DeklStatus IDekalracjeFK.Vat7 { get => Vat7; set => Vat7 = value; }
        DeklStatus IDekalracjeFK.Pit4 { get => Pit4; set => Pit4 = value; }
        DeklStatus IDekalracjeFK.Pit5 { get => Pit5; set => Pit5 = value; }
        DeklStatus IDekalracjeFK.Vat27 { get => Vat27; set => Vat27 = value; }
        DeklStatus IDekalracjeFK.Pit5L { get => Pit5L; set => Pit5L = value; }
        DeklStatus IDekalracjeFK.VatUE { get => VatUE; set => VatUE = value; }
        DeklStatus IDekalracjeFK.Jpk { get => Jpk; set => Jpk = value; }
        DeklStatus IDekalracjeFK.JpkV7 { get => JpkV7; set => JpkV7 = value; }
        DeklStatus IDekalracjeFK.Vat9M { get => Vat9M; set => Vat9M = value; }
        DeklStatus IDekalracjeFK.ZusDRA { get => ZusDRA; set => ZusDRA = value; }
        DeklStatus IDekalracjeFK.PPK { get => PPK; set => PPK = value; }
        DeklStatus IDekalracjeFK.VIU_DO { get => VIU_DO; set => VIU_DO = value; }
        DeklStatus IDekalracjeFK.VAT8 { get => VAT8; set => VAT8 = value; }
    }
}
