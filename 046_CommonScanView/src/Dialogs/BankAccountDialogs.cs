using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Functions;
using Common.UI;
using Common.UI.Dialogs;
using DalreFen.WyciagBnk;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.DB.Model;
using NHibernate;

namespace Common.Scan.View.Dialogs
{
    /// <summary>
    /// A new bank account read through the banking service: number, bank, login at the bank and the second
    /// authentication method ("BRAK" when the bank asks none).
    /// </summary>
    public class AddBankAccountDialog : BaseOkCancelDialog
    {
        private readonly List<BankAccountProvider> providers;
        private readonly TextEdit numberEdit = new TextEdit { Location = new Point(150, 12), Width = 280 };
        private readonly ComboBoxEdit bankEdit = new ComboBoxEdit { Location = new Point(150, 44), Width = 280 };
        private readonly TextEdit loginEdit = new TextEdit { Location = new Point(150, 76), Width = 280 };
        private readonly TextEdit passEdit = new TextEdit { Location = new Point(150, 108), Width = 280 };
        private readonly ComboBoxEdit authEdit = new ComboBoxEdit { Location = new Point(150, 140), Width = 280 };

        public AddBankAccountDialog(List<BankAccountProvider> providers)
        {
            this.providers = providers;
            Text = "Nowe konto bankowe";
            ClientSize = new Size(450, 220);
            StartPosition = FormStartPosition.CenterParent;
            passEdit.Properties.PasswordChar = '*';
            bankEdit.Properties.Items.AddRange(Enum.GetValues(typeof(BankEnum)).Cast<object>().ToArray());
            authEdit.Properties.Items.AddRange(new object[] { "BRAK", "SMS", "TOKEN", "APLIKACJA" });
            authEdit.EditValue = "BRAK";
            var y = 15;
            foreach (var pair in new[] { Tuple.Create("Numer konta", (Control)numberEdit), Tuple.Create("Bank", (Control)bankEdit),
                Tuple.Create("Login", (Control)loginEdit), Tuple.Create("Hasło", (Control)passEdit), Tuple.Create("Autoryzacja", (Control)authEdit) })
            {
                mainPanel.Controls.Add(new Label { Text = pair.Item1, Location = new Point(12, y), AutoSize = true });
                mainPanel.Controls.Add(pair.Item2);
                y += 32;
            }
        }

        public BankAccount BankAccount { get; private set; }

        protected override bool IsFormValid()
        {
            return !string.IsNullOrWhiteSpace(numberEdit.Text) && bankEdit.EditValue is BankEnum;
        }

        protected override void OnOkClick()
        {
            BankAccount = new BankAccount
            {
                Number = numberEdit.Text.Replace(" ", string.Empty),
                Bank = (BankEnum)bankEdit.EditValue,
                ProviderLogin = loginEdit.Text,
                ProviderPassword = Converters.Encrypt(passEdit.Text),
                MethodeAuth = authEdit.Text
            };
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// The stored bank accounts: login and authentication method are edited in the list and saved with OK.
    /// </summary>
    public class ConfigAccountsDialog : BaseOkCancelDialog
    {
        private readonly GridControl accountsGrid = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView accountsView = new GridView();
        private readonly List<BankAccount> accounts;

        public ConfigAccountsDialog(ContextApp context)
        {
            Context = context;
            Text = "Konta bankowe";
            ClientSize = new Size(700, 400);
            StartPosition = FormStartPosition.CenterParent;
            accountsGrid.MainView = accountsView;
            accounts = context.DbSession.QueryOver<BankAccount>().List().ToList();
            accountsGrid.DataSource = accounts;
            mainPanel.Controls.Add(accountsGrid);
        }

        protected override void OnOkClick()
        {
            try
            {
                using (ITransaction tx = Context.DbSession.BeginTransaction())
                {
                    foreach (var account in accounts)
                    {
                        Context.DbSession.Update(account);
                    }
                    tx.Commit();
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }

    /// <summary>
    /// The code of the bank's second authentication step, asked while the account history is read.
    /// </summary>
    public class EmSzmalSecondAuthentication : BaseOkCancelDialog
    {
        private readonly ISession session;
        private readonly Label hintLabel = new Label { Location = new Point(12, 15), Size = new Size(420, 40) };
        private readonly TextEdit codeEdit = new TextEdit { Location = new Point(12, 60), Width = 420 };

        public EmSzmalSecondAuthentication(ISession session)
        {
            this.session = session;
            Text = "Autoryzacja w banku";
            ClientSize = new Size(450, 150);
            StartPosition = FormStartPosition.CenterScreen;
            mainPanel.Controls.Add(hintLabel);
            mainPanel.Controls.Add(codeEdit);
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            try
            {
                var phase = EmSzmalAPI.GetInstance(session).GetSecondPhase();
                hintLabel.Text = $"{phase.AuthenticationMethod} {phase.PreAuthenticationCode} {phase.AuthenticationCodeHint}".Trim();
            }
            catch (Exception ex)
            {
                hintLabel.Text = ex.Message;
            }
        }

        protected override bool IsFormValid()
        {
            return !string.IsNullOrWhiteSpace(codeEdit.Text);
        }

        protected override void OnOkClick()
        {
            try
            {
                EmSzmalAPI.GetInstance(session).SendAuthenticationCode(codeEdit.Text.Trim());
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
