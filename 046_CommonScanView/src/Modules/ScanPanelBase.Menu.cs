/*
 * Builds the right-click menu of a scanned-documents grid and handles its commands, plus several
 * toolbar, mouse and grid-drawing events of the same panel. Most handlers take the chosen rows
 * through GetSelectedRow, GetSelectedRows or the focused grid row, change the row's DaneFaktury
 * entity inside a transaction on Context.DbSession, commit, and then refresh the grid. File
 * commands work on the path in DaneFaktury.PdfName, and slower ones wrap their work between
 * Context.ShowWaiter and Context.CloseWaiter. The custom summary handler keeps its running total
 * in the totalTime field across the Start, Calculate and Finalize phases.
 */
using Common.Core.View.Dialogs;
using Common.Core.View.Views;
using Common.Enums;
using Common.Functions;
using Common.Scan.Classes;
using Common.Scan.View.Dialogs;
using Common.UI;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Mailer;
using Meltalix.Business;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Lang;
using Meltalix.Utils;
using Meltalix.Utils.Checkers;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Common.Scan.View.Modules
{
    /// <inheritdoc />
    public partial class ScanPanelBase : BaseGridFkView
    {
        #region Events
        #region ToolStripMenuItem


        /// <summary>
        /// Tworzy element menu rozwijanego ToolStripPopupMenu
        /// </summary>
        protected virtual void CreateMenuItems()
        {
            // Rebuilds menu_items from scratch in a fixed order, so each call replaces the
            // previous list. Each entry pairs a localized caption with its click handler and an
            // icon picked by index from menuIcons.
            menu_items = new List<DXMenuItem>
            {
                new DXMenuItem(Langs.Scan.DokumentNieczytleny, DokumentNieczytelnyToolStripMenuItem_Click, menuIcons.Images[0]),
                new DXMenuItem(Langs.Scan.OtworzPlikDokumentu, OtworzPlikDokumentuToolStripMenuItem_Click, menuIcons.Images[1]),
                new DXMenuItem(Langs.Scan.KopiujSciezkeDok, KopiujSciezkeDokumentuToolStripMenuItem_Click, menuIcons.Images[2]),
                new DXMenuItem(Langs.Scan.PrzejdzDoKataloguSkanowania, PrzejdźDoKataloguSkanowaniaToolStripMenuItem_Click, menuIcons.Images[3]),
                new DXMenuItem(Langs.Scan.UsunZaznaczone, UsuńZaznaczoneToolStripMenuItem_Click, menuIcons.Images[4])
            };
            #region NieKsiegowacItem
            // Carries a Tag string, unlike most entries, so it can be told apart from the other
            // items without relying on its position in the list.
            var NieKsiegowacItem = new DXMenuItem(Langs.Scan.DokumentNieDoKsiegowania, DokumentNieKsięgowalnyToolStripMenuItem_Click, menuIcons.Images[6])
            {
                Tag = "NieKsiegowacItem"
            };
            menu_items.Add(NieKsiegowacItem);
            #endregion

            menu_items.Add(new DXMenuItem(Langs.Scan.WyslijDokPoczta, WyslijDokPocztaToolStripMenuItem_Click, menuIcons.Images[7]));
            #region Admin
            // The three admin items are added only for admin users, which shifts the position of
            // every later item. For example, StatusVat sits at index 7 in the list for a normal
            // user and at index 10 for an admin.
            if (Context.IsAdmin)
            {
                var NieprzetworzonyFlag = new DXMenuItem(Langs.Scan.CofnijZatwierdzenie, NieprzetworzonoMenuItem_Click, menuIcons.Images[8])
                {
                    Tag = "NieprzetworzonyFlag"
                };
                menu_items.Add(NieprzetworzonyFlag);
                menu_items.Add(new DXMenuItem(Langs.Scan.UsunPermanentnie, DeleteAdmin_Click, menuIcons.Images[13]));
                menu_items.Add(new DXMenuItem(Langs.Scan.PrzeniesDoInnegoKatalogu, ChangeClientDocs_Click, menuIcons.Images[9]));
            }

            #endregion
            var StatusVat = new DXMenuItem(Langs.Scan.SprawdzStatusPodatnika, CheckStatus_Click, menuIcons.Images[10])
            {
                Tag = "StatusVat"
            };
            menu_items.Add(StatusVat);
            menu_items.Add(new DXMenuItem(Langs.Scan.ZapiszWWybranejLok, CopyToFolder_Click, menuIcons.Images[11]));
            menu_items.Add(new DXMenuItem(Langs.Scan.DrukujZaznaczone, PrintSelected_Click, menuIcons.Images[12]));
            menu_items.Add(new DXMenuItem(Langs.Scan.PrzypiszKontrahenta, PrzypiszKnt_Click, menuIcons.Images[16]));
            menu_items.Add(new DXMenuItem(Langs.Scan.Notatka, Notatka_Click, menuIcons.Images[17]));
            menu_items.Add(new DXMenuItem(Langs.Scan.UtworzZadanieCRM, CrmEvent_Click, menuIcons.Images[18]));
            // These two entries use fixed captions instead of Langs resources and share icon 19.
            menu_items.Add(new DXMenuItem("Pobierz ponownie plik", DownloadAgainFileEvent_Click, menuIcons.Images[19]) { Tag = "DownloadAgain" });
            menu_items.Add(new DXMenuItem("Rozlicz", RozliczKBEvent_Click, menuIcons.Images[19]) { Tag = "RozliczKB" });
        }
        /// <summary>
        /// Obsługa niewłaściwy plik
        /// </summary>
        private void DokumentNieczytelnyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Marks one document as unreadable; nothing happens when no row is selected.
            var row = GetSelectedRow();
            if (row == null)
                return;

            using (var trans = Context.DbSession.BeginTransaction())
            {
                // The unreadable status is set together with the processed flag, so the document
                // is treated as handled and not as new.
                row.DaneFaktury.Status = DaneFakturyStatus.CzytnaOff;
                row.DaneFaktury.PrzetworzonoPlik = true;
                Context.DbSession.Update(row.DaneFaktury);
                trans.Commit();
                // Only the status cell of the focused row is redrawn, not the whole data source.
                mainView.RefreshRowCell(mainView.FocusedRowHandle, colStatus);
            }
        }
        /// <summary>
        /// Otwórz plik
        /// </summary>
        private void OtworzPlikDokumentuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var row = GetSelectedRow();
            if (row == null)
                return;

            // The existence check comes first so a missing file produces the NoFile message
            // instead of an exception from the reader.
            if (File.Exists(row.DaneFaktury.PdfName))
            {
                try
                {
                    Context.ShowWaiter(MainLang.TrwaOtwieranieAplikacji, "Proszę czekać");
                    // The path is wrapped in quotes so a path with spaces reaches the reader as
                    // one argument. Process.Start returns without waiting for the reader, so the
                    // waiter closes as soon as the process is launched.
                    Process.Start(Path.Combine(Application.StartupPath, "MeltalixReader.exe"), "\"" + row.DaneFaktury.PdfName + "\"");
                }
                catch (Exception ex)
                {
                    CommonDialogs.MessageBoxError(ex);
                }
                finally
                {
                    // Runs in finally so the waiter closes whether the launch succeeds or throws.
                    Context.CloseWaiter();
                }
            }
            else
                CommonDialogs.MessageBoxError(string.Format(MainLang.NoFile, row.DaneFaktury.PdfName));
        }

        /// <summary>
        /// Kopiuj ścieżkę do dokumentu
        /// </summary>
        private void KopiujSciezkeDokumentuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var row = GetSelectedRow();
            if (row != null)
                Clipboard.SetText(row.DaneFaktury.PdfName);
        }
        /// <summary>
        /// Przejdź do katalogu skanowania
        /// </summary>
        private void PrzejdźDoKataloguSkanowaniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens Explorer on the document's folder; the "/select," argument makes Explorer
            // highlight the file itself.
            var row = GetSelectedRow();
            if (row == null)
                return;

            if (File.Exists(row.DaneFaktury.PdfName))
                Process.Start("explorer.exe", "/select," + row.DaneFaktury.PdfName);
            else
                CommonDialogs.MessageBoxInfo(string.Format(MainLang.NoFile, row.DaneFaktury.PdfName));
        }
        /// <summary>
        /// Usuń zaznaczone
        /// </summary>
        private void UsuńZaznaczoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteRekords();
        }

        /// <summary>
        /// Oznacz nieksięgowalny
        /// </summary>
        private void DokumentNieKsięgowalnyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the not-for-booking flag for every selected row inside one transaction.
            var list = GetSelectedRows();
            if (list.Count == 0)
                return;

            Cursor.Current = Cursors.WaitCursor;
            // b starts true and turns false at the first row that is already flagged, then stays
            // false for the rest of the loop. With rows [unflagged, flagged, unflagged], the first
            // row is set to true and the second and third are set to false.
            var b = true;
            using (var trans = Context.DbSession.BeginTransaction())
            {
                foreach (var row in list)
                {
                    if (row.DaneFaktury.NieKsiegowac)
                        b = false;

                    row.DaneFaktury.NieKsiegowac = b;
                    row.DaneFaktury.PrzetworzonoPlik = b;
                    // The status follows the flag just written: NieKsiegowac when it is set,
                    // otherwise back to New.
                    row.DaneFaktury.Status = row.DaneFaktury.NieKsiegowac ? DaneFakturyStatus.NieKsiegowac : DaneFakturyStatus.New;
                    Context.DbSession.Update(row.DaneFaktury);
                }
                trans.Commit();
                // The whole data source is refreshed because many rows may have changed.
                mainGrid.RefreshDataSource();
            }
        }
        /// <summary>
        /// Wyślij dok pocztą
        /// </summary>
        private void WyslijDokPocztaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var list = GetSelectedRows();
            // Unlike most handlers here, an empty selection shows a message instead of returning
            // silently.
            if (list.Count == 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_no_rows);
                return;
            }

            try
            {
                Context.ShowWaiter(MainLang.TrwaUruchamianieKlientaPoczty, "Proszę czekać");
                var mailer = new CustomMailSender();
                var namesList = list.Select(q => q.DaneFaktury.PdfName).ToList();
                string txt = string.Empty;
                // SendClientMail reports failure through its return value and fills txt by ref.
                // The text is rethrown as an exception so the catch below shows it; the finally
                // block then closes the waiter.
                if (!mailer.SendClientMail(namesList, ref txt, $"{Langs.Scan.DokumentyFirmy} {loginKnt.PritenoLogin}", "", ""))
                    throw new Exception(txt);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
            finally
            {
                Context.CloseWaiter();
            }
        }
        /// <summary>
        /// Usuń admin
        /// </summary>
        private void DeleteAdmin_Click(object sender, EventArgs e)
        {
            // Permanent deletion for admins: the user confirms first, and the focused-row check
            // follows, so a dialog can appear even when no row is focused.
            if (CommonDialogs.MessageBoxYesNo($"{MainLang.delete_row_quest}\n{MainLang.doc_is_confirmed}") == DialogResult.No)
                return;
            if (mainView.FocusedRowHandle < 0)
                return;

            List<ScanDataClass> list = GetSelectedRows();
            try
            {
                using (var trans = Context.DbSession.BeginTransaction())
                {
                    // The count is logged before any delete so the log records how many documents
                    // were requested.
                    Context.AddLog("Ilość dokumentów do usunięcia: " + list.Count);
                    Cursor.Current = Cursors.WaitCursor;
                    foreach (var row in list)
                    {
                        // Each record is deleted in the session first. Its file is removed from
                        // disk and the row is dropped from the grid only after the commit.
                        Context.DbSession.Delete(row.DaneFaktury);
                    }
                    trans.Commit();
                    // Files and grid rows are touched only after the commit has succeeded. If the
                    // commit throws, the catch shows the error and no file is deleted.
                    foreach (var row in list)
                    {
                        string name = row.DaneFaktury.PdfName;
                        // A missing file is skipped instead of failing, so rows whose PDF is
                        // already gone can still be removed.
                        if (File.Exists(name))
                            File.Delete(name);
                        scanDataClassBindingSource.Remove(row);
                        Context.AddLog("Usunięto plik (pernamentnie): " + name);
                    }
                    // The binding source is assigned again after the rows are removed so the grid
                    // shows the shortened list.
                    mainGrid.DataSource = scanDataClassBindingSource;
                    CommonDialogs.MessageBoxInfo(MainLang.rows_delete);
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
        /// <summary>
        /// Nieprzetworzony wpis
        /// </summary>
        private void NieprzetworzonoMenuItem_Click(object sender, EventArgs e)
        {
            // Undoes the approval of the focused document after a confirmation; only the focused
            // row is affected, not the whole selection.
            if (CommonDialogs.MessageBoxYesNo("Czy chcesz confąć zatwierdzenie dokumentu?") == DialogResult.No)
                return;

            if (mainView.FocusedRowHandle < 0)
                return;

            ScanDataClass row = mainView.GetFocusedRow() as ScanDataClass;
            try
            {
                using (var trans = Context.DbSession.BeginTransaction())
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Undoing approval moves NewXml back into Xml, clears NewXml and sets the
                    // status to New, so the document returns to the unprocessed queue.
                    row.DaneFaktury.PrzetworzonoPlik = false;
                    row.DaneFaktury.Xml = row.DaneFaktury.NewXml;
                    row.DaneFaktury.Status = DaneFakturyStatus.New;
                    row.DaneFaktury.NewXml = null;
                    // ID_Wpis, Netto, Vat, Brutto, NumerDokumentu and DataDokumentu are set on the
                    // grid row object itself. Only row.DaneFaktury is passed to Update below.
                    row.ID_Wpis = -1;
                    row.Netto = 0;
                    row.Vat = 0;
                    row.Brutto = 0;
                    row.DaneFaktury.IdDokProgramFK = string.Empty;
                    row.DaneFaktury.CzasWprowadzenia = 0;
                    row.NumerDokumentu = string.Empty;
                    row.DataDokumentu = null;
                    Context.DbSession.Update(row.DaneFaktury);
                    trans.Commit();

                    // RefreshDataSource makes the grid show the cleared row values.
                    mainGrid.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
        /// <summary>
        /// Change Client Docs
        /// </summary>
        private void ChangeClientDocs_Click(object sender, EventArgs e)
        {
            // Moves the selected documents to another client; an empty selection is reported and
            // stops here.
            if (mainView.SelectedRowsCount < 1)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_no_rows);
                return;
            }

            if (CommonDialogs.MessageBoxYesNo(MainLang.doc_move_another_customer_quest) == DialogResult.No)
                return;

            // Row handles are turned into ScanDataClass objects before the client dialog opens, so
            // the list holds the rows that were selected when the command started.
            var selected_rows = mainView.GetSelectedRows();
            var selected_list = new List<ScanDataClass>();

            foreach (var selected_row in selected_rows)
                selected_list.Add(mainView.GetRow(selected_row) as ScanDataClass);

            var dlg = new ClientsListDialog { Context = Context };
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            using (var trans = Context.DbSession.BeginTransaction())
            {
                Context.ShowWaiter(MainLang.TrwaPrzenoszenie, "Proszę czekać");
                // The chosen client's ID is read once, and the same Kontrahenci entity is loaded
                // from the session for each document.
                var id = dlg.Client.ID;
                try
                {
                    foreach (var sel in selected_list)
                    {
                        sel.DaneFaktury.Kontrahent = Context.DbSession.Get<Kontrahenci>(id);
                        Context.DbSession.Update(sel.DaneFaktury);
                    }

                    trans.Commit();
                    // BtnGetDok_ItemClick runs only after a successful commit. An exception skips
                    // it, shows the error, and the finally block still closes the waiter.
                    BtnGetDok_ItemClick(sender, null);
                }
                catch (Exception ex)
                {
                    CommonDialogs.MessageBoxError(ex);
                }
                finally
                {
                    Context.CloseWaiter();
                }
            }
        }
        /// <summary>
        /// Check Status
        /// </summary>
        private void CheckStatus_Click(object sender, EventArgs e)
        {
            var row = GetSelectedRow();
            if (row == null)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_no_rows);
                return;
            }

            // Checks the VAT status using the NIP of the contractor on the selected row's invoice.
            StatusVatChecker.CheckStatusVat(row.Faktura.Kontrahent.NIP, Context);
        }
        /// <summary>
        /// Copy To Folder
        /// </summary>
        private void CopyToFolder_Click(object sender, EventArgs e)
        {
            var list = GetSelectedRows();
            if (list.Count == 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_no_rows);
                return;
            }

            // The user picks a target folder; cancelling the dialog stops the copy before any file
            // is touched.
            var fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() != DialogResult.OK)
                return;
            string destFold = fbd.SelectedPath;

            try
            {
                foreach (var b in list)
                {
                    var info = new FileInfo(b.DaneFaktury.PdfName);
                    string name = Path.Combine(destFold, info.Name);
                    // A name clash in the target folder is solved with a new GUID file name that
                    // always ends in .pdf. For example, a second "fv1.pdf" is saved as something
                    // like "<guid>.pdf".
                    if (File.Exists(name))
                        name = Path.Combine(destFold, Guid.NewGuid() + ".pdf");

                    // CopyTo without an overwrite flag throws if the target exists; the exception
                    // ends the loop, the rest of the files are not copied, and the catch shows the
                    // error.
                    info.CopyTo(name);
                }
                // Opens the target folder once the copying is done.
                Process.Start(destFold);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
        /// <summary>
        /// Print Selected
        /// </summary>
        private void PrintSelected_Click(object sender, EventArgs e)
        {
            var list = GetSelectedRows();
            if (list.Count == 0)
                return;

            try
            {
                // All selected paths go to PrintHelper in one MultiPrint call instead of printing
                // one by one.
                var names = list.Select(q => q.DaneFaktury.PdfName).ToList();
                PrintHelper helper = new PrintHelper();
                helper.MultiPrint(names.ToArray());
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
        /// <summary>
        /// Przypisz kontrahenta
        /// </summary>
        private void PrzypiszKnt_Click(object sender, EventArgs e)
        {
            // Only rows whose status is New, KontrahentNieRozpoznany, ZlyNip or
            // KontrahentBrakWBazie qualify. Other selected rows are ignored, and if none qualify
            // the dialog never opens.
            var list = GetSelectedRows().Where(q => q.DaneFaktury.Status == DaneFakturyStatus.New || q.DaneFaktury.Status == DaneFakturyStatus.KontrahentNieRozpoznany || q.DaneFaktury.Status == DaneFakturyStatus.ZlyNip || q.DaneFaktury.Status == DaneFakturyStatus.KontrahentBrakWBazie).ToList();
            if (list.Count == 0)
                return;

            // The dialog lists the contractors held in program.KontrahenciList.
            var dlg = new ListaKntDialog(program.KontrahenciList) { Context = Context };
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            list.ForEach((q) => {
                // Only the NIP on the in-memory invoice is replaced. No transaction or session
                // Update is run here; RefreshEditor makes the grid show the new values.
                q.Faktura.Kontrahent.NIP = dlg.WybranyKnt.NIP;
            });

            mainView.RefreshEditor(true);
        }
        /// <summary>
        /// Notatka
        /// </summary>
        private void Notatka_Click(object sender, EventArgs e)
        {
            var row = GetSelectedRow();
            if (row == null)
                return;

            // The dialog opens with the current note so the user edits it instead of retyping it.
            DokNoteDialog dlg = new DokNoteDialog { Notatka = row.DaneFaktury.Notatka };
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            // The note is saved in its own transaction, and only when the dialog returns OK.
            using (var trans = Context.DbSession.BeginTransaction())
            {
                row.DaneFaktury.Notatka = dlg.Notatka;
                Context.DbSession.Update(row.DaneFaktury);
                trans.Commit();
            }

        }
        /// <summary>
        /// Utwórz CRM 
        /// </summary>
        private void CrmEvent_Click(object sender, EventArgs e)
        {
            var row = GetSelectedRow();
            if (row == null)
            {
                return;
            }
            // Creates a calendar appointment linked to the logged-in client's ID and the document
            // path; both text fields are passed empty.
            ContextApp.KalendarzScheluder.CreateAppointment("", "", loginKnt.ID, row.DaneFaktury.PdfName);
        }
        /// <summary>
        /// Pobiera ponownie plik z xml z bazy i tworzy plik
        /// </summary>
        private void DownloadAgainFileEvent_Click(object sender, EventArgs e)
        {

            try
            {
                // Errors from DownloadFileAgain are shown in a message box instead of propagating
                // out of the menu click.
                DownloadFileAgain();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void RozliczKBEvent_Click(object sender, EventArgs e)
        {
            RozliczKBDo();
        }
        /// <summary>
        /// Settles the selected row through rozliczenieKbCore, passing the row, Context and
        /// program. A missing selection returns inside the try, and errors are shown in a message
        /// box.
        /// </summary>
        private void RozliczKBDo()
        {
            try
            {
                var row = GetSelectedRow();
                if (row == null)
                    return;
                this.rozliczenieKbCore.RozliczKB(row, Context, program);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        #endregion


        #region MouseClick

        /// <summary>
        /// A click on the grid counts as activity: a running logout timer is restarted, and a
        /// stopped or missing timer is left as it is.
        /// </summary>
        private void FakturyGrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (logout_timer != null && logout_timer.IsRunning)
                logout_timer.Restart();
        }
        #endregion

        /// <summary>
        /// Restore Client Error
        /// </summary>
        private void GetClientErrors()
        {
            // The dialog gets the logged-in client and is shown only when its Show_Form flag is
            // set, so users with nothing to show see no window.
            ClientErrorsDialog dlg = new ClientErrorsDialog(loginKnt) { Context = Context };
            if (dlg.Show_Form)
                dlg.ShowDialog();
        }
        /// <summary>
        /// Pobierz kontrahentów z Gus
        /// </summary>
        private void GetKontrahentsFromGUS_ItemClick(object sender, ItemClickEventArgs e)
        {
            var list = GetSelectedRows();
            if (list.Count == 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_doc_get_customer);
                return;
            }

            try
            {
                // The selected rows go to the dialog that adds the contractors; any error while
                // creating or showing it is shown as a message.
                AddMultiClientsDialog dlg = new AddMultiClientsDialog(program, list);
                dlg.ShowDialog();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
        /// <summary>
        /// Eksportuj do xml
        /// </summary>
        private void ExportToXml_ItemClick(object sender, ItemClickEventArgs e)
        {
            var list = GetSelectedRows();

            if (list.Count == 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_row);
                return;
            }

            // The file is not written here. Save opens the dialog with "faktury.xml" as the
            // default name, and the writing happens in Saver_SaveFileOkEvent when the user
            // confirms.
            var saver = new IOHelper.SaveFileHelper("faktury.xml");
            saver.AddFilter(Langs.Scan.PlikXml, "*.xml");
            saver.SaveFileOkEvent += Saver_SaveFileOkEvent;
            saver.Save();
        }
        /// <summary>
        /// Szukaj
        /// </summary>
        private void Search_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The search dialog gets a copy of every row in the binding source, not just the
            // selected rows.
            var dlg = new SearchInInvoicesDialog(scanDataClassBindingSource.List.Cast<ScanDataClass>().ToList(), DaneFakturyType.Scan) { Context = Context };
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            searchEdit.Text = dlg.SearchTxt;
            // Filters the grid on SearchCol with the text from the dialog. Single quotes are
            // doubled so they stay inside the criteria string literal; for example O'Neil becomes
            // 'O''Neil'.
            colSearch.FilterInfo = new ColumnFilterInfo($"[SearchCol] = '{dlg.SearchTxt?.Replace("'", "''")}'");
        }
        /// <summary>
        /// Zapisz plik
        /// </summary>
        private void Saver_SaveFileOkEvent(IOHelper.Events.SaveFileOkEvent e)
        {
            try
            {
                // The selection is read again when the file name has been confirmed, so the export
                // uses the rows selected at that moment.
                List<ScanDataClass> list = GetSelectedRows();
                Context.ShowWaiter(Langs.Scan.GenerowaniePlikuEksportu, "Proszę czekać");

                var data = new ExportScanDataItem();
                // Only the Faktura object of each row is serialized into the export container.
                data.Faktury.AddRange(list.Select(q => q.Faktura));
                string contents = data.SerializeToString();
                File.WriteAllText(e.FileName, contents);
                // The waiter is closed on both paths before the message box appears, so it never
                // stays over the message.
                Context.CloseWaiter();
                CommonDialogs.MessageBoxInfo(string.Format(MainLang.file_save_in, e.FileName));
            }
            catch (Exception ex)
            {
                Context.CloseWaiter();
                CommonDialogs.MessageBoxError(ex);
            }
        }
        /// <summary>
        /// Item UI 
        /// </summary>
        #region ItemUI
        private void FakturyView_CustomDrawRowFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Draws the footer of the entry-time column by summing each row's value as a TimeSpan.
            // For example, rows 00:01:30 and 00:02:30 give "Sum: 00:04:00", or "Average: 00:02:00"
            // when the column summary type is Average.
            if (e.Column == colCzasWprow)
            {
                GridView view = (GridView)sender;
                TimeSpan countedTime = new TimeSpan();
                for (int i = 0; i < view.DataRowCount; i++)
                {
                    // Each cell is turned into a string and parsed with TimeSpan.Parse, so a value
                    // that is not a valid time throws instead of being skipped.
                    TimeSpan time = TimeSpan.Parse((view.GetRowCellValue(i, e.Column.FieldName)).ToString());
                    countedTime = new TimeSpan(countedTime.Ticks + time.Ticks);
                }
                // Footer text changes only for Sum and Average summary types; for any other type
                // the default text stays.
                if (e.Column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Sum)
                    e.Info.DisplayText = "Sum: " + countedTime.ToString();
                else if (e.Column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Average)
                {
                    countedTime = new TimeSpan(countedTime.Ticks / view.DataRowCount);
                    e.Info.DisplayText = "Average: " + countedTime.ToString();
                }

            }

        }
        /// <summary>
        /// Only summary items whose Tag converts to 1 are handled. Start clears the shared
        /// totalTime field, Calculate adds each parsable value, and Finalize writes the result.
        /// </summary>
        private void FakturyView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            var tag = Convert.ToInt32((e.Item as DevExpress.XtraGrid.GridSummaryItem).Tag);
            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {
                totalTime = new TimeSpan();
                return;
            }
            if (e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                // Null cells and values that TryParse rejects add nothing to the total.
                if (e.FieldValue == null) return;
                if (tag == 1)
                {


                    if (TimeSpan.TryParse(e.FieldValue.ToString(), out TimeSpan obj))
                    {
                        totalTime += obj;
                    }
                }

            }
            else if (e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                if (tag == 1)
                {

                    // The total is shown as minutes and seconds, with hours folded into minutes.
                    // For example, 1:05:07 becomes "65:7", and the seconds are not zero-padded.
                    int minutes = totalTime.Minutes + totalTime.Hours * 60;
                    e.TotalValue = string.Format("{0}:{1}", minutes, totalTime.Seconds);

                }

            }
        }
        private void FakturyView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Rows with a negative handle, such as group rows, and cells without a value keep
            // their default text.
            if(e.CellValue==null || e.RowHandle < 0)
            {
                return;
            }
            // Enum columns show the text from each value's description attribute instead of the
            // raw enum name.
            if (e.Column == colStatus)
                e.DisplayText = ((DaneFakturyStatus)e.CellValue).DescriptionAttr();
            else if (e.Column == colSprzedaz)
            {
                e.DisplayText = ((TypRejestruView)e.CellValue).DescriptionAttr();
            }
            else if (e.Column == colZrodlo)
            {
                e.DisplayText = ((DaneFakturyType)e.CellValue).DescriptionAttr();
            }
            else if (e.Column == colEodStatus)
            {
                e.DisplayText = ((EODStatus)e.CellValue).DescriptionAttr();
            }
            else if (e.Column == colEODAkceptancji)
            {
                // The acceptance column lists one line per person who must accept, as "name ->
                // state". With no acceptors, the cell keeps its default text.
                var row = (ScanDataClass)mainView.GetRow(e.RowHandle);
                if (row.DaneFaktury.DoAkceptacji.Count > 0)
                {
                    e.DisplayText = string.Join("\n", row.DaneFaktury.DoAkceptacji.Select(a => a.Uzytkownik.Name + " -> " + (a.IsAccept ? "Zaakceptowany" : "BRAK akceptacji"))).TrimEnd('\n');
                }
            }
            else if (e.Column == colStatusRozlKb)
            {
                e.DisplayText = ((StatusRozliczeniaKB)e.CellValue).DescriptionAttr();
            }

        }

        #endregion
        #endregion
    }
}
