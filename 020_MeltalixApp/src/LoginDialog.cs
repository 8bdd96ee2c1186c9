using Common.Settings;
using DevExpress.XtraEditors;
using Meltalix.Business;
using Meltalix.Utils.Wrapper;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Meltalix.App
{
    /// <summary>
    /// The login window: the user's name and password, checked against the program's database (AppStart.Login).
    /// A refused login keeps the window open with the reason shown. "Administrator" opens the server administrator's
    /// panel, which makes the program's administrator account while there is none.
    /// </summary>
    public class LoginDialog : XtraForm
    {
        private readonly ContextApp context;
        private readonly ConnectionItem connection;
        private LabelControl userLabel;
        private TextEdit userEdit;
        private LabelControl passLabel;
        private TextEdit passEdit;
        private LabelControl errorLabel;
        private SimpleButton okButton;
        private SimpleButton cancelButton;
        private SimpleButton adminButton;

        public LoginDialog(ContextApp context, ConnectionItem connection)
        {
            this.context = context;
            this.connection = connection;
            InitializeComponent();
            Text = $"{MobConstants.APPLICATION_NAME} - logowanie [{connection.Nazwa}]";
            userEdit.Text = Environment.UserName;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                AppStart.Login(context, connection, userEdit.Text.Trim(), passEdit.Text);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                context.AddLogEx("Logowanie " + userEdit.Text, ex);
                errorLabel.Text = ex.Message;
                passEdit.Text = string.Empty;
                passEdit.Focus();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void AdminButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (AdminWrapper.OpenSuperAdmin(context))
                {
                    userEdit.Text = AppStart.CreateAdministrator(context.DbSession).Name;
                    errorLabel.Text = "Utworzono konto administratora.";
                }
            }
            catch (Exception ex)
            {
                context.AddLogEx("Konto administratora", ex);
                errorLabel.Text = ex.Message;
            }
        }

        private void InitializeComponent()
        {
            userLabel = new LabelControl();
            userEdit = new TextEdit();
            passLabel = new LabelControl();
            passEdit = new TextEdit();
            errorLabel = new LabelControl();
            okButton = new SimpleButton();
            cancelButton = new SimpleButton();
            adminButton = new SimpleButton();
            SuspendLayout();
            // 
            // userLabel
            // 
            userLabel.Location = new Point(20, 24);
            userLabel.Name = "userLabel";
            userLabel.Size = new Size(100, 20);
            userLabel.Text = "Użytkownik:";
            // 
            // userEdit
            // 
            userEdit.Location = new Point(130, 20);
            userEdit.Name = "userEdit";
            userEdit.Size = new Size(220, 24);
            userEdit.TabIndex = 0;
            // 
            // passLabel
            // 
            passLabel.Location = new Point(20, 60);
            passLabel.Name = "passLabel";
            passLabel.Size = new Size(100, 20);
            passLabel.Text = "Hasło:";
            // 
            // passEdit
            // 
            passEdit.Location = new Point(130, 56);
            passEdit.Name = "passEdit";
            passEdit.Properties.UseSystemPasswordChar = true;
            passEdit.Size = new Size(220, 24);
            passEdit.TabIndex = 1;
            // 
            // errorLabel
            // 
            errorLabel.Appearance.ForeColor = Color.Firebrick;
            errorLabel.Location = new Point(20, 92);
            errorLabel.Name = "errorLabel";
            errorLabel.Size = new Size(330, 20);
            errorLabel.Text = string.Empty;
            // 
            // okButton
            // 
            okButton.Location = new Point(150, 120);
            okButton.Name = "okButton";
            okButton.Size = new Size(95, 30);
            okButton.TabIndex = 2;
            okButton.Text = "Zaloguj";
            okButton.Click += OkButton_Click;
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(255, 120);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(95, 30);
            cancelButton.TabIndex = 3;
            cancelButton.Text = "Anuluj";
            // 
            // adminButton
            // 
            adminButton.Location = new Point(20, 120);
            adminButton.Name = "adminButton";
            adminButton.Size = new Size(110, 30);
            adminButton.TabIndex = 4;
            adminButton.Text = "Administrator";
            adminButton.Click += AdminButton_Click;
            // 
            // LoginDialog
            // 
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new Size(370, 166);
            Controls.Add(userLabel);
            Controls.Add(userEdit);
            Controls.Add(passLabel);
            Controls.Add(passEdit);
            Controls.Add(errorLabel);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            Controls.Add(adminButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LoginDialog";
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
