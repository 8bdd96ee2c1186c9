/*
 * Lets a user pick one of a contractor's bank accounts, enter the provider login and password, and
 * pull that account's transaction history for a date range from the EmSzmal API into a grid. The
 * user can then save the checked rows, or the focused row, as one BankImport group. The account
 * lookup's change handler sets selectedBank, and both fetching and importing depend on it, so an
 * account must be chosen first. Before any request, the fetch checks how many BankApiLog rows were
 * written in the last 30 minutes against a limit of 30. It then asks for each missing period in
 * pieces of at most 7 days. Fetched rows whose reference number already exists in the database
 * take over the stored ID.
 */
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.Lang;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using Common.Types;
using Common.UI;
using Common.UI.Dialogs;
using Common.Functions;

namespace Common.Scan.View.Dialogs
{
    public class EmSzmalImportDialog : BaseOkDialog
    {
        /// <summary>
        /// Set on each fetch from EmSzmalAPI.GetInstance, so it is null until the first fetch.
        /// </summary>
        private EmSzmalAPI api;
        /// <summary>
        /// Keyed by account Number. Both the constructor's ToDictionary and the add-account handler
        /// throw on a duplicate number.
        /// </summary>
        private readonly Dictionary<string, BankAccount> dictBanks;
        /// <summary>
        /// The account chosen in accountsEdit, or null when nothing is selected. The fetch rejects
        /// a null value before any API work.
        /// </summary>
        private BankAccount selectedBank;
        private readonly Kontrahenci kontrahent;
        /// <summary>
        /// Loaded from the session on the first add-account click and reused after that.
        /// </summary>
        private List<BankAccountProvider> providers;
        /// <summary>
        /// Holds the password in its Converters.Encrypt form, which is the form passed to
        /// GetAccountHistory.
        /// </summary>
        private string providerPassword = "";
        //na potrzeby wydajności tworzony jest słownik transakcji dla poszczególnych kont <BankAccount.ID,<OperationDatas,List<Transaction>>
        private readonly Dictionary<int, List<BankTransaction>> _dicTransaction = new Dictionary<int, List<BankTransaction>>();
        /// <summary>
        /// Per account ID, maps each fetched date range to its transactions. GetCacheTransaction
        /// reads it to decide which ranges still need an API call.
        /// </summary>
        private readonly Dictionary<int, Dictionary<DateRange, List<BankTransaction>>> _dicPeriot = new Dictionary<int, Dictionary<DateRange, List<BankTransaction>>>();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Common.Types.DataOdDoControl dataOdDoControl1;
        private DevExpress.XtraEditors.TextEdit passEdit;
        private DevExpress.XtraEditors.TextEdit loginEdit;
        private DevExpress.XtraEditors.SimpleButton getTransactionButton;
        private DevExpress.XtraLayout.LayoutControlItem loginControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem nrKontaControlItem;
        private DevExpress.XtraLayout.LayoutControlItem passwordControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.BindingSource transactionBindingSource;
        private Common.Types.CustomGridControl transactionGridControl1;
        private Common.Types.CustomGridView transactionGridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton importButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colOperationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBookingDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp;
        private DevExpress.XtraGrid.Columns.GridColumn colPartnerName;
        private DevExpress.XtraGrid.Columns.GridColumn colPartnerAccountNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colRefNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colSaved;
        private DevExpress.XtraEditors.LookUpEdit accountsEdit;
        private System.Windows.Forms.BindingSource bankAccountBindingSource;
        private DevExpress.XtraLayout.SimpleLabelItem countApiSendLabel;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.SimpleLabelItem lastGetLabel1;
        private DevExpress.XtraLayout.SimpleLabelItem countApiLabel1;
        private DevExpress.XtraLayout.SimpleLabelItem statusLabelItem;
        private DevExpress.XtraEditors.SimpleButton importToFkButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

        /// <summary>
        /// The bank list must have unique Number values, or ToDictionary throws before the form is
        /// built.
        /// </summary>
        public EmSzmalImportDialog(Kontrahenci kontrahent, List<BankAccount> bankAccounts, ContextApp context)
        {
            Context = context;
            this.kontrahent = kontrahent;
            dictBanks = bankAccounts.ToDictionary(x => x.Number, x => x);

            // Must run before the binding source, the date control and the status labels are
            // touched, because it creates them.
            InitializeComponent();
            bankAccountBindingSource.DataSource = bankAccounts;

            // The default range is the last 7 calendar days including today, from today minus 6 to
            // today, both at midnight.
            dataOdDoControl1.ZakresDat = new DateRange(DateTime.Now.AddDays(-6).Date, DateTime.Now.Date);
            // Fills the last-request and 30-minute-count labels as soon as the dialog opens.
            SetStatus();
        }

        #region EVENTS
        /// <summary>
        /// Runs the fetch in a fixed order: guard, rate-limit check, chunked API calls, grid
        /// binding, then a LastGetTransaction timestamp. Any exception on the way is shown in one
        /// error box and skips the later steps, including the timestamp.
        /// </summary>
        private void GetTransactionButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (selectedBank == null)
                {
                    throw new Exception(MainLang.NoSelectAccount);
                }

                // If the API object carries a message, it is shown as information and the fetch
                // continues.
                api = EmSzmalAPI.GetInstance(Context.DbSession);
                if (api.IsMessage)
                {
                    CommonDialogs.MessageBoxInfo(api.Message);
                }

                // The login is written onto the in-memory account entity. It is persisted only if
                // that entity is later saved.
                selectedBank.ProviderLogin = loginEdit.Text;
                providerPassword = Converters.Encrypt(passEdit.Text);

