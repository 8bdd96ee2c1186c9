/*
 * Imports web invoices into an Insert accounting database. Logging in stores the Insert session in
 * program. Importing collects all bound rows or only the selected ones, along with the
 * description, category, kind and deduction method chosen in the options dialog, then runs when
 * the progress dialog's send event fires. For each unprocessed invoice whose number is not yet
 * registered and whose contractor is found by NIP, the code maps each line's VAT rate text onto
 * Insert's rate list and adds the register entry. On success, it flags the source row processed in
 * the connector's own database session. A contractor that is not found is only logged, not
 * created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.FK.Items;
using Common.Konektor.Classes;
using Common.Konektor.View.Dialogs;
using Common.UI;
using Fk.Insert;
using Fk.Insert.Classes;
using Fk.Insert.DB.V180;
using Fk.Insert.Dialogs;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.Lang;
using NHibernate;

namespace Common.Konektor.View.Modules
{
    public class KonektorWebPanelInsert : KonektorWebPanelBase
    {
        /// <summary>
        /// Options from the last import dialog, held between ImportDocukemts and StartImport and
        /// passed unchanged to every AddRejestrVAT call of the batch.
        /// </summary>
        private string opis = string.Empty;
        private KategoriaKodOpisClass kategoria;
        private DaneClass rodzaj;
        /// <summary>
        /// Stored as int and cast to SposobOdliczenia when each entry is added.
        /// </summary>
        private Int32 odliczenia;
        private System.ComponentModel.IContainer components;

        public KonektorWebPanelInsert()
        {
            InitializeComponent();
        }

        protected override void LoginFK()
        {
            base.LoginFK();
            try
            {
                var dlg = new LoginInsertBaseDialog() {Context = Context};
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Here LoginFkSuccess runs before ZalogujInit; an exception from either is
                    // shown in an error box.
                    program = dlg.Insert;
                    LoginFkSuccess();
                    ZalogujInit();
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        protected override void ImportDocukemts()
        {
            base.ImportDocukemts();
            var dlg = new ImportInsertOptionsDlg((InsertClass) program, false);
            // Replaced before the dialog result is checked, so a cancel leaves the list empty.
            dane_import = new List<DaneWebClass>();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // A value of 0 takes every bound row; any other value takes only the grid's
                // selected rows.
                if (dlg.RodzajZanzacznia == 0)
                {
                    foreach (DaneWebClass row in daneWebClassBindingSource.List)
                        dane_import.Add(row);
                }
                else
                {
                    var idx = mainView.GetSelectedRows();
                    for (var i = 0; i < idx.Length; i++)
                    {
                        var row = mainView.GetRow(idx[i]) as DaneWebClass;
                        dane_import.Add(row);
                    }
                }
                opis = dlg.Opis;
                kategoria = dlg.Kategoria;
                rodzaj = dlg.Rodzaj;
                odliczenia = dlg.Odliczenia;
                var dialog = new ProgressWebDialog(dane_import.Count);
                dialog.SendClicked += WebDlg_SendClicked;
                dialog.ShowDialog();
                dane_import.Clear();
            }
        }

        private void WebDlg_SendClicked(ProgressWebDialog p) => StartImport(p);

        protected override Dictionary<string, decimal> GetWartosciFvat(int? id_dok)
        {
            // The dictionary starts empty, so a null id or an id with no vat__EwidVAT row returns
            // no keys at all; callers must check for netto, vat and brutto before reading them.
            var wartosci = new Dictionary<string, decimal>();
            if (!id_dok.HasValue)
                return wartosci;
            // The entity session is opened per call and disposed when the using block ends,
            // including on the return inside it.
            using (var session = InsertExt.InitEntities((InsertClass) program))
            {
                // Reading id_dok.Value is safe here; a null id_dok has already returned the empty
                // dictionary above.
                var row = session.vat__EwidVAT.FirstOrDefault(t => t.ev_Id == id_dok.Value);
                if (row != null)
                {
                    wartosci["netto"] = row.ev_Netto;
                    wartosci["vat"] = row.ev_KwotaVAT;
                    wartosci["brutto"] = row.ev_Brutto;
                }
                return wartosci;
            }
        }

        private void StartImport(ProgressWebDialog dlg)
        {
            var insert = (InsertClass) program;
            foreach (var item in dane_import)
            {
                // Processed rows are logged and stepped without touching either database.
                if (item.DaneFaktury.PrzetworzonoPlik.Value)
                {
                    dlg.AddZdarzenie(string.Format(Konektor.Langs.Konektor.DokumentJestJuzPtrzetworzony,
                        item.Faktura.NrFaktury.NrFaktury));
                    dlg.importProgress.PerformStep();
                    continue;
                }

                var nip = item.Faktura.Kontrahent.NIP.Replace("-", "");
                var zdarzenie = string.Empty;

                dlg.AddZdarzenie(zdarzenie);
                if (!insert.RejestrExist(item.Faktura.NrFaktury.NrFaktury))
                {
                    // The contractor is looked up by the dash-free NIP only; if none is found,
                    // nothing is created and the invoice is skipped with an error event.
                    var knt = insert.GetKontrahent(nip);
                    if (knt != null)
                    {
                        var pos = new List<PozycjaVat>();
                        foreach (var p in item.Faktura.PozycjeFvat.PozycjaNr)
                        {
                            var pt = new PozycjaVat(insert.NazwyStawekVat)
                            {
                                KwotaNetto = p.KwotaNetto,
                                KwotaVat = p.KwotaVat,
                            };
                            // The rate text loses its spaces and is lower-cased, so " 23 %"
                            // matches "23%" and "ZW" matches "zw". The text "np" maps to the rate
                            // named "npo", and any other text, e.g. "7%", falls back to 23.
                            // FirstOrDefault leaves StawkaVat null when Insert has no rate of that
                            // name.
                            switch (p.StawkaVat.Replace(" ", "").ToLower())
                            {
                                case "23%":
                                    pt.StawkaVat = insert.NazwyStawekVat.FirstOrDefault(t => t.Nazwa == "23");
                                    break;
                                case "8%":
                                    pt.StawkaVat = insert.NazwyStawekVat.FirstOrDefault(t => t.Nazwa == "8");
                                    break;
                                case "5%":
                                    pt.StawkaVat = insert.NazwyStawekVat.FirstOrDefault(t => t.Nazwa == "5");
                                    break;
                                case "0%":
                                    pt.StawkaVat = insert.NazwyStawekVat.FirstOrDefault(t => t.Nazwa == "0");
                                    break;
                                case "zw":
                                    pt.StawkaVat = insert.NazwyStawekVat.FirstOrDefault(t => t.Nazwa == "zw");
                                    break;
                                case "np":
                                    pt.StawkaVat = insert.NazwyStawekVat.FirstOrDefault(t => t.Nazwa == "npo");
                                    break;
                                default:
                                    pt.StawkaVat = insert.NazwyStawekVat.FirstOrDefault(t => t.Nazwa == "23");
                                    break;
                            }

                            pt.KwotaBrutto = p.KwotaBrutto;
                            pos.Add(pt);
                        }

                        // error receives the message shown in the failure branch.
                        var error = string.Empty;
                        var eid = -1;
                        // The constant 2 is a fixed argument; the document date fills all four date
                        // parameters and gives the VAT year and month.
                        if (insert.AddRejestrVAT(2, knt, item.Faktura.NrFaktury.NrFaktury, opis, item.Faktura.Data.DataVal.Value, kategoria,
                            false, item.Faktura.Data.DataVal.Value, item.Faktura.Data.DataVal.Value.Year, item.Faktura.Data.DataVal.Value.Month, item.Faktura.Data.DataVal.Value, item.Faktura.Data.DataVal.Value,
                            item.Faktura.Data.DataVal.Value, false, false, rodzaj, (SposobOdliczenia)odliczenia, PrzypadekSzczegolny.NieDotyczy, pos, out error, out eid))
                        {
                            // The source row is flagged PrzetworzonoPlik and saved in a
                            // transaction on the connector's session only after the register entry
                            // succeeds, so a later import skips it; a failed entry leaves the flag
                            // unchanged.
                            using (ITransaction tr = (ITransaction) Context.DbSession.BeginTransaction())
                            {
                                dlg.AddZdarzenie(string.Format(Konektor.Langs.Konektor.RejestrNumerZostalDodany,
                                    item.Faktura.NrFaktury.NrFaktury));
                                item.DaneFaktury.PrzetworzonoPlik = new bool?(true);
                                Context.DbSession.Update(item.DaneFaktury);
                                tr.Commit();
                            }
                        }
                        else
                            dlg.AddZdarzenie($@"{MainLang.error}: {error}");
                    }
                    else
                        dlg.AddZdarzenie(Konektor.Langs.Konektor.BladPrzyPobieraniuKontrahenta);
                }
                else
                    dlg.AddZdarzenie(string.Format(Konektor.Langs.Konektor.RejestrIstniejeJuzWBAzie,
                        item.Faktura.NrFaktury.NrFaktury));

                // Each row that reaches this point advances the progress bar by exactly one step,
                // matching the count given to the dialog.
                dlg.importProgress.PerformStep();
            }

            // The grid is redrawn once after the batch so that rows flagged processed show their
            // new state.
            mainGrid.RefreshDataSource();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
            Text = "KonektorWebPanelInsert";
        }
    }
}
