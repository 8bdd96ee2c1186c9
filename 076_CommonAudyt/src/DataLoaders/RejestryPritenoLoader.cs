/*
 * Fills the grid with the entries of one VAT register read through PritenoClass and saves audit
 * marks for them. LoadData first queries the header ids in the date range. LoadRejestr then
 * fetches each document by id, copies its fields into a RejestryVat, and adds the VAT-payer
 * status, the DaneFaktury match and the saved AudytCheck. Save writes each row back under
 * RodzajZapisu.Rejestr and counts the Poprawny ones. PrintDocument logs in before DoPrint prints
 * and archives the report.
 */
using System;
using Common.Enums;
using Common.FK.Items;
using Fk.Priteno;
using Meltalix.Business;
using Meltalix.Data.Items;
using Common.Functions;
using Common.Audyt.Interfaces;
using Meltalix.Data.Interfaces;
using System.Windows.Forms;
using System.Data;
using Meltalix.DB.Model;
using Common.FK.Items.AudytItems;
using Common.UI;
using System.Collections.Generic;

namespace Common.Audyt.DataLoaders
{
    /// <summary>
    /// Loads one named VAT register from Priteno for an operation-date range.
    /// </summary>
    public class RejestryPritenoLoader : BaseLoader, ILoader
    {
        PritenoClass Priteno { get { return (PritenoClass)Program; } }


        public RejestryPritenoLoader(BindingSource source, IProgramFKClass program, ContextApp context)
            : base(source, program, context)
        {

        }

        public void LoadData(DateTime start, DateTime stop, bool is_error, bool niesprawdzone, object p)
        {

            source.Clear();
            // Single quotes are doubled because the register name goes inside a quoted SQL
            // literal, so O'Neil becomes O''Neil. A null p gives an empty name.
            string rejestr = Convert.ToString(p).Replace("'", "''");
            // The dates are formatted by PritenoExt.Date2SQL and compared with between, so both
            // ends of the range are included.
            DataTable l_doc = Priteno.GetPritenoValueTable(string.Format("Select VaN_VaNID From cdn.VatNag where VaN_Rejestr='{0}' and VaN_DataOpe between {1} and {2}", rejestr, PritenoExt.Date2SQL(start), PritenoExt.Date2SQL(stop)));
            if (l_doc == null)
            {
                return;
            }
            using (var tx = context.DbSession.BeginTransaction())
            {
                // The first column of each row is a header id, and each id costs one more fetch in
                // LoadRejestr.
                for (int i = 0; i < l_doc.Rows.Count; i++)
                {
                    RejestryVat r = new RejestryVat();
                    LoadRejestr(Convert.ToInt32(l_doc.Rows[i][0]), r);
                    AddToSource(r, niesprawdzone);
                }
                tx.Commit();
            }
        }

        private void AddToSource(RejestryVat r, bool niesprawdzone)
        {
            if (niesprawdzone && r.Poprawny)
            {
                return;
            }
            source.Add(r);
        }

        private void LoadRejestr(int id_dok, RejestryVat r)
        {
            IRejestrVat doc = Priteno.GetRVatByID(id_dok.ToString());
            r.IDProgramFK = doc.ID;
            r.DataOpe = doc.DataOperacji.Value;
            // The period is copied as given and later saved as OkresDokumentu text.
            r.DeklRokMies = doc.OkresVatRokMies.Value;
            r.NazwaKnt = doc.Kontrahent.Nazwa;
            r.NipKnt = doc.Kontrahent.NIP;
            r.NrDokumentu = doc.NumerDokumentu;
            r.Netto = doc.RazemNetto;
            r.Vat = doc.RazemVat;
            r.Brutto = doc.RazemBrutto;
            r.DataDok = doc.DataDokumentu.Value;
            var dane_faktur = login_knt.DaneFaktur;
            if (doc != null)
            {
                // The saved check is keyed by doc.ID under RodzajZapisu.Rejestr, the same value
                // Save passes as IDProgramFK.
                var tmp = GetPoprawneValue(doc.ID, RodzajZapisu.Rejestr);
                r.StatusVatInfo = IsPlatnikVat(doc.Kontrahent.NIP) ? PlatnikVatStatus.Yes : PlatnikVatStatus.No;
                r.NIP = doc.Kontrahent.NIP;
                // IdKsiegowe comes from the document's own field, not from its ID.
                r.IdKsiegowe = doc.IdKsiegowe;
                // A DaneFaktury match sets MakeByAudyt and copies its AudytCheck flag into
                // OcrError.
                var tmp_df = GetDaneFaktury(doc.ID, dane_faktur);
                if (tmp_df != null)
                {
                    r.OcrError = tmp_df.AudytCheck;
                    r.RecognizeQuality = tmp_df.RecognizeQuality;
                    r.MakeByAudyt = true;
                }
                // The saved note is loaded back as well.
                if (tmp != null)
                {
                    r.Opis = tmp.Note;
                    r.Poprawny = tmp.Checked;
                    r.IsError = tmp.IsError;
                    // Update enlists the check in the transaction opened in LoadData, which
                    // commits after all rows are loaded.
                    context.DbSession.Update(tmp);
                }
            }
            else
            {
                r.Poprawny = false;
            }
            // Only a saved check with Checked set makes the row ReadOnly.
            if (r.Poprawny)
            {
                r.ReadOnly = true;
            }
        }

        public int Save()
        {
            int ok = 0;
            foreach (RejestryVat item in source.List)
            {
                // Every listed row is written, and for a new check DataOpe becomes DataDokumentu.
                InsertPoprawny(item.IDProgramFK, item.Poprawny, RodzajZapisu.Rejestr, item.Opis, item.IsError, item.DataOpe, item.DeklRokMies.ToString());
                if (item.Poprawny)
                {
                    ok++;
                    // Counted rows are marked ReadOnly immediately, as they would be after a
                    // reload.
                    item.ReadOnly = true;
                }
            }
            return ok;
        }

        /// <summary>
        /// Requires a working Priteno login before printing; OkField passes the count of selected
        /// rows to the report.
        /// </summary>
        public void PrintDocument(string report_file, string name, string filter, string notatki, DateTime okres, int all_selected, string msg)
        {
            PritenoLoginService _pritenoLogin = new PritenoLoginService(Priteno);
            if (!_pritenoLogin.Zaloguj())
            {
                CommonDialogs.MessageBoxError(_pritenoLogin.Error);
                return;
            }

            Dictionary<string, WydrukVar> dic = new Dictionary<string, WydrukVar>();
            dic.Add("OkField",new WydrukVar() { Name = "OkField", Value = all_selected.ToString(),VarType=VarType.Integer });
            // "RejestrVAT" is the name passed to the print call. The caller's name is stored as
            // Pliki.Nazwa and "Rejestr VAT" as its Rodzaj.
            DoPrint(report_file, "RejestrVAT", name, filter, dic, notatki, okres, "Rejestr VAT");
        }
    }
}