                statusLabelItem.Text = MainLang.GetingTransaction;

                List<BankTransaction> trancakcjeCache = new List<BankTransaction>();

                // Maps RefNumber to the database ID for rows already stored for this account in
                // the range. A duplicate RefNumber among them makes ToDictionary throw into the
                // catch below.
                var dictTransaction =
                    GetExistTransaction(dataOdDoControl1.ZakresDat).ToDictionary(x => x.RefNumber, x => x.ID);





                // Returns the transactions already held for the range and, through listToGet, the
                // ranges that still need API calls.
                trancakcjeCache.AddRange(GetCacheTransaction(dataOdDoControl1.ZakresDat, out var listToGet));
                //get status to get transaction
                GetStatus(listToGet);

                // Declared outside the loops, so once a second-auth thread has been started, later
                // pieces call Abort on the same reference.
                Thread threadAuth = null;
                foreach (var _zakres in listToGet)
                {
                    // Working copy of the period. The loop below narrows and advances it, while
                    // _zakres keeps the period's real end.
                    DateRange zakres = new DateRange(_zakres.Start, _zakres.End);
                    bool more;
                    // Each pass sends one request for at most a 7-day piece. If the piece is
                    // longer than 7 days, it is cut to Start..Start+7. The loop repeats while
                    // part of the period is still left to fetch.
                    do
                    {
                        if (zakres.Days > 7)
                        {
                            zakres = new DateRange(zakres.Start, zakres.Start.AddDays(7));
                        }

                        // An authentication method other than empty or "BRAK" starts GetSecondAuth
                        // on a separate thread while GetAccountHistory blocks this one.
                        if (!string.IsNullOrEmpty(selectedBank.MethodeAuth) && !selectedBank.MethodeAuth.Equals("BRAK"))
                        {
                            threadAuth = new Thread(GetSecondAuth);
                            threadAuth.Start();
                        }

                        var actions = api.GetAccountHistory(selectedBank, providerPassword, zakres);
                        // Stops the waiter thread once the history call has returned, whether or
                        // not it has already shown its dialog.
                        threadAuth?.Abort();
                        // Refreshes the status labels after each request, so the 30-minute count
                        // shown stays current during a long fetch.
                        SetStatus();

                        for (var i = 0; i < actions.Count; i++)
                        {
                            var transaction = actions[i];
                            var t = new BankTransaction
                            {
                                Account = selectedBank,
                                OperationDate = transaction.TransactionOperationDate,
                                BookingDate = transaction.TransactionBookingDate,
                                Amount = transaction.TransactionAmount,
                                Balance = transaction.TransactionBalance,
                                Typ = transaction.TransactionType,
                                PartnerName = transaction.TransactionPartnerName,
                                PartnerAccountNo = transaction.TransactionPartnerAccountNo,
                                Description = transaction.TransactionPaymentDetails,
                                Note = "",
                                RefNumber = transaction.TransactionRefNumber
                            };

                            // A matching reference number gives the new object the stored row's
                            // ID, which links it to the existing database row.
                            if (dictTransaction.TryGetValue(t.RefNumber, out var id))
                            {
                                t.ID = id;
                            }


                            trancakcjeCache.Add(t);
                        }
                        // Example: a period from day 1 to day 20 is fetched as day 1 to day 8,
                        // then day 9 to day 16, then day 17 to day 20. Each new piece starts one
                        // day after the previous End, and the loop stops once End reaches the
                        // period's end.
                        more = zakres.End < _zakres.End;
                        if (more)
                        {
                            zakres = new DateRange(zakres.End.AddDays(1), _zakres.End);
                        }

                    } while (more);

                    // Passes the whole accumulating list, so this period's entry also holds
                    // transactions fetched for earlier periods in this click.
                    AddToDictionary(_zakres, trancakcjeCache);

                }

                statusLabelItem.Text = MainLang.FinishGet;
                // The grid shows the cached rows and the freshly fetched rows together in one
                // list.
                transactionBindingSource.DataSource = trancakcjeCache;

