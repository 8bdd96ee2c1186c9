using System;
using System.Windows.Forms;
using Common.Functions;
using Common.Settings;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using Meltalix.App;

namespace Common.Core.View.Dialogs
{
    /// <summary>
    /// Login of the database server's administrator: the login and password are accepted when
    /// they open a connection to the program's database server.
    /// </summary>
    public class LoginSADialog : BaseOkCancelDialog
    {
        private readonly TextEdit loginEdit = new TextEdit { Dock = DockStyle.Top, Name = "loginEdit" };
        private readonly TextEdit passwordEdit = new TextEdit { Dock = DockStyle.Top, Name = "passwordEdit" };

        public LoginSADialog() : base("Zaloguj")
        {
            Text = "Logowanie administratora serwera";
            ClientSize = new System.Drawing.Size(400, 200);
            passwordEdit.Properties.UseSystemPasswordChar = true;
            mainPanel.Controls.Add(passwordEdit);
            mainPanel.Controls.Add(new LabelControl { Text = "Hasło", Dock = DockStyle.Top });
            mainPanel.Controls.Add(loginEdit);
            mainPanel.Controls.Add(new LabelControl { Text = "Login", Dock = DockStyle.Top });
        }

        protected override void OnOkClick()
        {
            var settings = new ApplicationSettings(MobConstants.PROGRAM_DATA_DIR);
            settings.Load();
            var server = settings.DefaultConnectionItem ?? new ConnectionItem();
            var item = new ConnectionItem
            {
                Server = server.Server,
                Database = server.Database,
                User = loginEdit.Text,
                Password = Converters.Encrypt(passwordEdit.Text)
            };
            try
            {
                using (var cn = new NHibernate.Driver.NpgsqlDriver().CreateConnection())
                {
                    cn.ConnectionString = new StartItem(item).GetConnString();
                    cn.Open();
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                m_ErrorProvider.SetError(passwordEdit, ex.Message);
            }
        }
    }
}
