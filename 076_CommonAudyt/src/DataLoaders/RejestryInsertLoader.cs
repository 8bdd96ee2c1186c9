/*
 * Fills the grid with VAT register entries read through InsertClass for a date range and saves the
 * user's audit marks for each entry. LoadData maps each vat__EwidVAT row to a RejestryVat and adds
 * the VAT-payer status, the counterparty's DaneFaktury match and any saved AudytCheck. It then
 * filters the row by the OCR-error and unchecked options, all inside one NHibernate transaction.
 * Save writes every row back through InsertPoprawny under RodzajZapisu.Rejestr and counts the rows
 * marked Poprawny. PrintDocument does nothing.
 */
using System;
using Common.Enums;
using Common.FK.Items;
using Meltalix.Business;
using Meltalix.Data.Items;
using Fk.Insert;
using Common.Audyt.Interfaces;
using Meltalix.Data.Interfaces;
using Meltalix.DB.Model;
using System.Windows.Forms;
using Common.FK.Core;
using System.Collections.Generic;
using Common.UI;
using Meltalix.Lang;
using Meltalix;
using NHibernate.Linq;
using Common.FK.Items.AudytItems;

namespace Common.Audyt.DataLoaders
{
    public class RejestryInsertLoader : BaseLoader, ILoader
    {
        /// <summary>
        /// Casts Program on every access, so a program of another type throws InvalidCastException.
        /// </summary>
        InsertClass Insert { get { return (InsertClass)Program; } }

        public RejestryInsertLoader(BindingSource source, IProgramFKClass program, ContextApp context)
            : base(source, program, context)
        {
        }

        /// <summary>
        /// An empty p loads both kinds; "Zakup" maps to 1 and any other text to 0. An entry without
        /// a deduction month (cash-basis VAT) is listed with period 0.
        /// </summary>
        public void LoadData(DateTime start, DateTime stop, bool is_error, bool niesprawdzone, object p)
        {
            source.Clear();
            int? tmp = null;
            // p must not be null, because ToString is called on it.
            if (!string.IsNullOrEmpty(p.ToString()))
            {
                tmp = p.ToString().Equals("Zakup") ? 1 : 0;
            }
            // A null result ends loading with the grid left empty, since it was already cleared
            // above.
            var l_doc = Insert.GetEwid(start, stop, tmp);
            if (l_doc == null)
            {
                return;
            }
            using (var tx = context.DbSession.BeginTransaction())
            {
                foreach (Fk.Insert.DB.V180.vat__EwidVAT doc in l_doc)
                {
                    // The declaration period packs year and month as yyyyMM, e.g. March 2024 gives
                    // 2024*100+3 = 202403; an entry without a deduction month gets 0.
                    RejestryVat r = new RejestryVat
                    {
                        IDProgramFK = doc.ev_Id,
                        DataOpe = doc.ev_DataWpisu,
                        DeklRokMies = doc.ev_MiesiacOdliczVAT.HasValue ? doc.ev_MiesiacOdliczVAT.Value.Year * 100 + doc.ev_MiesiacOdliczVAT.Value.Month : 0,
                        NazwaKnt = doc.ev_NazwaPelnaKh,
                        NipKnt = doc.ev_NIPKh,
                        NrDokumentu = doc.ev_NrDokumentu,
                        Netto = doc.ev_Netto,
                        Vat = doc.ev_KwotaVAT,
                        Brutto = doc.ev_Brutto,
                        DataDok = doc.ev_DataWpisu
                    };
                    var dane_faktur = login_knt.DaneFaktur;
                    if (doc != null)
                    {
                        // Looks up the saved check by ev_Id under RodzajZapisu.Rejestr, the same
                        // key that Save writes with IDProgramFK.
                        var tmp_check = GetPoprawneValue(doc.ev_Id, RodzajZapisu.Rejestr);
                        r.StatusVatInfo = IsPlatnikVat(doc.ev_NIPKh) ?  PlatnikVatStatus.Yes : PlatnikVatStatus.No;
                        r.NIP = doc.ev_NIPKh;
                        r.IdKsiegowe = doc.ev_Id.ToString();
                        // DaneFaktury is matched by ev_Id. A match sets MakeByAudyt and copies its
                        // AudytCheck flag into OcrError, which the is_error filter below reads.
                        var tmp_df = GetDaneFaktury(doc.ev_Id, dane_faktur);
                        if (tmp_df != null)
                        {
                            r.OcrError = tmp_df.AudytCheck;
                            r.RecognizeQuality = tmp_df.RecognizeQuality;
                            r.MakeByAudyt = true;
                        }
                        if (tmp_check != null)
                        {
                            r.Opis = tmp_check.Note;
                            r.Poprawny = tmp_check.Checked;
                            r.IsError = tmp_check.IsError;
                            // The found check is passed to Update inside the transaction, which
                            // the Commit after the loop completes.
                            context.DbSession.Update(tmp_check);
                        }
                    }
                    else
                    {
                        r.Poprawny = false;
                    }
                    // Only rows whose saved check has Checked set arrive here with Poprawny true,
                    // and those rows are marked ReadOnly.
                    if (r.Poprawny)
                    {
                        r.ReadOnly = true;
                    }
                    // With is_error set, only entries flagged with an OCR error are added.
                    if (is_error && r.OcrError)
                    {
                        AddToSource(r, niesprawdzone);
                    }
                    else if (!is_error)
                    {
                        AddToSource(r, niesprawdzone);
                    }
                }
                tx.Commit();
            }
        }

        /// <summary>
        /// With niesprawdzone set, rows already marked Poprawny are left out. For example, three
        /// rows of which one is Poprawny add two to the grid.
        /// </summary>
        private void AddToSource(RejestryVat r, bool niesprawdzone)
        {
            if (niesprawdzone && r.Poprawny)
            {
                return;
            }
            source.Add(r);
        }

        /// <summary>
        /// Writes a check for every row in the grid, changed or not, and returns how many are
        /// Poprawny. For example, five rows with two ticked write five checks and return 2.
        /// </summary>
        public int Save()
        {
            int ok = 0;
            foreach (RejestryVat item in source.List)
            {
                // DeklRokMies is passed as text such as "202403", or "0" for an entry without a
                // deduction month. It becomes OkresDokumentu only when the check is new.
                InsertPoprawny(item.IDProgramFK, item.Poprawny, RodzajZapisu.Rejestr, item.Opis, item.IsError, item.DataOpe, item.DeklRokMies.ToString());
                if (item.Poprawny)
                {
                    ok++;
                    // Counted rows are marked ReadOnly at once, the same way LoadData marks them
                    // on the next load.
                    item.ReadOnly = true;
                }
            }
            return ok;
        }

        public void PrintDocument(string report_file, string name, string filter, string notatki, DateTime okres, int all_selected, string msg)
        {
        }

    }
}
