/*
 * Shows the unpaid invoices read from the accounting program in a grid grouped by counterparty,
 * and lets the user filter them by days overdue, print a debtor report, push them to an online
 * platform and message one client. LoadData clicks the login item, and LoginFK logs into the firm,
 * keeps the handle in program and calls LoadSource, which fills the binding source using the
 * settled check box and the date range. The days spinner re-filters the grid on every change. The
 * ribbon actions and the row menu work on the rows ticked in the check-box selector, read through
 * GetSelectedItems. LogoutFk clears the grid and logs program out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Core.View.Dialogs;
using Common.Core.View.Views;
using Common.FK.Core;
using Common.Functions;
using Common.Types;
using Common.UI;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB.Model;
using TelteVia.Reports;
using TelteVia.Reports.Items;
using TelteVia.Windykacja.Dialogs;
using TelteVia.Windykacja.Options;
using TelteVia.Windykacja.Senders;
using MeltalixLang = Meltalix.Lang;

namespace TelteVia.Windykacja.Modules
{
    public partial class PreliminarzModule : BaseGridFkView
    {
        /// <summary>
        /// Filled once by CreateMenuItems; the same item instances are added to every row popup.
        /// </summary>
        protected List<DXMenuItem> menu_items;

        public PreliminarzModule()
        {
            view_version = 2;
            InitializeComponent();
            required_fk = true;
        }

        /// <summary>
        /// The default range is the whole previous month: a day in month M gives the first through
        /// the last day of month M-1.
        /// </summary>
        public override void CreateMenu(string module_name)
        {
            var fromDay = CustomDateTime.FirstMonthDay(DateTime.Today.AddMonths(-1));

            dataOdDoControl1.ZakresDat = new DateRange(
                            fromDay,
                            CustomDateTime.LastMonthDay(fromDay)
                        );

            // Must run before the first row popup, because MainView_PopupMenuShowing reads
            // menu_items; it is virtual, so derived modules can supply other entries.
            CreateMenuItems();

            HideChangeFirmItem(true);

            RibbonPageGroup raporty_group = CreateGroup(Langs.Windykacja.Raporty);
            CreateButtonItem(Langs.Windykacja.ListaDluznikow, raporty_group, 50, ListaDluznikow_ItemClick);


            RibbonPageGroup online_group = CreateGroup("Platforma online");
            // The send button is enabled only when the online licence grants preliminarz access;
            // Rozlicz has no such check.
            CreateButtonItem("Wyślij dane", online_group, 78, WyslijOnline_ItemClick).Enabled = Context.LicencjaOnline.PreliminarzAccess;
            CreateButtonItem("Rozlicz", online_group, 78, RozliczOnline_ItemClick);


            RibbonPageGroup opcje_group = CreateGroup("Opcje");
            CreateButtonItem("Pobierz", opcje_group, 13, PobierzDane_ItemClick);


            // Called after this module's own groups are created.
            base.CreateMenu(module_name);
        }

        /// <summary>
        /// Collects the rows ticked in the check-box selector. Negative handles, which DevExpress
        /// uses for group rows, are dropped, so ticking a group header adds nothing by itself.
        /// </summary>
        List<PreliminarzItem> GetSelectedItems()
        {
            List<PreliminarzItem> items = new List<PreliminarzItem>();
            foreach (int row_handle in mainView.GetSelectedRows().Where(d => d >= 0).ToArray())
            {
                items.Add(mainView.GetRow(row_handle) as PreliminarzItem);
            }

            return items;
        }

        /// <summary>
        /// Works on every bound row, not only the selection, and keeps those whose PoTerminie is at
        /// least the spinner value, the same threshold that FilterData applies to the grid.
        /// </summary>
        void ListaDluznikow_ItemClick(object sender, ItemClickEventArgs e)
        {
            var items = preliminarzItemBindingSource.List.Cast<PreliminarzItem>().Where(q => (int)q.PoTerminie >= dniEdit.Value).ToList();

            // Each distinct non-null code is looked up with its own query. Codes with no matching
            // counterparty are left out of the report entirely.
            var kod_klientow = items.Where(w => w.PodmiotKod != null).Select(q => q.PodmiotKod).Distinct().ToList();
            List<DluznikItem> dluznicy = new List<DluznikItem>();
            foreach (var kod in kod_klientow)
            {
                var kontrahent = Context.DbSession.Query<Kontrahenci>().FirstOrDefault(q => q.BazaBiuraKod == kod);
                if (kontrahent != null)
                {
                    DluznikItem dluznik = new DluznikItem
                    {
                        NazwaKnt = kontrahent.PritenoLogin + " (" + kontrahent.Nazwa + ")",
                        NipKnt = kontrahent.NIP,
                        Opiekun = kontrahent.Users != null ? kontrahent.Users.Name : "-----"
                    };

                    var klient_pozycje = items.Where(q => q.PodmiotKod == kod).ToList();

                    // Days overdue are recomputed from DateTime.Now rather than copied from
                    // PoTerminie; a due date 45 days and some hours ago gives 45, and a future due
                    // date gives a negative value.
                    dluznik.Pozycje = klient_pozycje.Select(r => new PozycjeDluznikItem()
                    {
                        DataWystawienia = r.DataWystawienia.ToString("dd.MM.yyyy"),
                        Brutto = r.KwotaPozostalo,
                        NumerFaktury = r.NumerFaktury,
                        TerminPlatnosci = r.TerminPlatnosci.ToString("dd.MM.yyyy"),
                        DniPoTerminie = (DateTime.Now - r.TerminPlatnosci).Days
                    }).ToList();
                    dluznicy.Add(dluznik);
                }
            }

            var pozycje = dluznicy.SelectMany(q => q.Pozycje).ToList();

            // The buckets do not overlap: 30 days falls in the first, 31 in the second, 90 in the
            // third, and negative values fall in the first. Each bucket sums Brutto, which holds
            // the remaining amount, not the invoice total.
            var dane = new List<ChartItem>()
            {
                new ChartItem(){ Label = "0-30 dni", RazemBrutto = pozycje.Where(q => q.DniPoTerminie <= 30).Sum(w => w.Brutto) },
                new ChartItem(){ Label = "30-60 dni", RazemBrutto = pozycje.Where(q => q.DniPoTerminie > 30 && q.DniPoTerminie <= 60).Sum(w => w.Brutto) },
                new ChartItem(){ Label = "60-90 dni", RazemBrutto = pozycje.Where(q => q.DniPoTerminie > 60 && q.DniPoTerminie <= 90).Sum(w => w.Brutto) },
                new ChartItem(){ Label = "90 i więcej", RazemBrutto = pozycje.Where(q => q.DniPoTerminie > 90).Sum(w => w.Brutto) }
            };

            var raport = new DluznicyReport { DataSource = dluznicy };
            // The debtor list drives the report body; this second source feeds the overdue-bucket
            // totals.
            raport.objectDataSource2.DataSource = dane;

            ReportPrintTool printTool = new ReportPrintTool(raport);
            printTool.ShowPreview();
        }

        void WyslijOnline_ItemClick(object sender, ItemClickEventArgs e)
        {
            SendPreliminarzOptionDialog option_dialog = new SendPreliminarzOptionDialog(program)
            {
                Context = Context,
            };

            // The dialog supplies the print option that is passed to the sender; cancelling sends
            // nothing.
            if (option_dialog.ShowDialog() != DialogResult.OK)
                return;

            OnlinePreliminarzSender sender_to = new OnlinePreliminarzSender(Context, option_dialog.Wydruk, program);

            // The selection is read once, when the dialog is built, and the items are sent on a
            // single thread.
            using (ProgressWithLogDialog dialog = new ProgressWithLogDialog("Wysyłanie danych preliminarza",
                                                                            "Wysyłanie danych preliminarza",
                                                                            sender_to.SendPreliminarzItems,
                                                                            new PreliminarzOptions()
                                                                            {
                                                                                Items = GetSelectedItems(),
                                                                            })
            { MultiThread = false })
            {
                dialog.ShowDialog();
            }
        }

        void RozliczOnline_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Goes on only if at least one selected row has nothing left to pay; the whole
            // selection is then passed to RozliczFaktury on multiple threads.
            if (!GetSelectedItems().Where(w => w.KwotaPozostalo == 0.00M).Any())
                return;

            OnlinePreliminarzSender sender_to = new OnlinePreliminarzSender(Context, null, program);

            using (ProgressWithLogDialog dialog = new ProgressWithLogDialog("Rozliczanie faktur",
                                                                        "Rozliczanie faktury",
                                                                        sender_to.RozliczFaktury,
                                                                        new PreliminarzOptions()
                                                                        {
                                                                            Items = GetSelectedItems(),
                                                                        })
            { MultiThread = true })
            {
                dialog.ShowDialog();
            }
        }

        void PobierzDane_ItemClick(object sender, ItemClickEventArgs e)
        {
            LoadSource();
        }

        protected override void LoginFK()
        {
            base.LoginFK();

            // Without a default accounting office set, the user is told, and program stays as it
            // was.
            if (Context.BiuroRachunkowe == null)
            {
                CommonDialogs.MessageBoxInfo(MeltalixLang.MainLang.SetCompanyDefault);
                return;
            }

            program = LoginFkCore.LoginFirm(Context, Context.BiuroRachunkowe.PritenoLogin, "https://pomoc.example/wiedza/preliminarz-platnosci/");
            // If the login fails, the controls and the grid are left untouched.
            if (program == null)
                return;

            // Paired with EnableDisableControls(true) in LogoutFk.
            EnableDisableControls(false);
            LoadSource();
            LoginFkSuccess();
        }

        protected override void LogoutFk()
        {
            base.LogoutFk();
            EnableDisableControls(true);
            // Cleared before the null check, so the grid empties even when no program was logged
            // in.
            preliminarzItemBindingSource.Clear();

            if (program == null)
                return;

            program.Wyloguj();
        }

        protected override void LoadData()
        {
            base.LoadData();
            loginItem.PerformClick();
        }

        void LoadSource()
        {
            // The waiter is closed in the finally block, so it is closed even when the load
            // throws.
            Context.ShowWaiter("Pobieranie danych", "Proszę czekać", Context.MainForm);

            try
            {
                preliminarzItemBindingSource.DataSource = program.LoadPrzeliminarzData(new LoadPreliminarzParams()
                {
                    DokumentTyp = Common.Enums.DokumentTyp.Faktura,
                    Rozliczone = wgRozliczoneCheck.Checked,
                    DataFrom = dataOdDoControl1.DataOd,
                    DataTo = dataOdDoControl1.DataDo,
                });
                // Grouping by counterparty name is applied again after each load, and every group
                // is expanded, so the per-group sum of KwotaPozostalo is visible straight away.
                colPodmiotNazwa.GroupIndex = 0;
                mainView.ExpandAllGroups();
            }
            finally
            {
                Context.CloseWaiter();
            }
        }

        void DniEdit_EditValueChanged(object sender, EventArgs e)
        {
            FilterData();
        }

        void FilterData()
        {
            // Setting ActiveFilterCriteria replaces whatever filter the view already had; a value
            // of 14 keeps the rows that are 14 or more days overdue.
            var oprerator = new BinaryOperator("PoTerminie", dniEdit.Value, BinaryOperatorType.GreaterOrEqual);

            mainView.ActiveFilterCriteria = new GroupOperator(new CriteriaOperator[] { oprerator });
        }

        protected virtual void CreateMenuItems()
        {
            menu_items = new List<DXMenuItem>()
            {
                new DXMenuItem(Langs.Windykacja.WyslijEmail, WyslijEmailMenuItem_Click),
                new DXMenuItem(Langs.Windykacja.WyslijSMS, WyslijSMSMenuItem_Click),
            };
        }

        void WyslijEmailMenuItem_Click(object sender, EventArgs e)
        {
            Send(Common.Enums.TypDzialania.Email);
        }

        void WyslijSMSMenuItem_Click(object sender, EventArgs e)
        {
            Send(Common.Enums.TypDzialania.SMS);
        }

        void Send(Common.Enums.TypDzialania typDzialania)
        {
            var items = GetSelectedItems();
            if (items.Count == 0)
                return;

            // Messages go to only one counterparty at a time; rows whose code is null count
            // together as a single value.
            if (items.Select(w => w.PodmiotKod).Distinct().Count() > 1)
            {
                CommonDialogs.MessageBoxInfo(Langs.Windykacja.WybierzFaktury1Klienta);
                return;
            }

            var dialog = new SendCustomMsgDialog(typDzialania, items)
            {
                Context = Context
            };

            if (dialog.ShowDialog() != DialogResult.OK)
                return;

            // The confirmation is shown only when the dialog returns OK.
            CommonDialogs.MessageBoxInfo(Langs.Windykacja.WiadomoscZostalaWyslana);
        }

        void MainView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The menu opens only for a click on a row; that row is focused before the shared
            // items are appended.
            if (!e.HitInfo.InRow)
                return;

            (sender as GridView).FocusedRowHandle = e.HitInfo.RowHandle;

            for (int i = 0; i < menu_items.Count; i++)
                e.Menu.Items.Add(menu_items[i]);

        }
    }
}
