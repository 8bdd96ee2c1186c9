/*
 * Builds a client profitability report. After login, the grid is filled with one RentownoscItem
 * per loaded client, and the user and tax-form lookups get their lists. On generate, the analysis
 * runs over the checked rows for the chosen month range and the grid is refreshed. Both lookups
 * share one handler that rebuilds the grid filter. A row context menu opens analysis or details
 * dialogs for the clicked row, and logging out empties the binding source.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.DB;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Functions;
using Common.Enums;
using Common.Stats.Items;
using Common.Stats.View.Dialogs;
using DevExpress.Utils.Menu;
using Common.UI;

namespace Common.Stats.View.Modules;

public partial class RentownoscReportView : WykresBaseLoginFKPanel
{
    /// <summary>
    /// Items added to every row context menu. CreateMenu fills this before the base menu is built,
    /// and RaportView_PopupMenuShowing reads it.
    /// </summary>
    protected List<DXMenuItem> menu_items;
    public RentownoscReportView()
    {
        InitializeComponent();
        view_version = 2;

        HelpUrl = "https://help.example/wiedza/raport-rentownosci-klienta/";

        // The default range is the whole previous month. For example, in March "from" becomes 1
        // February and "to" becomes 1 March minus one day, the last day of February.
        dataOdEdit.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-1);
        dataDoEdit.DateTime = dataOdEdit.DateTime.AddMonths(1).AddDays(-1);

        view_version = 2;
    }
    public override void CreateMenu(string name)
    {
        CreateMenuItems();
        base.CreateMenu(name);

        CreateButtonItem("Excel", eksport_group, 43, ExportExcel_ItemClick);
    }
    protected override bool ExportToCsv(string file_name)
    {
        // Writes the grid as XLS and reports success without checking the result.
        raportView.ExportToXls(file_name);
        return true;
    }
    protected override void LoginSuccess()
    {
        base.LoginSuccess();
        // Clients are loaded only after login, because loading queries Context.DbSession.
        LoadClients();
    }
    protected override void LoadData()
    {
        base.LoadData();

        // "Wszyscy" is placed first as the all-users entry, and FilterData applies no user filter
        // when it is selected.
        List<string> users = new() { "Wszyscy" };
        users.AddRange(DataLoaders.UsersActive(Context.DbSession).Select(x => x.Name).ToList());

        userEdit.Properties.DataSource = users;
        userEdit.EditValue = "Wszyscy";

        var formy = Tools.EnumToList<PodatekDochodowy>();
        // Id -1 is the all-forms entry. FilterData adds a tax-form filter only for Id > -1, and
        // EditValue is set to -1 below.
        formy.Add(new KeyValueItem() { Id = -1, Value = "Wszystkie" });

        formaOpodatkowaniaEdit.Properties.DataSource = formy;
        formaOpodatkowaniaEdit.Properties.ForceInitialize();
        formaOpodatkowaniaEdit.EditValue = -1;
        LoginFK();
    }
    private void LoadClients()
    {
        Context.ShowWaiter(Langs.Stats.PobieranieListyKlientow, "Proszę czekać");
        try
        {
            // Each client is wrapped in a RentownoscItem and appended. The finally block closes
            // the waiter even if loading throws.
            foreach (Kontrahenci k in DataLoaders.LoadKontrahenci(Context.DbSession, true, false))
            {
                AddToSource(k);
            }
        }
        finally
        {
            Context.CloseWaiter();
        }
    }
    protected override void PrintWykres()
    {
        base.PrintWykres();
        raportGrid.PrintDialog();
    }
    private void AddToSource(Kontrahenci k)
    {
        RentownoscItem item = new();
        item.Init(k, Context.DbSession);
        rentownoscItemBindingSource.Add(item);
    }
    protected override void GenerateWykres()
    {
        LoadDataSource();
    }
    private void LoadDataSource()
    {
        if (program == null)
            return;

        // Only checked rows (checkbox multi-select) are analysed. With no checked rows, a message
        // is shown and nothing runs.
        var k_rows = raportView.GetSelectedRows();
        if (k_rows.Length == 0)
        {
            Common.UI.CommonDialogs.MessageBoxInfo(Meltalix.Lang.MainLang.select_row);
            return;
        }

        // Asks for extra confirmation only when no user value is set and every row in the binding
        // source is checked.
        if (userEdit.EditValue == null && k_rows.Length == rentownoscItemBindingSource.Count)
        {
            if (Common.UI.CommonDialogs.MessageBoxYesNo("Uwaga! Generowanie raportu dla wszystkich klientów może trwać dłużej niż zwykle. Czy chcesz kontynuować?") == DialogResult.No)
                return;
        }

        // The dialog supplies the RCP and labour-cost options. Cancelling stops before the waiter
        // appears.
        RentownoscOptDialog d = new() { Context = this.Context };
        if (d.ShowDialog() != DialogResult.OK)
            return;

        Context.ShowWaiter(Langs.Stats.TrwaGenerowanieWykresu, "Proszę czekać");

        // Row handles are turned into items before analysis. The grid is refreshed afterwards so
        // values computed into the items become visible.
        var k = k_rows.Select(q => raportView.GetRow(q) as RentownoscItem).ToList();

        try
        {
            var rw = new RentownoscWrapperV2(this.Context, statsFk_item, program);
            rw.DoAnalizeAll(k, dataOdEdit.DateTime, dataDoEdit.DateTime, d.UwzgledniajRCP, d.KosztyPracwonicze);
            raportGrid.RefreshDataSource();
            raportView.RefreshEditor(true);

            Context.CloseWaiter();
        }
        catch (Exception ex)
        {
            // The waiter is closed on both paths, so a failed analysis still releases it before
            // the error dialog.
            Context.CloseWaiter();
            CommonDialogs.MessageBoxError(ex);
        }
    }
    private void FilterData()
    {
        // Skips filtering while the loading flag is set.
        if (loading) return;

        BinaryOperator userFilter = null;
        // The user filter compares the shown text with Klient.Users.Name.
        if (!string.IsNullOrEmpty(userEdit.Text) && userEdit.EditValue.ToString() != "Wszyscy")
            userFilter = new BinaryOperator("Klient.Users.Name", userEdit.Text);

        KeyValueItem formaItem = formaOpodatkowaniaEdit.GetSelectedDataRow() as KeyValueItem;
        BinaryOperator formaFilter = null;
        if (formaItem != null && formaItem.Id > -1)
            formaFilter = new BinaryOperator("PodatekDochodowyRodzaj", formaItem.Value);

        // With neither filter, the grid filter is cleared. Otherwise the filters go into a
        // GroupOperator, whose default type is AND.
        if (userFilter == null && formaFilter == null)
            raportView.ActiveFilterCriteria = null;
        else
            raportView.ActiveFilterCriteria = new GroupOperator(userFilter, formaFilter);
    }
    /// <summary>
    /// Handles EditValueChanged for both the user and the tax-form lookup.
    /// </summary>
    private void UserEdit_EditValueChanged(object sender, EventArgs e)
    {
        FilterData();
    }

    protected virtual void CreateMenuItems()
    {
        menu_items = new List<DXMenuItem>()
        {
            new DXMenuItem(Langs.Stats.AnalizaKlienta, ClientAnalizeMenuItem_Click),
            new DXMenuItem(Langs.Stats.Szczegoly, SzczegolyMenuItem_Click)
        };
    }
    private void ClientAnalizeMenuItem_Click(object sender, EventArgs e)
    {
        RentownoscItem item = raportView.GetFocusedRow() as RentownoscItem;
        if (item == null)
            return;

        // The user is found by the displayed name. If no user's name matches, the dialog does not
        // open.
        var user = Context.DbSession.Query<Users>().FirstOrDefault(q => q.Name == userEdit.Text);
        if (user == null)
            return;

        new ClientAnalizeDialog(item, dataOdEdit.DateTime, dataDoEdit.DateTime.LastMonthDay().EndDay(), user, program, statsFk_item) { Context = this.Context }.ShowDialog();
    }
    private void SzczegolyMenuItem_Click(object sender, EventArgs e)
    {
        RentownoscItem item = raportView.GetFocusedRow() as RentownoscItem;
        if (item == null)
            return;

        new RentownoscDetailsDialog(item) { Context = this.Context }.ShowDialog();
    }
    private void RaportView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        // The menu is extended only for clicks on rows. The clicked row is focused first because
        // the menu handlers read the focused row.
        if (!e.HitInfo.InRow)
            return;

        (sender as GridView).FocusedRowHandle = e.HitInfo.RowHandle;

        if (e.Menu == null)
            return;

        for (int i = 0; i < menu_items.Count; i++)
            e.Menu.Items.Add(menu_items[i]);
    }

        /// <summary>
        /// Clearing the items keeps the next login's LoadClients from appending clients to the
        /// previous list.
        /// </summary>
        protected override void LogOut()
        {
            base.LogOut();
            rentownoscItemBindingSource.Clear();
        }
    }