                // Stamps LastGetTransaction on the account loaded fresh from the session, inside
                // its own transaction. This step is reached only after every request has
                // succeeded.
                using (ITransaction ctx = Context.DbSession.BeginTransaction())
                {
                    var select = Context.DbSession.Query<BankAccount>().First(x => x.ID == selectedBank.ID);
                    select.LastGetTransaction = DateTime.Now;
                    Context.DbSession.Save(select);

                    ctx.Commit();
                }
            }
            catch (Exception exception)
            {

                CommonDialogs.MessageBoxError(exception);

            }
        }
        /// <summary>
        /// Zapisanie transakcji do cachu
        /// </summary>
        /// <param name="zakres">Zakres czasowy</param>
        /// <param name="bankTransakcje">Transakcje</param>
        private void AddToDictionary(DateRange zakres, List<BankTransaction> bankTransakcje)
        {
            //na potrzeby wydajności tworzony jest słownik transakcji dla poszczególnych kont <BankAccount.ID,List<Transaction>>
            if (_dicTransaction.ContainsKey(selectedBank.ID))
                _dicTransaction[selectedBank.ID] = bankTransakcje;
            else
                _dicTransaction.Add(selectedBank.ID, bankTransakcje);
            // Creates an empty period map for the account on first use and registers it in
            // _dicPeriot.
            if (!_dicPeriot.TryGetValue(selectedBank.ID, out var dicPeriod))
            {
                dicPeriod =
                    new Dictionary<DateRange, List<BankTransaction>>();
                _dicPeriot.Add(selectedBank.ID, dicPeriod);
            }

            // Builds a merged view of the periods in tempDict. A stored range that ends at most
            // one day before the new start is stretched to the new end. A stored range that begins
            // on or before the new end is stretched back to the new start. The new transactions
            // are appended to the list of every stretched range. Ranges that match neither test
            // are copied unchanged.
            var tempDict = new Dictionary<DateRange, List<BankTransaction>>();
            bool add = false;
            foreach (var keyValueTransaction in dicPeriod)
            {
                if (keyValueTransaction.Key.End.AddDays(1) >= zakres.Start)
                {
                    var Zakres = new DateRange(keyValueTransaction.Key.Start, zakres.End);
                    var trans = keyValueTransaction.Value;
                    trans.AddRange(bankTransakcje);
                    tempDict.Add(Zakres, trans);
                    add = true;
                }
                else if (zakres.End >= keyValueTransaction.Key.Start)
                {
                    var Zakres = new DateRange(zakres.Start, keyValueTransaction.Key.End);
                    var trans = keyValueTransaction.Value;
                    trans.AddRange(bankTransakcje);
                    tempDict.Add(Zakres, trans);
                    add = true;
                }
                else
                {
                    tempDict.Add(keyValueTransaction.Key, keyValueTransaction.Value);
                }
            }

            // When no stored range was stretched, the new range goes into tempDict as its own
            // entry.
            if (!add)
                tempDict.Add(zakres, bankTransakcje);
        }
        /// <summary>
        /// Runs on the worker thread from the fetch. It shows a waiter, waits 8 seconds, then opens
        /// the second-authentication dialog. The finally block closes the waiter even when the
        /// thread is aborted.
        /// </summary>
        private void GetSecondAuth()
        {
            try
            {
                Context.ShowWaiter(MainLang.GetAuthData, "Proszę czekać", null);
                Thread.Sleep(8000);
                new EmSzmalSecondAuthentication(Context.DbSession).ShowDialog();
            }
            finally
            {
                Context.CloseWaiter();
            }
        }

        /// <summary>
        /// Selects this account's stored transactions whose booking date falls within the range,
        /// both ends included.
        /// </summary>
        private List<BankTransaction> GetExistTransaction(DateRange zakresDat)
        {
            var exist = Context.DbSession.Query<BankTransaction>()
                .Where(x => x.Account == selectedBank && x.BookingDate >= zakresDat.Start && x.BookingDate <= zakresDat.End);
            if (exist == null)
            {
                return null;
            }

            return exist.ToList();
        }

        /// <summary>
        /// Creates one BankImport for the range shown in the date control. NrWyciagu is the start
        /// day and month, a dash, then the end day, month and year. Checked rows take precedence.
        /// The focused row is used only when nothing is checked. Nothing is saved when neither
        /// exists.
        /// </summary>
        private void ImportButton_Click(object sender, EventArgs e)
        {
            var importGroup = new BankImport
            {
                Account = selectedBank,
                CreatedOn = DateTime.Now,
                PeriodFrom = dataOdDoControl1.ZakresDat.Start,
                PeriodTo = dataOdDoControl1.ZakresDat.End,
                NrWyciagu = $"{dataOdDoControl1.ZakresDat.Start:ddMM}-{dataOdDoControl1.ZakresDat.End:ddMM/yyyy}",
                Transakcje = new List<BankTransaction>()
            };

            if (transactionGridView1.SelectedRowsCount > 0)
            {
                foreach (var t in transactionGridView1.GetSelectedRows())
                {
                    var transakcja = transactionGridView1.GetRow(t) as BankTransaction;
                    // Each row points back to the group, and the group lists the row, so both
                    // sides of the link are set before Save.
                    transakcja.GroupImport = importGroup;

                    importGroup.Transakcje.Add(transakcja);
                }
            }
            else if (transactionGridView1.FocusedRowHandle > -1)
            {
                var transakcja = transactionGridView1.GetFocusedRow() as BankTransaction;
                transakcja.GroupImport = importGroup;

                importGroup.Transakcje.Add(transakcja);
            }

            if (importGroup.Transakcje.Count > 0)
            {
                Context.DbSession.Save(importGroup);

            }

            // Redraws the grid so that row styles based on Saved are evaluated again.
            transactionGridView1.RefreshData();
        }

        #endregion
        #region comboBox

        /// <summary>
        /// This button is hidden in the layout. When it is clicked, it runs the same import as
        /// importButton.
        /// </summary>
        private void ImportToFkButton_Click(object sender, EventArgs e)
        {
            importButton.PerformClick();
        }
        /// <summary>
        /// Button Tags "AddAccount" and "Edit" are set on the lookup's extra buttons in
        /// InitializeComponent. The Combo button has no Tag and returns at once.
        /// </summary>
        private void AccountsComboBoxEdit_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag == null)
            {
                return;
            }
            if (e.Button.Tag.ToString() == "AddAccount")
            {
                if (providers == null)
                    providers = Context.DbSession.Query<BankAccountProvider>().ToList();

                var frm = new AddBankAccountDialog(providers);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        var bankAccount = frm.BankAccount;
                        bankAccount.Kontrahent = kontrahent;
                        // The new account is tied to this dialog's contractor and saved before it
                        // is added to the local map and the lookup list.
                        Context.DbSession.Save(bankAccount);

                        // A number already in dictBanks makes Add throw after Save has run. The
                        // exception is shown in the "Błąd dodawania konta" box.
                        dictBanks.Add(bankAccount.Number, bankAccount);
                        bankAccountBindingSource.Add(bankAccount);

                    }
                    catch (Exception ex)
                    {
                        CommonDialogs.MessageBoxError(ex, "Błąd dodawania konta");
                    }
                }
            }
            else if(e.Button.Tag.ToString() == "Edit")
            {
                // Opens account configuration modally. The lookup list is not reloaded afterwards.
                var frm = new ConfigAccountsDialog(Context);
                frm.ShowDialog();

            }
        }

        /// <summary>
        /// Wired to EditValueChanged. It loads the chosen account's stored login and decrypted
        /// password into the boxes, or empty values when the selection is cleared.
        /// </summary>
        private void AccountsComboBoxEdit_SelectedValueChanged(object sender, EventArgs e)
        {
            selectedBank = accountsEdit.GetSelectedDataRow() as BankAccount;

            loginEdit.Text = selectedBank?.ProviderLogin;
            passEdit.Text = selectedBank == null ? "" : Common.Functions.Converters.Decrypt(selectedBank.ProviderPassword);

            // Empties the grid, so rows from the previous account cannot be imported under the new
            // one.
            transactionBindingSource.DataSource = new List<BankTransaction>();
        }
        #endregion
        #region metody

        /// <summary>
        /// Without any stored period for the account, the whole request becomes the one range to
        /// fetch and no transactions are returned. A stored period that covers the whole request
        /// returns its rows filtered by booking date, with periodList left empty, so no API call is
        /// made.
        /// </summary>
        private List<BankTransaction> GetCacheTransaction(DateRange zakresDat, out List<DateRange> periodList)
        {

            periodList = new List<DateRange>();
            if (!_dicPeriot.TryGetValue(selectedBank.ID, out var dicPeriot))
            {
                dicPeriot = new Dictionary<DateRange, List<BankTransaction>>();
            }
            var listTransakcji = new List<BankTransaction>();
            if (dicPeriot.Count == 0)
            {
                periodList.Add(zakresDat);
                return listTransakcji;
            }

            foreach (var keyValuePair in dicPeriot)
            {
                if (keyValuePair.Key.Start <= zakresDat.Start)
                {
                    if (keyValuePair.Key.End >= zakresDat.End)
                    {
                        listTransakcji = keyValuePair.Value.Where(x =>
                            x.BookingDate >= zakresDat.Start && x.BookingDate <= zakresDat.End).ToList();
                        return listTransakcji;
                    }
                }
            }

            // When cached rows exist, only the gap before the earliest booking date and the gap
            // after the latest booking date are queued. Each gap includes the boundary date.
            if (listTransakcji.Count > 0)
            {
                var fristtransaction = listTransakcji.Min(x => x.BookingDate);

                var lastlTransactionDate = listTransakcji.Max(x => x.BookingDate);

                if (zakresDat.Start < fristtransaction)
                {
                    var zakresStart = new DateRange(zakresDat.Start, fristtransaction);
                    periodList.Add(zakresStart);
                }

                if (zakresDat.End > lastlTransactionDate)
                {
                    var zakresEnd = new DateRange(lastlTransactionDate, zakresDat.End);
                    periodList.Add(zakresEnd);
                }
            }
            else
            {
                // No stored period covered the whole request, so the full range is queued.
                periodList.Add(zakresDat);
            }
            return listTransakcji;
        }
        private void SetStatus()
        {
            // Shows "brak" when no API log row exists.
            lastGetLabel1.Text = GetLastRequestApi() ?? "brak";
            countApiLabel1.Text = $"{GetCountRequestApi()}";

        }
        private string GetLastRequestApi()
        {
            // Loads every BankApiLog row and takes the last element in the order the query returns
            // them.
            var last = Context.DbSession.Query<BankApiLog>().ToList().LastOrDefault();
            if (last == null)
            {
                return null;
            }
            return last.CreatedOn.ToString();
        }
        /// <summary>
        /// Counts log rows with a non-null AccountNumber created in the last 30 minutes. This count
        /// is the one both the label and the limit check use.
        /// </summary>
        private int GetCountRequestApi()
        {
            var time = DateTime.Now.AddMinutes(-30);
            var logApi = Context.DbSession.Query<BankApiLog>().Where(x => x.AccountNumber != null && x.CreatedOn > time)
                .Count();
            return logApi;
        }
        /// <summary>
        /// Throws before any request when 30 or more calls are already logged. Each period
        /// otherwise adds Days / 7 in integer division: a period whose Days is 20 adds 2, and one
        /// whose Days is 6 adds 0. With 29 logged and 2 needed, 31 exceeds 30 and the message
        /// reports 1 allowed against 2 needed.
        /// </summary>
        private void GetStatus(List<DateRange> periodList)
        {
            var requestCount = GetCountRequestApi();

            if (requestCount >= 30)
            {
                throw new Exception("Przeroczono limit pobrań na 30 minut ");
            }

            int countGet = 0;

            foreach (var period in periodList)
            {
                var ileDni = period.Days;
                countGet += ileDni / 7;
            }

            if ((countGet + requestCount) > 30)
            {
                throw new Exception(
                    $"Zapytanie przekroczy limit pobrań na 30 minut.\nIlość możliwych zapytań API:{30 - requestCount}\nLiczba potrzebnych zapytań API:{countGet}");
            }
        }
        #endregion

        #region EVENTS

        /// <summary>
        /// Saved rows get a white to DodgerBlue background. HighPriority is set for every data row,
        /// so this style overrides others. Negative handles, such as group and filter rows, are
        /// skipped. The Saved cell is cast straight to bool.
        /// </summary>
        private void TransakcjeView_RowStyle(object sender, RowStyleEventArgs e)
        {

            if (e.RowHandle >= 0)
            {
                var view = sender as GridView;
                if ((bool)view.GetRowCellValue(e.RowHandle, view.Columns["Saved"]))
                {
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.BackColor2 = Color.DodgerBlue;
                }

                e.HighPriority = true;
            }
        }


        /// <summary>
        /// Amount and Balance cells turn green above zero and red below zero. A zero value keeps
        /// the default color. Both values are cast straight to decimal.
        /// </summary>
        private void TransactionGridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                var view = sender as GridView;
                if (e.Column.FieldName == "Amount")
                {
                    var valAmount = (decimal)view.GetRowCellValue(e.RowHandle, view.Columns["Amount"]);
                    if (valAmount > 0)
                    {
                        e.Appearance.ForeColor = Color.Green;
                    }
                    if (valAmount < 0)
                    {
                        e.Appearance.ForeColor = Color.Red;
                    }
                }

                if (e.Column.FieldName == "Balance")
                {
                    var valBalance = (decimal)view.GetRowCellValue(e.RowHandle, view.Columns["Balance"]);
                    if (valBalance > 0)
                    {
                        e.Appearance.ForeColor = Color.Green;
                    }
                    if (valBalance < 0)
                    {
                        e.Appearance.ForeColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// DialogResult becomes OK only if the base handler does not throw. Otherwise the error is
        /// shown and the dialog stays open.
        /// </summary>
        protected override void OnOkClick()
        {
            try
            {
                base.OnOkClick();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {

                CommonDialogs.MessageBoxError(ex);
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer container, which owns both binding sources, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and the grid, and wires the handlers used above: the button clicks,
        /// the lookup's ButtonClick and EditValueChanged, and the grid's RowStyle and RowCellStyle.
        /// It also sets the Tags "AddAccount" and "Edit" that the button handler compares against,
        /// and hides the FK import item.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmSzmalImportDialog));
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            transactionGridControl1 = new Common.Types.CustomGridControl();
            transactionBindingSource = new System.Windows.Forms.BindingSource(components);
            transactionGridView1 = new Common.Types.CustomGridView();
            colOperationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colBookingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            colTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            colPartnerName = new DevExpress.XtraGrid.Columns.GridColumn();
            colPartnerAccountNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            colRefNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colSaved = new DevExpress.XtraGrid.Columns.GridColumn();
            dataOdDoControl1 = new Common.Types.DataOdDoControl();
            passEdit = new DevExpress.XtraEditors.TextEdit();
            loginEdit = new DevExpress.XtraEditors.TextEdit();
            getTransactionButton = new DevExpress.XtraEditors.SimpleButton();
            importButton = new DevExpress.XtraEditors.SimpleButton();
            accountsEdit = new DevExpress.XtraEditors.LookUpEdit();
            bankAccountBindingSource = new System.Windows.Forms.BindingSource(components);
            importToFkButton = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            nrKontaControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            passwordControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            loginControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            lastGetLabel1 = new DevExpress.XtraLayout.SimpleLabelItem();
            countApiLabel1 = new DevExpress.XtraLayout.SimpleLabelItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            statusLabelItem = new DevExpress.XtraLayout.SimpleLabelItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            countApiSendLabel = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_ErrorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)transactionGridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)transactionBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)transactionGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)passEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)loginEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)accountsEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bankAccountBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nrKontaControlItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)passwordControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)loginControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lastGetLabel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)countApiLabel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)statusLabelItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)countApiSendLabel).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(layoutControl2);
            mainPanel.Size = new System.Drawing.Size(1042, 617);
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ribbonControl1.OptionsMenuMinWidth = 371;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new System.Drawing.Size(1064, 76);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(transactionGridControl1);
            layoutControl2.Controls.Add(dataOdDoControl1);
            layoutControl2.Controls.Add(passEdit);
            layoutControl2.Controls.Add(loginEdit);
            layoutControl2.Controls.Add(getTransactionButton);
            layoutControl2.Controls.Add(importButton);
            layoutControl2.Controls.Add(accountsEdit);
            layoutControl2.Controls.Add(importToFkButton);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1206, 178, 659, 545);
            layoutControl2.Root = Root;
            layoutControl2.Size = new System.Drawing.Size(1042, 617);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // transactionGridControl1
            // 
            transactionGridControl1.DataSource = transactionBindingSource;
            transactionGridControl1.Font = new System.Drawing.Font("Ubuntu", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            transactionGridControl1.Location = new System.Drawing.Point(10, 100);
            transactionGridControl1.MainView = transactionGridView1;
            transactionGridControl1.MenuManager = ribbonControl1;
            transactionGridControl1.Name = "transactionGridControl1";
            transactionGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemMemoEdit1});
            transactionGridControl1.Size = new System.Drawing.Size(1022, 473);
            transactionGridControl1.TabIndex = 9;
            transactionGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            transactionGridView1});
            // 
            // transactionBindingSource
            // 
            transactionBindingSource.DataSource = typeof(Meltalix.DB.Model.BankTransaction);
            // 
            // transactionGridView1
            // 
            transactionGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colOperationDate,
            colBookingDate,
            colAmount,
            colBalance,
            colTyp,
            colPartnerName,
            colPartnerAccountNo,
            colDescription,
            colNote,
            colRefNumber,
            colSaved});
            transactionGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            transactionGridView1.GridControl = transactionGridControl1;
            transactionGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", colBookingDate, "")});
            transactionGridView1.IndicatorWidth = 45;
            transactionGridView1.Name = "transactionGridView1";
            transactionGridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 20;
            transactionGridView1.OptionsSelection.MultiSelect = true;
            transactionGridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            transactionGridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            transactionGridView1.OptionsView.RowAutoHeight = true;
            transactionGridView1.OptionsView.ShowAutoFilterRow = true;
            transactionGridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            transactionGridView1.OptionsView.ShowGroupPanel = false;
            transactionGridView1.ShowFindRow = true;
            transactionGridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(TransactionGridView1_RowCellStyle);
            transactionGridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(TransakcjeView_RowStyle);
            // 
            // colOperationDate
            // 
            colOperationDate.AppearanceCell.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            colOperationDate.AppearanceCell.Options.UseFont = true;
            colOperationDate.Caption = "Data operacji";
            colOperationDate.FieldName = "OperationDate";
            colOperationDate.Name = "colOperationDate";
            colOperationDate.Visible = true;
            colOperationDate.VisibleIndex = 1;
            // 
            // colBookingDate
            // 
            colBookingDate.AppearanceCell.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            colBookingDate.AppearanceCell.Options.UseFont = true;
            colBookingDate.Caption = "Data księg.";
            colBookingDate.FieldName = "BookingDate";
            colBookingDate.Name = "colBookingDate";
            colBookingDate.Visible = true;
            colBookingDate.VisibleIndex = 2;
            // 
            // colAmount
            // 
            colAmount.AppearanceCell.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            colAmount.AppearanceCell.Options.UseFont = true;
            colAmount.Caption = "Kwota";
            colAmount.FieldName = "Amount";
            colAmount.Name = "colAmount";
            colAmount.Visible = true;
            colAmount.VisibleIndex = 3;
            colAmount.Width = 64;
            // 
            // colBalance
            // 
            colBalance.AppearanceCell.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            colBalance.AppearanceCell.Options.UseFont = true;
            colBalance.Caption = "Saldo po";
            colBalance.FieldName = "Balance";
            colBalance.Name = "colBalance";
            colBalance.Visible = true;
            colBalance.VisibleIndex = 4;
            colBalance.Width = 48;
            // 
            // colTyp
            // 
            colTyp.AppearanceCell.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            colTyp.AppearanceCell.Options.UseFont = true;
            colTyp.Caption = "Typ operacji";
            colTyp.FieldName = "Typ";
            colTyp.Name = "colTyp";
            colTyp.Visible = true;
            colTyp.VisibleIndex = 5;
            colTyp.Width = 77;
            // 
            // colPartnerName
            // 
            colPartnerName.AppearanceCell.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            colPartnerName.AppearanceCell.Options.UseFont = true;
            colPartnerName.Caption = "Nadawca/Odbiorca";
            colPartnerName.FieldName = "PartnerName";
            colPartnerName.Name = "colPartnerName";
            colPartnerName.Visible = true;
            colPartnerName.VisibleIndex = 6;
            colPartnerName.Width = 80;
            // 
            // colPartnerAccountNo
            // 
            colPartnerAccountNo.AppearanceCell.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            colPartnerAccountNo.AppearanceCell.Options.UseFont = true;
            colPartnerAccountNo.Caption = "Nr. rachunku";
            colPartnerAccountNo.FieldName = "PartnerAccountNo";
            colPartnerAccountNo.Name = "colPartnerAccountNo";
            colPartnerAccountNo.Visible = true;
            colPartnerAccountNo.VisibleIndex = 7;
            colPartnerAccountNo.Width = 115;
            // 
            // colDescription
            // 
            colDescription.AppearanceCell.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            colDescription.AppearanceCell.Options.UseFont = true;
            colDescription.Caption = "Opis operacji";
            colDescription.FieldName = "Description";
            colDescription.Name = "colDescription";
            colDescription.Visible = true;
            colDescription.VisibleIndex = 8;
            colDescription.Width = 68;
            // 
            // colNote
            // 
            colNote.AppearanceCell.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            colNote.AppearanceCell.Options.UseFont = true;
            colNote.Caption = "Notatka";
            colNote.ColumnEdit = repositoryItemMemoEdit1;
            colNote.FieldName = "Note";
            colNote.Name = "colNote";
            colNote.Visible = true;
            colNote.VisibleIndex = 9;
            colNote.Width = 96;
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colRefNumber
            // 
            colRefNumber.AppearanceCell.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            colRefNumber.AppearanceCell.Options.UseFont = true;
            colRefNumber.Caption = "Nr. ref";
            colRefNumber.FieldName = "RefNumber";
            colRefNumber.Name = "colRefNumber";
            colRefNumber.Visible = true;
            colRefNumber.VisibleIndex = 10;
            colRefNumber.Width = 84;
            // 
            // colSaved
            // 
            colSaved.AppearanceCell.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            colSaved.AppearanceCell.Options.UseFont = true;
            colSaved.Caption = "Zapisana";
            colSaved.FieldName = "Saved";
            colSaved.Name = "colSaved";
            colSaved.Visible = true;
            colSaved.VisibleIndex = 11;
            colSaved.Width = 49;
            // 
            // dataOdDoControl1
            // 
            dataOdDoControl1.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataOdDoControl1.Appearance.Options.UseFont = true;
            dataOdDoControl1.DataDo = new System.DateTime(0L);
            dataOdDoControl1.DataDo2 = new System.DateTime(0L);
            dataOdDoControl1.DataOd = new System.DateTime(0L);
            dataOdDoControl1.Location = new System.Drawing.Point(10, 50);
            dataOdDoControl1.Margin = new System.Windows.Forms.Padding(4);
            dataOdDoControl1.Name = "dataOdDoControl1";
            dataOdDoControl1.ReadOnly = false;
            dataOdDoControl1.Size = new System.Drawing.Size(452, 44);
            dataOdDoControl1.TabIndex = 4;
            // 
            // passEdit
            // 
            passEdit.Location = new System.Drawing.Point(736, 10);
            passEdit.MenuManager = ribbonControl1;
            passEdit.Name = "passEdit";
            passEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            passEdit.Properties.Appearance.Options.UseFont = true;
            passEdit.Properties.Mask.EditMask = "*";
            passEdit.Properties.PasswordChar = '*';
            passEdit.Size = new System.Drawing.Size(107, 34);
            passEdit.StyleController = layoutControl2;
            passEdit.TabIndex = 6;
            // 
            // loginEdit
            // 
            loginEdit.Location = new System.Drawing.Point(570, 10);
            loginEdit.MenuManager = ribbonControl1;
            loginEdit.Name = "loginEdit";
            loginEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            loginEdit.Properties.Appearance.Options.UseFont = true;
            loginEdit.Size = new System.Drawing.Size(111, 34);
            loginEdit.StyleController = layoutControl2;
            loginEdit.TabIndex = 7;
            // 
            // getTransactionButton
            // 
            getTransactionButton.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            getTransactionButton.Appearance.Options.UseFont = true;
            getTransactionButton.Location = new System.Drawing.Point(849, 10);
            getTransactionButton.Name = "getTransactionButton";
            getTransactionButton.Size = new System.Drawing.Size(183, 28);
            getTransactionButton.StyleController = layoutControl2;
            getTransactionButton.TabIndex = 8;
            getTransactionButton.Text = "Pobierz dane z banku";
            getTransactionButton.Click += new System.EventHandler(GetTransactionButton_Click);
            // 
            // importButton
            // 
            importButton.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            importButton.Appearance.Options.UseFont = true;
            importButton.Location = new System.Drawing.Point(891, 579);
            importButton.Name = "importButton";
            importButton.Size = new System.Drawing.Size(141, 28);
            importButton.StyleController = layoutControl2;
            importButton.TabIndex = 10;
            importButton.Text = "Pobierz do Meltalix";
            importButton.Click += new System.EventHandler(ImportButton_Click);
            // 
            // accountsEdit
            // 
            accountsEdit.Location = new System.Drawing.Point(78, 10);
            accountsEdit.MenuManager = ribbonControl1;
            accountsEdit.Name = "accountsEdit";
            accountsEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            accountsEdit.Properties.Appearance.Options.UseFont = true;
            accountsEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "AddAccount", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Edytuj dodane konta", "Edit", null, DevExpress.Utils.ToolTipAnchor.Default)});
            accountsEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Number", "Numer", 120, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nazwa", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bank", "Bank", 50, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Currency", "Waluta", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            accountsEdit.Properties.DataSource = bankAccountBindingSource;
            accountsEdit.Properties.DisplayMember = "Number";
            accountsEdit.Properties.NullText = "";
            accountsEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            accountsEdit.Properties.PopupSizeable = false;
            accountsEdit.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            accountsEdit.Properties.ValueMember = "Number";
            accountsEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(AccountsComboBoxEdit_Properties_ButtonClick);
            accountsEdit.Size = new System.Drawing.Size(371, 34);
            accountsEdit.StyleController = layoutControl2;
            accountsEdit.TabIndex = 5;
            accountsEdit.EditValueChanged += new System.EventHandler(AccountsComboBoxEdit_SelectedValueChanged);
            // 
            // bankAccountBindingSource
            // 
            bankAccountBindingSource.DataSource = typeof(Meltalix.DB.Model.BankAccount);
            // 
            // importToFkButton
            // 
            importToFkButton.Appearance.Font = new System.Drawing.Font("Nunito", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            importToFkButton.Appearance.Options.UseFont = true;
            importToFkButton.Location = new System.Drawing.Point(750, 579);
            importToFkButton.Name = "importToFkButton";
            importToFkButton.Size = new System.Drawing.Size(135, 28);
            importToFkButton.StyleController = layoutControl2;
            importToFkButton.TabIndex = 11;
            importToFkButton.Text = "Pobierdz do FK";
            importToFkButton.Visible = false;
            importToFkButton.Click += new System.EventHandler(ImportToFkButton_Click);
            // 
            // Root
            // 
            Root.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            Root.AppearanceItemCaption.Options.UseFont = true;
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            nrKontaControlItem,
            passwordControlItem3,
            layoutControlItem5,
            loginControlItem4,
            layoutControlItem1,
            layoutControlItem2,
            layoutControlItem3,
            emptySpaceItem3,
            simpleLabelItem5,
            simpleLabelItem3,
            emptySpaceItem4,
            lastGetLabel1,
            countApiLabel1,
            emptySpaceItem2,
            statusLabelItem,
            layoutControlItem4});
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            Root.Size = new System.Drawing.Size(1042, 617);
            Root.TextVisible = false;
            // 
            // nrKontaControlItem
            // 
            nrKontaControlItem.Control = accountsEdit;
            nrKontaControlItem.Location = new System.Drawing.Point(0, 0);
            nrKontaControlItem.Name = "nrKontaControlItem";
            nrKontaControlItem.Size = new System.Drawing.Size(445, 40);
            nrKontaControlItem.Text = "Nr konta:";
            nrKontaControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            nrKontaControlItem.TextSize = new System.Drawing.Size(63, 20);
            nrKontaControlItem.TextToControlDistance = 5;
            // 
            // passwordControlItem3
            // 
            passwordControlItem3.Control = passEdit;
            passwordControlItem3.Location = new System.Drawing.Point(677, 0);
            passwordControlItem3.Name = "passwordControlItem3";
            passwordControlItem3.Size = new System.Drawing.Size(162, 40);
            passwordControlItem3.Text = "Haslo:";
            passwordControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            passwordControlItem3.TextSize = new System.Drawing.Size(44, 20);
            passwordControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = getTransactionButton;
            layoutControlItem5.Location = new System.Drawing.Point(839, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(189, 40);
            layoutControlItem5.Text = "Pobierz";
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // loginControlItem4
            // 
            loginControlItem4.Control = loginEdit;
            loginControlItem4.CustomizationFormText = "Login do banku:";
            loginControlItem4.Location = new System.Drawing.Point(445, 0);
            loginControlItem4.Name = "loginControlItem4";
            loginControlItem4.Size = new System.Drawing.Size(232, 40);
            loginControlItem4.Text = "Login do banku:";
            loginControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            loginControlItem4.TextSize = new System.Drawing.Size(110, 20);
            loginControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = dataOdDoControl1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 40);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(458, 50);
            layoutControlItem1.Text = "Zakres";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = transactionGridControl1;
            layoutControlItem2.Location = new System.Drawing.Point(0, 90);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1028, 479);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = importButton;
            layoutControlItem3.CustomizationFormText = "DoMeltalixLayoutControlItem";
            layoutControlItem3.Location = new System.Drawing.Point(881, 569);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(147, 34);
            layoutControlItem3.Text = "DoMeltalixLayoutControlItem";
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 569);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(740, 34);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem5
            // 
            simpleLabelItem5.AllowHotTrack = false;
            simpleLabelItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            simpleLabelItem5.AppearanceItemCaption.Options.UseFont = true;
            simpleLabelItem5.Location = new System.Drawing.Point(458, 40);
            simpleLabelItem5.Name = "simpleLabelItem5";
            simpleLabelItem5.Size = new System.Drawing.Size(200, 23);
            simpleLabelItem5.Text = "Ostatnie pobranie z API:";
            simpleLabelItem5.TextSize = new System.Drawing.Size(185, 17);
            // 
            // simpleLabelItem3
            // 
            simpleLabelItem3.AllowHotTrack = false;
            simpleLabelItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 8.999999F, System.Drawing.FontStyle.Bold);
            simpleLabelItem3.AppearanceItemCaption.Options.UseFont = true;
            simpleLabelItem3.Location = new System.Drawing.Point(458, 63);
            simpleLabelItem3.Name = "simpleLabelItem3";
            simpleLabelItem3.Size = new System.Drawing.Size(200, 27);
            simpleLabelItem3.Text = "Ilość zapytań w ciągu ost. 30 min.:";
            simpleLabelItem3.TextSize = new System.Drawing.Size(185, 17);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(1016, 40);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(12, 50);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lastGetLabel1
            // 
            lastGetLabel1.AllowHotTrack = false;
            lastGetLabel1.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 8.999999F, System.Drawing.FontStyle.Bold);
            lastGetLabel1.AppearanceItemCaption.Options.UseFont = true;
            lastGetLabel1.Location = new System.Drawing.Point(658, 40);
            lastGetLabel1.Name = "lastGetLabel1";
            lastGetLabel1.Size = new System.Drawing.Size(13, 23);
            lastGetLabel1.Text = "0";
            lastGetLabel1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            lastGetLabel1.TextSize = new System.Drawing.Size(7, 17);
            // 
            // countApiLabel1
            // 
            countApiLabel1.AllowHotTrack = false;
            countApiLabel1.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 8.999999F, System.Drawing.FontStyle.Bold);
            countApiLabel1.AppearanceItemCaption.Options.UseFont = true;
            countApiLabel1.Location = new System.Drawing.Point(658, 63);
            countApiLabel1.Name = "countApiLabel1";
            countApiLabel1.Size = new System.Drawing.Size(163, 27);
            countApiLabel1.Text = "0";
            countApiLabel1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            countApiLabel1.TextSize = new System.Drawing.Size(7, 17);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(671, 40);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(150, 23);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // statusLabelItem
            // 
            statusLabelItem.AllowHotTrack = false;
            statusLabelItem.Location = new System.Drawing.Point(821, 40);
            statusLabelItem.Name = "statusLabelItem";
            statusLabelItem.Size = new System.Drawing.Size(195, 50);
            statusLabelItem.Text = "...";
            statusLabelItem.TextSize = new System.Drawing.Size(185, 20);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem4.Control = importToFkButton;
            layoutControlItem4.CustomizationFormText = "DoFKLayoutControlItem";
            layoutControlItem4.Location = new System.Drawing.Point(740, 569);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(141, 34);
            layoutControlItem4.Text = "DoFkLayoutControlItem";
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 517);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(688, 26);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // countApiSendLabel
            // 
            countApiSendLabel.AllowHotTrack = false;
            countApiSendLabel.Location = new System.Drawing.Point(427, 582);
            countApiSendLabel.Name = "countApiSendLabel";
            countApiSendLabel.Size = new System.Drawing.Size(201, 17);
            countApiSendLabel.Text = "Ilość zapytań w przeciągu ost. 30 minut: ";
            countApiSendLabel.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            countApiSendLabel.TextSize = new System.Drawing.Size(197, 13);
            // 
            // EmSzmalImportDialog
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1064, 771);
            IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("EmSzmalImportDialog.IconOptions.Icon")));
            IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("EmSzmalImportDialog.IconOptions.Image")));
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "EmSzmalImportDialog";
            Text = "emSzmal Import";
            ((System.ComponentModel.ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_ErrorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)transactionGridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)transactionBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)transactionGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)passEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)loginEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)accountsEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bankAccountBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)nrKontaControlItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)passwordControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)loginControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)lastGetLabel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)countApiLabel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)statusLabelItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)countApiSendLabel).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
