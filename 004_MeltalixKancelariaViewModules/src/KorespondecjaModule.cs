/*
 * Lists Przesylka records created within a date range, each wrapped in a KorespondencjaItem and
 * bound to the grid through korespondencjaItemBindingSource. LoadData fills the grid first. When
 * the e-Nadawca integration setting is on and a login and decrypted password exist, it then builds
 * an ENadawcaApi. The EnadawcaWrapper is created in every case and checks the status of all loaded
 * rows. Most actions work on the checkbox-selected rows, or on the focused row when none is
 * checked, and write status changes through NHibernate transactions on Context.DbSession; printing
 * sets rows to Wydrukowano unless they are still Utworzono_ENadawca.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.Core.View.Views;
using Common.Enums;
using Common.Functions;
using Common.UI;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Meltalix.Business.ExternalApi;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Kancelaria.Items;
using Meltalix.Kancelaria.View.Dialogs;
using Meltalix.Kancelaria.View.Reports;
using Meltalix.Lang;
using NHibernate;
using ENadawcaService = Meltalix.Business.ENadawcaService;

namespace Meltalix.Kancelaria.View.Modules
{
    public class KorespondecjaModule : BaseGridModuleView
    {
        /// <summary>
        /// Service client; it stays null unless LoadData finds the integration enabled with a
        /// non-empty login and password, and the send, cancel and e-Nadawca print paths call
        /// through it.
        /// </summary>
        private ENadawcaApi e_nadawca;
        /// <summary>
        /// The "Podstawowe" ribbon group, assigned only in CreateMenu; DisableGroup walks its
        /// links, so CreateMenu has to run before LoadData can take the missing-credentials path.
        /// </summary>
        private RibbonPageGroup g;
        /// <summary>
        /// Rebuilt on every LoadData with the current Context and whatever e_nadawca holds at that
        /// moment, which may be null; it is used for status checks and for deletions in e-Nadawca.
        /// </summary>
        EnadawcaWrapper enadawcaWrapper;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.DateEdit dataDoEdit;
        private DevExpress.XtraEditors.DateEdit dataOdEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Holds the List&lt;KorespondencjaItem&gt; the grid shows; LoadSource replaces the whole
        /// DataSource, while AddList and DeletePrzesylka add or remove single items without
        /// requerying.
        /// </summary>
        private System.Windows.Forms.BindingSource korespondencjaItemBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzesylka;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWyslania;
        private DevExpress.XtraGrid.Columns.GridColumn colDataUtworzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresat;
        /// <summary>
        /// Drop-down of the "Dodaj przesyłkę" button; its single entry, barButtonItem1 tagged
        /// "list", opens the letter dialog through BarButtonItem1_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu przesylkiTypeMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        /// <summary>
        /// Drop-down of "Drukuj koperty": the C4, C5, C6 and DL entries share
        /// BarButtonItem2_ItemClick and differ only by Tag, while the E-Nadawca entry calls
        /// BarButtonItem6_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        /// <summary>
        /// In-cell button of the Skan column, with text editing disabled; clicking it opens the
        /// scan file of the focused row.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colSkan;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraGrid.Columns.GridColumn eNadawcaCol;
        private DevExpress.XtraGrid.Columns.GridColumn guilCol;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;

        /// <summary>
        /// The default range runs from one month back to today. Setting the two dates raises
        /// EditValueChanged, which calls LoadSource before LoadData has run.
        /// </summary>
        public KorespondecjaModule()
        {
            InitializeComponent();
            dataOdEdit.DateTime = DateTime.Today.AddMonths(-1);
            dataDoEdit.DateTime = DateTime.Today;
        }

        /// <summary>
        /// Builds the Podstawowe group, whose add and envelope buttons open the designer-built
        /// drop-down menus, and the Raporty group with the two report previews; base.CreateMenu
        /// runs last.
        /// </summary>
        public override void CreateMenu(string module_name)
        {
            g = CreateGroup("Podstawowe");
            var add_prz = CreateButtonItem("Dodaj przesyłkę", g,40, DodajPrzesylke_ItemClick);
            add_prz.ButtonStyle = BarButtonStyle.DropDown;
            add_prz.DropDownControl = przesylkiTypeMenu;
            var rep_koperty = CreateButtonItem("Drukuj koperty", g,70, PrintLabels_ItemClick);
            rep_koperty.ButtonStyle = BarButtonStyle.DropDown;
            rep_koperty.DropDownControl = popupMenu1;
            CreateButtonItem("Edytuj przesyłkę", g, 69, EdytujPrzesylke_ItemClick);
            CreateButtonItem("Usuń z E-nadawca", g, 28, ClearEnvelope_ItemClick);
            CreateButtonItem("Wyślij przesyłki", g, 41, WyslijPrzesylke_ItemClick);
            var rg = CreateGroup("Raporty");
            CreateButtonItem("Lista nadawcza", rg, 34, PrintReport_ItemClick);
            CreateButtonItem("Druk na pocztę", rg, 34, PrintDrukNaPoczte_ItemClick);
            base.CreateMenu(module_name);
        }

       
        

        /// <summary>
        /// Checks the e-Nadawca status of the focused row only, inside a transaction, and commits
        /// before the grid refresh; if the check throws, the using disposes the transaction without
        /// a commit.
        /// </summary>
        private void UpdateStatus_Click(object sender, EventArgs e)
        {
            if (mainView.GetFocusedRow() is not KorespondencjaItem item)
            {
                return;
            }

                using var transaction = Context.DbSession.BeginTransaction();
                enadawcaWrapper.CheckOneItemStatus(item);
                transaction.Commit();
                mainView.RefreshData();
            

           
        }
        /// <summary>
        /// Passes every row currently in the binding source to the wrapper's status check; any
        /// exception is swallowed, so a failed check does not stop LoadData.
        /// </summary>
        private void CheckPrzesylki()
        {
            try
            {
                var Prz = korespondencjaItemBindingSource.List.Cast<KorespondencjaItem>().ToList();
                enadawcaWrapper.CheckEnvelopeStatus(Prz);
            }
            catch { }
        }

        /// <summary>
        /// Returns early while Context is null, which covers the calls fired from the constructor.
        /// The upper bound is dataDoEdit plus one day, inclusive: with od at 1 March and do at 10
        /// March midnight, rows from 1 March 00:00 through 11 March 00:00 match, so all of 10 March
        /// is shown. Results are ordered newest first, and each item shares Context.DbSession.
        /// </summary>
        private void LoadSource()
        {
            if (Context == null)
            {
                return;
            }
            korespondencjaItemBindingSource.DataSource =
                Context
                .DbSession.Query<Przesylka>()
                .Where((q) => q.DataUtworzenia >= dataOdEdit.DateTime && q.DataUtworzenia <= dataDoEdit.DateTime.AddDays(1))
                .Select(q => new KorespondencjaItem(Context.DbSession)
            {
                Przesylka = q
            }).OrderByDescending(x=>x.Przesylka.DataUtworzenia)
            .ToList();
        }

        /// <summary>
        /// Order matters: rows are loaded first, then the client is set up, then the wrapper is
        /// built with the current e_nadawca and CheckPrzesylki runs over the loaded rows. With the
        /// integration off, no client is created and the wrapper gets whatever e_nadawca already
        /// holds.
        /// </summary>
        protected override void LoadData()
        {
            base.LoadData();
            LoadSource();
            if(Meltalix.DB.ConfiguractionWrapper.GetConfigValue<bool>(KonfiguracjaField.EnadawcaUaktywnionyIntegracja,Context.DbSession))
            {
                var login = Meltalix.DB.ConfiguractionWrapper.GetConfigValue<string>(KonfiguracjaField.EnadawcaLogin, Context.DbSession);
                // The stored password is decrypted before the empty check, so it is the decrypted
                // value that has to be non-empty.
                var haslo = Converters.Decrypt(Meltalix.DB.ConfiguractionWrapper.GetConfigValue<string>(KonfiguracjaField.EnadawcaHaslo, Context.DbSession));
                if(string.IsNullOrEmpty(login) || string.IsNullOrEmpty(haslo))
                {
                    // Missing credentials disable the Podstawowe buttons and show a settings
                    // message; e_nadawca is left unchanged.
                    DisableGroup();
                    CommonDialogs.MessageBoxInfo(MainLang.SetSettingsENadawca);
                    

                }
                else
                {
                    e_nadawca = new ENadawcaApi(login, haslo);
                }
            }
            enadawcaWrapper = new EnadawcaWrapper(Context, e_nadawca);
            CheckPrzesylki();
        }




        /// <summary>
        /// Disables only links whose exact runtime type is BarButtonItemLink; other link types in
        /// the group stay enabled, and so does the whole Raporty group.
        /// </summary>
        private void DisableGroup()
        {
            foreach (var item in g.ItemLinks.Cast<BarItemLink>())
            {
                if (item.GetType() == typeof(BarButtonItemLink))
                {
                    item.Item.Enabled = false;
                }
            }
        }

        private void DodajPrzesylke_ItemClick(object? sender, ItemClickEventArgs e)
        {
           
        }

        private void EdytujPrzesylke_ItemClick(object? sender, ItemClickEventArgs e)
        {
            Edit();
        }

        /// <summary>
        /// Opens a dialog for the focused row. Only TypPrzesylki.List has a dialog; for any other
        /// type, form stays null and nothing happens. On OK the grid data source is refreshed to
        /// show the edited item.
        /// </summary>
        private void Edit()
        {
            if (mainView.GetFocusedRow() is not KorespondencjaItem row)
            {
                return;
            }
            PrzesylkaBaseDialog? form = null;
            if (row.Przesylka.TypPrzesylki == TypPrzesylki.List)
            {
                form = new PrzesylkaListDialog(e_nadawca);
            }
            if (form is null)
            {
                return;
            }
            form.Context=Context;
            form.EditKorespondenjca(row);
            if (form.ShowDialog() == DialogResult.OK)
            {
                mainGrid.RefreshDataSource();
            }
        }

        /// <summary>
        /// The option dialog's result picks the action. Cancel exits. OK removes the rows from
        /// e-Nadawca and deletes the local records only if that call returns true. Yes removes them
        /// from e-Nadawca but keeps the local records. Any other result does nothing.
        /// </summary>
        private void ClearEnvelope_ItemClick(object sender, ItemClickEventArgs e)
        {
            var rows = GetSelectedRows();
            if (rows.Count == 0)
            {
                return;
            }
            Dialogs.ClearEnvelopeOptionDialog form = new ClearEnvelopeOptionDialog();
            form.Context = Context;
           var result= form.ShowDialog();
            if(result==DialogResult.Cancel)
            {
                return;
            }
            switch (result)
            {
                case DialogResult.OK:
                    var res = enadawcaWrapper.DeleteInEnadawca(rows);
                    if(res)
                    {
                        DeletePrzesylka(rows);
                    }
                      
                    break;
                case DialogResult.Yes:
                    enadawcaWrapper.DeleteInEnadawca(rows);
                    break;
            }
            
        }

        /// <summary>
        /// Deletes each row's Przesylka and removes its item from the binding source in the same
        /// loop, all in one transaction; on an exception the error is shown and the transaction is
        /// disposed without a commit.
        /// </summary>
        private void DeletePrzesylka(List<KorespondencjaItem> rows)
        {
            try
            {
                using var transaction = Context.DbSession.BeginTransaction();
                foreach (var item in rows)
                {
                    Context.DbSession.Delete(item.Przesylka);
                    korespondencjaItemBindingSource.Remove(item);
                }

                transaction.Commit();
                mainView.RefreshData();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Does nothing without e_nadawca. The send dialog gets only the client and Context, not
        /// the selected rows, and on OK the grid is refreshed.
        /// </summary>
        private void WyslijPrzesylke_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e_nadawca == null)
            {
                return;
            }
            SendPrzesylkiDialog form = new SendPrzesylkiDialog(e_nadawca);
            form.Context = Context;
            if (form.ShowDialog() == DialogResult.OK)
            {
                mainView.RefreshData();
            }
        }

        /// <summary>
        /// Checked rows take priority over focus. When nothing is checked, the focused row is used
        /// if its handle is not negative. For example, with nothing checked and row 3 focused, the
        /// result holds one item; with two rows checked, it holds those two whatever is focused.
        /// </summary>
        private List<KorespondencjaItem> GetSelectedRows()
        {
            var result= new List<KorespondencjaItem>();
           
            var rows= mainView.GetSelectedRows();
            if (rows.Length==0 && mainView.FocusedRowHandle>-1)
            {
                result.Add(mainView.GetFocusedRow() as KorespondencjaItem);
            }
            foreach (var row in rows)
            {
                result.Add(mainView.GetRow(row) as KorespondencjaItem);
            }
           
            return result;
           

        }
        private void PrintLabels_ItemClick(object sender, ItemClickEventArgs e)
        {
        

        }
        /// <summary>
        /// Replaces the list built by the base call with two entries; the "CancelSend" tag is how
        /// ShowMenu finds the cancel entry to toggle its visibility.
        /// </summary>
        protected override void CreateMenuItems()
        {
            base.CreateMenuItems();
            var edit=new DXMenuItem("Edytuj", Edit_Click);

            menu_items = new List<DXMenuItem> {edit, new DXMenuItem("Anuluj wysyłkę", CancelSend_Click) { Tag = "CancelSend" } };
        }

        /// <summary>
        /// Maps each selected row to a dziennik line: Data is DataWysylki as text, OdKogo comes
        /// from Kontakt.Adress(true), and NrOdpowiedzi and Uwagi are left blank; the preview opens
        /// as a modal dialog.
        /// </summary>
        private void PrintReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var rows = GetSelectedRows();
            if(rows.Count==0)
            {
                return;
            }
            var data = rows.Select(a => new ReportDziennikOdbiorczyItem()
            {
                Lp = a.Przesylka.Lp,
                Data = a.Przesylka.DataWysylki.ToString(),
                OdKogo = a.Kontakt.Adress(true),
                NrNadawczy = a.Przesylka.NumerPrzesylki,
                NrOdpowiedzi = "",
                Tresc = a.Przesylka.Opis,
                Uwagi = "",
                
            }).ToList();

            var report = new DziennikOdbiorczyReport("Korespondencja wychodząca") { DataSource = data };
            new ReportPrintTool(report).ShowPreviewDialog();
        }
        /// <summary>
        /// Lp comes from a counter captured by the Select lambda; ToList runs the lambda once per
        /// row in list order, so three rows get 1, 2, 3. Masa is written with its unit, so 250
        /// becomes "250 g.", and the report header takes the licensed company's address line.
        /// </summary>
        private void PrintDrukNaPoczte_ItemClick(object sender, ItemClickEventArgs e)
        {
            var rows = GetSelectedRows();
            if (rows.Count==0)
            {
                return;
            }
            int lp = 1;
           
            var data = rows.Select(a => new DrukNaPoczteItem()
            {
                Lp = lp++,
                Adresat = a.Kontakt.FriendlyName,
                MiejsceDoreczenia = a.Kontakt.Adress(false),
                Masa = $"{a.Przesylka.Masa} g.",
                NrNadawczy = a.Przesylka.NumerPrzesylki,

            }).ToList();

            var report = new DrukNaPoczteReport(Context.Licencja.DaneFirmy.AdresLine) { DataSource = data };
            new ReportPrintTool(report).ShowPreviewDialog();
        }

        /// <summary>
        /// Runs once, after the last page has been sent to the printer. It marks the rows that were
        /// in the document as printed; letters still in Utworzono_ENadawca keep that status.
        /// </summary>
        private void MarkPrinted(List<KorespondencjaItem> rows)
        {
            using var transaction = Context.DbSession.BeginTransaction();
            foreach (var item in rows)
            {
                if (item.Przesylka.StatusPrzesylki != PrzesylkaStatus.Utworzono_ENadawca)
                {
                    item.Przesylka.StatusPrzesylki = PrzesylkaStatus.Wydrukowano;
                }
                Context.DbSession.Update(item.Przesylka);
            }
            transaction.Commit();
        }

        /// <summary>
        /// Dispatches the add menu entries by Tag; only "list" is handled, and a null or any other
        /// tag does nothing.
        /// </summary>
        private void BarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(e.Item.Tag==null)
            {
                return;
            }
            if(e.Item.Tag.ToString()== "list")
            {
                AddList();
            }

        }
        /// <summary>
        /// On OK the new item is appended to the binding source directly, so it appears without a
        /// requery, even if its creation date lies outside the chosen range.
        /// </summary>
        private void AddList()
        {
            var dialog =new PrzesylkaListDialog(e_nadawca);
            dialog.Context = Context;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                korespondencjaItemBindingSource.Add(dialog.Korespondencja);
            }
        }

        /// <summary>
        /// Changes only the displayed text. The status enum shows its description attribute, and a
        /// DataWysylki equal to DateTime.MinValue shows as dashes; null cells keep their default
        /// text.
        /// </summary>
        private void MainView_CustomDrawCell(object? sender, RowCellCustomDrawEventArgs e)
        {
            if (e.CellValue == null)
            {
                return;
            }
            if (e.Column == colStatus)
            {
                e.DisplayText = Tools.DescriptionAttr<PrzesylkaStatus>((PrzesylkaStatus)e.CellValue);
            }
            if (e.Column == colDataWyslania)
            {
                e.DisplayText = Convert.ToDateTime(e.CellValue) == DateTime.MinValue ? "--------" : e.CellValue.ToString();
            }
        }

        /// <summary>
        /// Wired to both date editors, so changing either bound requeries the whole list.
        /// </summary>
        private void DataOdEdit_EditValueChanged(object sender, EventArgs e)
        {
            LoadSource();
        }

        /// <summary>
        /// Shared by the C4, C5, C6 and DL entries, whose Tag "0" to "3" is converted to int and
        /// cast to RozmiarKoperty. Rows not in e-Nadawca get locally built envelopes printed from
        /// the PDF bytes, and MarkPrinted runs for them once the last page is printed. Rows in
        /// e-Nadawca are printed afterwards from the service, only when e_nadawca exists.
        /// </summary>
        private void BarButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            var rows=GetSelectedRows();
            if(rows.Count==0) return;
            var forPrint = rows.Where(z => z.Przesylka.IsENadawca == false).ToList();
            if (forPrint.Count > 0)
            {
                var bytes = new EnvelopeCreator().Create((RozmiarKoperty)Convert.ToInt32(e.Item.Tag), forPrint);

                using var pdfViewer = new DevExpress.XtraPdfViewer.PdfViewer();
                pdfViewer.LoadDocument(new MemoryStream(bytes));
                pdfViewer.ShowPrintStatusDialog = true;
                // The lambda captures this local instead of forPrint, which is reassigned below to
                // the e-Nadawca rows.
                var printed = forPrint;
                pdfViewer.PrintPage += (s, a) => { if (!a.HasMorePages) MarkPrinted(printed); };
                pdfViewer.Print();
                pdfViewer.CloseDocument();
            }

            forPrint = rows.Where(z => z.Przesylka.IsENadawca == true).ToList();
            if(e_nadawca != null && forPrint.Count > 0)
            {
                PrintFromEnadawca(forPrint);
            }
            
            
        }

        /// <summary>
        /// Sends the GUIDs of the e-Nadawca rows to getPrintForParcel. Any returned error
        /// descriptions are joined into one exception, which the catch shows before any status
        /// change. Otherwise the status loop commits Wydrukowano for every row passed in, not just
        /// the filtered ones, before the PDF prints. Only the first returned print is loaded.
        /// </summary>
        private void PrintFromEnadawca(List<KorespondencjaItem> rows)
        {
            try
            {
                var items = rows.Where(z => z.Przesylka.IsENadawca == true)
                       .ToList().Select(q => q.Przesylka.Guid).ToList();
                var data = e_nadawca.Api.getPrintForParcel(items.ToArray(), new ENadawcaService.PrintType
                {
                    kind = ENadawcaService.PrintKindEnum.PZA,
                    method = ENadawcaService.PrintMethodEnum.FORCE
                }, out var errors);
                if (errors != null && errors.Length != 0)
                {
                    throw new Exception(string.Join("\n", errors.Select(z => z.errorDesc)));
                }

                using (var transaction = Context.DbSession.BeginTransaction())
                {
                    foreach (var item in rows)
                    {
                        if (item.Przesylka.StatusPrzesylki != PrzesylkaStatus.Utworzono_ENadawca)
                        {
                            item.Przesylka.StatusPrzesylki = PrzesylkaStatus.Wydrukowano;
                        }
                        Context.DbSession.Update(item.Przesylka);

                    }
                    transaction.Commit();
                }

                using var mem = new MemoryStream(data[0].print);
                using var pdfViewer = new DevExpress.XtraPdfViewer.PdfViewer();
                pdfViewer.LoadDocument(mem);
                pdfViewer.ShowPrintStatusDialog = true;
                // The PrintPage handler runs here as well, so after printing, these letters are
                // marked Wydrukowano again, keeping the Utworzono_ENadawca status as above.
                pdfViewer.PrintPage += (s, a) => { if (!a.HasMorePages) MarkPrinted(rows); };
                pdfViewer.Print();
                pdfViewer.CloseDocument();
            }
            catch (Exception exception)
            {
                CommonDialogs.MessageBoxError(exception);
            }
        }

        /// <summary>
        /// Uses the grid's focused row, not the event arguments. A missing file shows an error with
        /// its path, and the waiter is closed in finally so it goes away even if starting the
        /// process throws.
        /// </summary>
        private void RepositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var rows = mainView.GetFocusedRow() is KorespondencjaItem focused ? new List<KorespondencjaItem> { focused } : new List<KorespondencjaItem>();
            if (rows.Count==0)
            {
                return;
            }
            // The scan of the row whose button was clicked is opened, through the shell's default
            // program for that file type.
            if (!File.Exists(rows[0].Przesylka.ScanPath))
            {
                CommonDialogs.MessageBoxError("Brak pliku " + rows[0].Przesylka.ScanPath);
                return;
            }
            Context.ShowWaiter("Otwieranie pliku", "Proszę czekać");
            try
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(rows[0].Przesylka.ScanPath) { UseShellExecute = true });
            }
            finally
            {
                Context.CloseWaiter();
            }
        }

        /// <summary>
        /// A left double-click on a row opens the same edit dialog as the ribbon button and the
        /// context menu.
        /// </summary>
        private void MainView_RowClick(object sender, RowClickEventArgs e)
        {
            if(e.Button== MouseButtons.Left && e.Clicks == 2)
            {
                Edit();
            }
           
        }

        private void Edit_Click(object? sender, EventArgs e)
        {
            Edit();
        }

        /// <summary>
        /// Acts only on selected rows that are in e-Nadawca. They become Anulowano only when
        /// clearEnvelopeByGuids returns null. Any returned error array, even an empty one, is shown
        /// instead, and the statuses stay as they were. Exceptions from the call or the commit go
        /// to the error box.
        /// </summary>
        private void CancelSend_Click(object? sender, EventArgs e)
        {
            var rows=GetSelectedRows();
            if (rows.Count==0) return;
            rows = rows.Where(z => z.Przesylka.IsENadawca == true).ToList();
            if (rows.Count==0)return;
            try
            {
                var errors= e_nadawca.Api.clearEnvelopeByGuids(rows.Select(z => z.Przesylka.Guid).ToArray(), 0, false);
                if (errors == null)
                {
                    using var trans = Context.DbSession.BeginTransaction();
                    rows.ForEach(a =>
                    {
                        a.Przesylka.StatusPrzesylki=PrzesylkaStatus.Anulowano;
                        Context.DbSession.Update(a.Przesylka);
                    });
                    trans.Commit();
                    CommonDialogs.MessageBoxInfo("Anulowano przesyłki do wysłania");
                    return;
                }
                CommonDialogs.MessageBoxError(string.Join("\n", errors.Select(z => z.errorDesc)));

            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Adds every menu item to the row's popup, which is cast to DXSubMenuItem. The cancel
        /// entry is visible only for e-Nadawca rows already marked Wydrukowano. Rows that are not a
        /// KorespondencjaItem get only the base menu.
        /// </summary>
        protected override void ShowMenu(PopupMenuShowingEventArgs e, int rowHandle)
        {
            base.ShowMenu(e, rowHandle);
            if (mainView.GetRow(rowHandle) is not KorespondencjaItem row)
            {
                return;
            }
            var tag = string.Empty;
            for (int i = 0; i < menu_items.Count; i++)
            {
                tag=menu_items[i].Tag == null ? string.Empty: menu_items[i].Tag.ToString();
                if (tag == "CancelSend")
                {
                    menu_items[i].Visible = row.Przesylka.IsENadawca && row.Przesylka.StatusPrzesylki == PrzesylkaStatus.Wydrukowano;
                }
                ((DXSubMenuItem)e.Menu).Items.Add(menu_items[i]);
            }


        }

        

        /// <summary>
        /// Hands all selected rows, e-Nadawca or not, to PrintFromEnadawca.
        /// </summary>
        private void BarButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row=GetSelectedRows();
            PrintFromEnadawca(row);
        }

        /// <summary>
        /// Paints the focused row light gray; other rows keep the default appearance.
        /// </summary>
        private void MainView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view =sender as GridView ;
            if (e.RowHandle == view.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.LightGray;
            }
           
        }

        /// <summary>
        /// Disposes the designer components before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid setup: the grid binds to the binding source with checkbox multi-select and an
        /// auto-filter row. The Guid and Opis columns exist but are not visible, and the Skan
        /// column uses the button editor. The two date editors sit in layoutControl2 inside
        /// groupControl1 and share one change handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KorespondecjaModule));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.dataDoEdit = new DevExpress.XtraEditors.DateEdit();
            this.dataOdEdit = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.korespondencjaItemBindingSource = new System.Windows.Forms.BindingSource();
            this.colPrzesylka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWyslania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdresat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.przesylkiTypeMenu = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colSkan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eNadawcaCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.guilCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataDoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDoEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOdEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOdEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.korespondencjaItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przesylkiTypeMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Size = new System.Drawing.Size(962, 338);
            this.panelControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Size = new System.Drawing.Size(988, 467);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Size = new System.Drawing.Size(968, 344);
            // 
            // mainGrid
            // 
            this.mainGrid.DataSource = this.korespondencjaItemBindingSource;
            this.mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.mainGrid.Size = new System.Drawing.Size(958, 334);
            // 
            // mainView
            // 
            this.mainView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainView.Appearance.HeaderPanel.Options.UseFont = true;
            this.mainView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainView.Appearance.Row.Options.UseFont = true;
            this.mainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataUtworzenia,
            this.colStatus,
            this.colAdresat,
            this.colPrzesylka,
            this.colDataWyslania,
            this.colSkan,
            this.eNadawcaCol,
            this.guilCol,
            this.colOpis});
            this.mainView.OptionsFind.AlwaysVisible = true;
            this.mainView.OptionsSelection.MultiSelect = true;
            this.mainView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.mainView.OptionsView.ShowAutoFilterRow = true;
            this.mainView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.mainView.OptionsView.ShowGroupPanel = false;
            this.mainView.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            this.mainView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.MainView_RowClick);
            this.mainView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.MainView_CustomDrawCell);
            this.mainView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.MainView_RowStyle);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImageOptions.Image")));
            this.groupControl1.Controls.Add(this.layoutControl2);
            this.groupControl1.Location = new System.Drawing.Point(13, 372);
            this.groupControl1.Size = new System.Drawing.Size(962, 82);
            this.groupControl1.TabIndex = 2;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 668);
            this.ribbonStatusBar.Size = new System.Drawing.Size(988, 37);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6});
            this.ribbon.MaxItemId = 7;
            this.ribbon.Size = new System.Drawing.Size(988, 201);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.dataDoEdit);
            this.layoutControl2.Controls.Add(this.dataOdEdit);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 29);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(958, 51);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // dataDoEdit
            // 
            this.dataDoEdit.EditValue = null;
            this.dataDoEdit.Location = new System.Drawing.Point(304, 6);
            this.dataDoEdit.MenuManager = this.ribbon;
            this.dataDoEdit.Name = "dataDoEdit";
            this.dataDoEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dataDoEdit.Properties.Appearance.Options.UseFont = true;
            this.dataDoEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataDoEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataDoEdit.Size = new System.Drawing.Size(161, 34);
            this.dataDoEdit.StyleController = this.layoutControl2;
            this.dataDoEdit.TabIndex = 5;
            this.dataDoEdit.EditValueChanged += new System.EventHandler(this.DataOdEdit_EditValueChanged);
            // 
            // dataOdEdit
            // 
            this.dataOdEdit.EditValue = null;
            this.dataOdEdit.Location = new System.Drawing.Point(79, 6);
            this.dataOdEdit.MenuManager = this.ribbon;
            this.dataOdEdit.Name = "dataOdEdit";
            this.dataOdEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dataOdEdit.Properties.Appearance.Options.UseFont = true;
            this.dataOdEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataOdEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataOdEdit.Size = new System.Drawing.Size(146, 34);
            this.dataOdEdit.StyleController = this.layoutControl2;
            this.dataOdEdit.TabIndex = 4;
            this.dataOdEdit.EditValueChanged += new System.EventHandler(this.DataOdEdit_EditValueChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup2.Size = new System.Drawing.Size(941, 56);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dataOdEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(225, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(225, 40);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(225, 40);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Data od:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(57, 20);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 40);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(935, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.dataDoEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(225, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(240, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(240, 40);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(240, 40);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "do:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(57, 20);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(465, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(470, 40);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // korespondencjaItemBindingSource
            // 
            this.korespondencjaItemBindingSource.DataSource = typeof(Meltalix.Kancelaria.Items.KorespondencjaItem);
            // 
            // colPrzesylka
            // 
            this.colPrzesylka.Caption = "Numer przesyłki";
            this.colPrzesylka.FieldName = "Przesylka.NumerPrzesylki";
            this.colPrzesylka.Name = "colPrzesylka";
            this.colPrzesylka.OptionsColumn.AllowEdit = false;
            this.colPrzesylka.OptionsColumn.ReadOnly = true;
            this.colPrzesylka.Visible = true;
            this.colPrzesylka.VisibleIndex = 5;
            this.colPrzesylka.Width = 141;
            // 
            // colDataWyslania
            // 
            this.colDataWyslania.Caption = "Data wysłania";
            this.colDataWyslania.FieldName = "Przesylka.DataWysylki";
            this.colDataWyslania.Name = "colDataWyslania";
            this.colDataWyslania.OptionsColumn.AllowEdit = false;
            this.colDataWyslania.OptionsColumn.ReadOnly = true;
            this.colDataWyslania.Visible = true;
            this.colDataWyslania.VisibleIndex = 6;
            this.colDataWyslania.Width = 194;
            // 
            // colDataUtworzenia
            // 
            this.colDataUtworzenia.Caption = "Data utworzenia";
            this.colDataUtworzenia.FieldName = "Przesylka.DataUtworzenia";
            this.colDataUtworzenia.Name = "colDataUtworzenia";
            this.colDataUtworzenia.OptionsColumn.AllowEdit = false;
            this.colDataUtworzenia.OptionsColumn.ReadOnly = true;
            this.colDataUtworzenia.Visible = true;
            this.colDataUtworzenia.VisibleIndex = 1;
            this.colDataUtworzenia.Width = 141;
            // 
            // colAdresat
            // 
            this.colAdresat.Caption = "Adresat";
            this.colAdresat.FieldName = "Kontakt.FriendlyName";
            this.colAdresat.Name = "colAdresat";
            this.colAdresat.OptionsColumn.AllowEdit = false;
            this.colAdresat.OptionsColumn.ReadOnly = true;
            this.colAdresat.Visible = true;
            this.colAdresat.VisibleIndex = 4;
            this.colAdresat.Width = 141;
            // 
            // przesylkiTypeMenu
            // 
            this.przesylkiTypeMenu.ItemLinks.Add(this.barButtonItem1);
            this.przesylkiTypeMenu.Name = "przesylkiTypeMenu";
            this.przesylkiTypeMenu.Ribbon = this.ribbon;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "List";
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Tag = "list";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem1_ItemClick);
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Przesylka.StatusPrzesylki";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 2;
            this.colStatus.Width = 141;
            // 
            // popupMenu1
            // 
            this.popupMenu1.ItemLinks.Add(this.barButtonItem2);
            this.popupMenu1.ItemLinks.Add(this.barButtonItem3);
            this.popupMenu1.ItemLinks.Add(this.barButtonItem4);
            this.popupMenu1.ItemLinks.Add(this.barButtonItem5);
            this.popupMenu1.ItemLinks.Add(this.barButtonItem6);
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbon;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "C4";
            this.barButtonItem2.Id = 2;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Tag = "0";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "C5";
            this.barButtonItem3.Id = 3;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.Tag = "1";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem2_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "C6";
            this.barButtonItem4.Id = 4;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.Tag = "2";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem2_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "DL";
            this.barButtonItem5.Id = 5;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.Tag = "3";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem2_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "E-Nadawca";
            this.barButtonItem6.Id = 6;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem6_ItemClick);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.Image = global::Meltalix.Kancelaria.View.Properties.Resources.WybierzPlik;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RepositoryItemButtonEdit1_ButtonClick);
            // 
            // colSkan
            // 
            this.colSkan.AppearanceHeader.Options.UseTextOptions = true;
            this.colSkan.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSkan.Caption = "Skan";
            this.colSkan.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colSkan.MaxWidth = 80;
            this.colSkan.Name = "colSkan";
            this.colSkan.OptionsFilter.AllowAutoFilter = false;
            this.colSkan.OptionsFilter.AllowFilter = false;
            this.colSkan.Visible = true;
            this.colSkan.VisibleIndex = 7;
            this.colSkan.Width = 80;
            // 
            // eNadawcaCol
            // 
            this.eNadawcaCol.Caption = "E-Nadawca";
            this.eNadawcaCol.FieldName = "Przesylka.IsENadawca";
            this.eNadawcaCol.Name = "eNadawcaCol";
            this.eNadawcaCol.OptionsColumn.AllowEdit = false;
            this.eNadawcaCol.OptionsColumn.ReadOnly = true;
            this.eNadawcaCol.Visible = true;
            this.eNadawcaCol.VisibleIndex = 3;
            // 
            // guilCol
            // 
            this.guilCol.Caption = "Guid";
            this.guilCol.FieldName = "Przesylka.Guid";
            this.guilCol.Name = "guilCol";
            this.guilCol.OptionsColumn.AllowEdit = false;
            this.guilCol.OptionsColumn.ReadOnly = true;
            // 
            // colOpis
            // 
            this.colOpis.Caption = "Opis";
            this.colOpis.FieldName = "Przesylka.Opis";
            this.colOpis.Name = "colOpis";
            this.colOpis.OptionsColumn.AllowEdit = false;
            this.colOpis.OptionsColumn.ReadOnly = true;
            // 
            // KorespondecjaModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 705);
            this.HelpUrl = "https://help.example/wiedza/korespondencja/";
            this.IconOptions.ShowIcon = false;
            this.Name = "KorespondecjaModule";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "KorespondecjaModule";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataDoEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOdEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOdEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.korespondencjaItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przesylkiTypeMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
