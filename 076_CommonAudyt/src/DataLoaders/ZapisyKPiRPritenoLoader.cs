/*
 * Fills the grid with KPiR entries of one month read through PritenoClass and saves audit marks
 * for them. LoadData queries entry ids for the period and has GetZapisyKPiR build each ZapisyKPiR.
 * For entries linked to a VAT document it adds the DaneFaktury match and VAT-payer status, then
 * applies the saved AudytCheck and the OCR-error and unchecked filters. Save writes each row back
 * under RodzajZapisu.KPiR, keyed by ZapisID. PrintDocument logs in, passes the message and the
 * selected count as report variables, and has DoPrint print and archive the result.
 */
using Common.Enums;
using Common.FK.Items;
using Fk.Priteno;
using Meltalix.Business;
using Meltalix.Data.Items;
using Common.Functions;
using System;
using System.Windows.Forms;
using Meltalix.Data.Interfaces;
using Common.Audyt.Interfaces;
using System.Data;
using Meltalix.DB.Model;
using Common.FK.Items.AudytItems;
using Common.UI;
using System.Collections.Generic;
using Meltalix.Lang;
using Common.FK.Core;

namespace Common.Audyt.DataLoaders
{
    /// <summary>
    /// Loads Priteno tax-book entries for the calendar month of start only; stop is ignored.
    /// </summary>
    public class ZapisyKPiRPritenoLoader : BaseLoader, ILoader
    {
        PritenoClass Priteno { get { return (PritenoClass)Program; } }


        public ZapisyKPiRPritenoLoader(BindingSource source, IProgramFKClass program, ContextApp context)
            : base(source, program, context)
        {

        }

        public void LoadData(DateTime start, DateTime stop, bool is_error, bool niesprawdzone, object p)
        {
            source.Clear();
            // The period is the month of start in yyyyMM form, so 15 March 2024 gives "202403",
            // which is compared as text with KPR_RokMies.
            string okres = start.ToString("yyyyMM");
            DataTable l_doc = Priteno.GetPritenoValueTable("Select KPR_KPRID From cdn.ZapisyKPR where KPR_RokMies='" + okres + "'");
            // A null table shows the no-data message and leaves the grid empty. An empty table
            // shows no message and simply adds no rows.
            if (l_doc == null)
            {
                CommonDialogs.MessageBoxInfo(MainLang.no_data);
                return;
            }
            var dane_faktur = login_knt.DaneFaktur;
            for (int i = 0; i < l_doc.Rows.Count; i++)
            {
                // Ids for which GetZapisyKPiR returns null are skipped.
                ZapisyKPiR z = Priteno.GetZapisyKPiR(l_doc.Rows[i][0].ToString());
                if (z != null)
                {
                    // RvatID above zero marks an entry linked to a VAT document, and only those
                    // entries get the DaneFaktury and payer lookups.
                    if (z.RvatID > 0)
                    {
                            var tmp_df = GetDaneFaktury(z.RvatID, dane_faktur);
                            if (tmp_df != null)
                            {
                                z.OcrError = tmp_df.AudytCheck;
                                z.RecognizeQuality = tmp_df.RecognizeQuality;
                                z.MakeByAudyt = true;
                            }
                            // The NIP comes from the KPiR row itself here, while the InsertClass
                            // loader uses the VAT entry's NIP.
                            z.StatusVatInfo = IsPlatnikVat(z.NIP) ? PlatnikVatStatus.Yes : PlatnikVatStatus.No;
                    }
                    // Keyed by ZapisID, the same id that Save writes.
                    AudytCheck tmp_check = GetPoprawneValue(z.ZapisID, RodzajZapisu.KPiR);
                    if (tmp_check != null)
                    {
                        z.Poprawny = tmp_check.Checked;
                        z.Opis = tmp_check.Note;
                        z.IsError = tmp_check.IsError;
                    }
                    else
                    {
                        z.Poprawny = false;
                    }
                    if (z.Poprawny)
                    {
                        z.ReadOnly = true;
                    }
                    // With is_error set, only entries flagged with an OCR error are added.
                    if (is_error && z.OcrError)
                    {

                       AddToSource(z,niesprawdzone);
                    }
                    else if (!is_error)
                    {
                        AddToSource(z,niesprawdzone);
                    }
                   
                }
                
                
            }
        }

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
            // Both a failed login and an unexpected exception end in an error box. DoPrint also
            // catches its own errors.
            try
            {
                PritenoLoginService _pritenoLogin = new PritenoLoginService( Priteno);
                if (!_pritenoLogin.Zaloguj())
                {
                    // The suffix marks this message as a login failure in the shared error box.
                    CommonDialogs.MessageBoxError(_pritenoLogin.Error + " [Login Service]");
                    return;
                }
                Dictionary<string, WydrukVar> dic = new Dictionary<string, WydrukVar>();
                // The message travels as the CDN_Tekst1 report variable, as text.
                dic.Add("CDN_Tekst1", new WydrukVar() { Name = "CDN_Tekst1", Value = msg, VarType = VarType.String });
                dic.Add("OkField", new WydrukVar() { Name = "OkField", Value = all_selected.ToString(), VarType = VarType.Integer });
                // "ZapisKPiR" is the name passed to the print call. The caller's name is stored as
                // Pliki.Nazwa and "Zapisy KPiR" as its Rodzaj.
                DoPrint(report_file, "ZapisKPiR", name, filter, dic, notatki, okres, "Zapisy KPiR");
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }

        }

        public int Save()
        {
            int ok = 0;
            foreach (ZapisyKPiR item in source.List)
            {
                // Every listed row is written, including unchanged ones, and DataOpe becomes
                // DataDokumentu only for a new check.
                InsertPoprawny(item.ZapisID, item.Poprawny, RodzajZapisu.KPiR, item.Opis, item.IsError,item.DataOpe,item.DeklRokMies.ToString());
                if (item.Poprawny)
                {
                    ok++;
                    // Counted rows are marked ReadOnly immediately, as LoadData would mark them on
                    // reload.
                    item.ReadOnly = true;
                }
            }
            return ok;
        }
    }
}
