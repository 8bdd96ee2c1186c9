/*
 * Fills the grid with KPiR book entries read through InsertClass for a date range and saves audit
 * marks for each. Every kpr__Ksiega row becomes a ZapisyKPiR with its amount columns and category
 * code. When GetDocumentById returns a linked vat__EwidVAT, its id, VAT amount, DaneFaktury match
 * and VAT-payer status are added. Saved checks are keyed by the entry's kpr_Id under
 * RodzajZapisu.KPiR, both when loading and in Save. PrintDocument does nothing.
 */
using System;
using Common.Enums;
using Common.FK.Items;
using Meltalix.Business;
using Meltalix.Data.Items;
using Common.Functions;
using Fk.Insert;
using Common.Audyt.Interfaces;
using Meltalix.Data.Interfaces;
using Meltalix.DB.Model;
using System.Windows.Forms;
using System.Linq;
using Fk.Insert.DB.V180;
using Common.FK.Core;
using Common.FK.Items.AudytItems;

namespace Common.Audyt.DataLoaders
{
    public class ZapisyKPiRInsertLoader : BaseLoader, ILoader
    {
        InsertClass Insert { get { return (InsertClass)Program; } }

        public ZapisyKPiRInsertLoader(BindingSource source, IProgramFKClass program,ContextApp context)
            : base(source, program, context)
        {

        }

        public void LoadData(DateTime start, DateTime stop, bool is_error, bool niesprawdzone, object p)
        {
            source.Clear();
            var dane_faktur = login_knt.DaneFaktur;
            var l_doc = Insert.GetZapisKPR(start, stop);
            foreach (kpr__Ksiega tmp_zap in l_doc)
            {
                ZapisyKPiR z = new ZapisyKPiR();
                if (tmp_zap != null)
                {
                    z.DataOpe = tmp_zap.kpr_DataZdarzenia;
                    z.NrDokumentu = tmp_zap.kpr_NrDokumentu;
                    z.NazwaKnt = tmp_zap.kpr_NazwaKh;
                    // The category lookup runs only when an id is set. Because k.Kod is read
                    // directly, that id must exist in KategorieList.
                    if (tmp_zap.kpr_IdKategorii.HasValue)
                    {
                        KategoriaKodOpisClass k = Insert.KategorieList.FirstOrDefault(x => x.ID == tmp_zap.kpr_IdKategorii);
                        z.KategoriaOpis = k.Kod;
                    }
                    z.Sprzedaz = tmp_zap.kpr_KolPrzychSpTowUsl;
                    z.Pozostale = tmp_zap.kpr_KolPrzychPozostale;
                    z.Towary = tmp_zap.kpr_KolZakTowarow;
                    z.Uboczne = tmp_zap.kpr_KolZakKosztyUbocz;
                    z.Reklama = tmp_zap.kpr_KolWydReprRekl;
                    z.Wynagrodzenie = tmp_zap.kpr_KolWydWynagr;
                    z.Inne = tmp_zap.kpr_KolInne;
                    // The VAT entry is fetched with the KPiR entry's own kpr_Id and cast to
                    // vat__EwidVAT, so a result of another type throws InvalidCastException.
                    var tmp_rvat = (vat__EwidVAT)Insert.GetDocumentById(tmp_zap.kpr_Id.ToString());
                    if (tmp_rvat != null)
                    {
                        // DaneFaktury is matched on the VAT entry's id, not on the KPiR id.
                        var tmp_df = GetDaneFaktury(tmp_rvat.ev_Id, dane_faktur);
                        if (tmp_df != null)
                        {
                            z.OcrError = tmp_df.AudytCheck;
                            z.RecognizeQuality = tmp_df.RecognizeQuality;
                            z.MakeByAudyt = true;
                        }
                        z.RvatID = tmp_rvat.ev_Id;
                        z.IdKsiegowe = tmp_rvat.ev_Id.ToString();
                        z.KwotaVat = tmp_rvat.ev_KwotaVAT;
                        z.StatusVatInfo=IsPlatnikVat(tmp_rvat.ev_NIPKh) ? PlatnikVatStatus.Yes : PlatnikVatStatus.No;
                    }
                }
                z.NIP = tmp_zap.kpr_NIPKh;
                z.ZapisID = tmp_zap.kpr_Id;
                // Checks are read by kpr_Id, the same value Save later passes as ZapisID.
                AudytCheck tmp_check = GetPoprawneValue(tmp_zap.kpr_Id, RodzajZapisu.KPiR);
                if (tmp_zap != null && tmp_check != null)
                {
                    z.Poprawny = tmp_check.Checked;
                    z.Opis = tmp_check.Note;
                    z.IsError = tmp_check.IsError;
                }
                else
                {
                    z.Poprawny = false;
                }
                // Only rows whose saved check has Checked set are marked ReadOnly.
                if (z.Poprawny)
                {
                    z.ReadOnly = true;
                }
                // With is_error set, only entries flagged with an OCR error are added.
                if (is_error && z.OcrError)
                {

                    AddToSource(z, niesprawdzone);
                }
                else if (!is_error)
                {
                    AddToSource(z, niesprawdzone);
                }
            }
        }

        /// <summary>
        /// Same rule as the register loaders: with niesprawdzone set, Poprawny rows are skipped.
        /// </summary>
        private void AddToSource(ZapisyKPiR zapis, bool niesprawdzone)
        {
            if (niesprawdzone && zapis.Poprawny)
            {
                return;
            }
            source.Add(zapis);
        }

        public void PrintDocument(string report_file, string name, string filter, string notatki, DateTime okres, int all_selected, string msg)
        {


        }

        public int Save()
        {
            int ok = 0;
            foreach (ZapisyKPiR item in source.List)
            {
                // DataOpe holds kpr_DataZdarzenia and is stored as DataDokumentu only when the
                // check is new.
                InsertPoprawny(item.ZapisID, item.Poprawny, RodzajZapisu.KPiR, item.Opis, item.IsError, item.DataOpe, item.DeklRokMies.ToString());
                if (item.Poprawny)
                {
                    ok++;
                    // Counted rows are marked ReadOnly at once, matching what LoadData does on the
                    // next load.
                    item.ReadOnly = true;
                }
            }
            return ok;
        }


    }
}
