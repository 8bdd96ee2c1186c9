/*
 * Loads and saves the module's settings page: a shared enable flag, a shared KEDU folder and
 * default schedule, and per-user credentials, certificate options and wait times. LoadData fills
 * the lookup sources (payer list, schedules) before assigning values, so stored keys can resolve
 * to rows. SaveData runs ValidData and writes only when no editor has an error. The enable
 * checkbox and the two certificate checkboxes drive handlers that enable, clear or uncheck other
 * editors, so the order in which values are assigned matters.
 */
using System;
using System.Windows.Forms;
using Common.Core.Attributes;
using Common.Core.View.Configuration.Controls;
using Common.Enums;
using Common.Functions;
using Common.UI;
using DevExpress.XtraEditors.Controls;
using Meltalix.DB;
using Meltalix.Lang;
using Platnik.DB.Items;
using Zeus.Logic;
using Zeus.Utils;

namespace Zeus.View.Configurations
{
    [Configuration("ZeusConfigView", false, 0, 360, false, TypLicencji = new[] {LicenseType.Professional})]
    public partial class ZeusConfigView : BaseConfigControl
    {
        // Built by EnableZeus; its Platnicy list is the payer lookup's data source and is replaced
        // each time EnableZeus runs.
        private PlatnikClass platnik;

        public ZeusConfigView() {
            InitializeComponent();
            // Gives the scheduler a one-minute default frequency before LoadData calls Init with
            // the context.
            schedulerControl1.SetDefaultFreq(FreqType.MINUTE, 1, true);
        }

        private void KeduFolderEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            if (xtraFolderBrowserDialog1.ShowDialog() == DialogResult.OK) {
                keduFolderEdit.Text = xtraFolderBrowserDialog1.SelectedPath;
            }
        }

        public override void LoadData() {
            // Base loading runs first, so context is ready for everything below.
            base.LoadData();
            EnableZeus();
            // Lookup sources are filled here, before bazaBiuraPlatnikEdit and defaultHramEdit get
            // their stored keys further down.
            LoadHarmonogram();
            schedulerControl1.Init(context);
            // Assigning Checked can fire ZeusEnableCheck_CheckedChanged, which may clear the PIN
            // and password or reload payers; those fields are therefore loaded after this line.
            zeusEnableCheck.Checked = context.Settings.Settings.ZeusEnable;
            keduFolderEdit.Text = ConfiguractionWrapper.GetConfigValue<string>(KonfiguracjaField.keduPath, context.DbSession);
            pinEdit.Text = Converters.Decrypt(UserConfigWrapper.GetUserConfigValue<string>(context.DbSession, UserConfigKey.CertPin, context.LoginUser));
            // Copies the stored PIN into the confirmation box so an unchanged form passes the
            // match check in ValidData.
            pinConfirmEdit.Text = pinEdit.Text;
            bazaBiuraPlatnikEdit.EditValue = UserConfigWrapper.GetUserConfigValue<string>(context.DbSession, UserConfigKey.BazaBiuraPlatnika, context.LoginUser);
            platnikHasloEdit.Text = Converters.Decrypt(UserConfigWrapper.GetUserConfigValue<string>(context.DbSession, UserConfigKey.BazaBiuraUserPass, context.LoginUser));
            loginEdit.Text = UserConfigWrapper.GetUserConfigValue<string>(context.DbSession, UserConfigKey.BazaBiuraUserName, context.LoginUser);
            // The bool and int reads pass a fallback used when the user has no stored value, e.g.
            // 100 seconds for window 3.
            certDodatkoweOknoCheck.Checked = UserConfigWrapper.GetUserConfigValue<bool>(context.DbSession, UserConfigKey.DodatkoweOkno, context.LoginUser, false);
            formCertTxtEdit.Text = UserConfigWrapper.GetUserConfigValue<string>(context.DbSession, UserConfigKey.TytulCertOknoPopup, context.LoginUser);
            adminRaportCheck.Checked = UserConfigWrapper.GetUserConfigValue<bool>(context.DbSession, UserConfigKey.AdminRaport, context.LoginUser, false);
            czasOczekOknoNr3Edit.Value = UserConfigWrapper.GetUserConfigValue<int>(context.DbSession, UserConfigKey.OknoNr3CzasOczekiwaniaNaReakcjeSystemu, context.LoginUser, 100);
            czasOczekiwaniaNr6ImportCheck.Value = UserConfigWrapper.GetUserConfigValue<int>(context.DbSession, UserConfigKey.OknoNr6ImportCzasOczekiwaniaNaReakcjeSystemu, context.LoginUser, 50);
            cenCertCheck.Checked = UserConfigWrapper.GetUserConfigValue<bool>(context.DbSession, UserConfigKey.CenCert, context.LoginUser, false);
            defaultHramEdit.EditValue = ConfiguractionWrapper.GetConfigValue<string>(KonfiguracjaField.DefaultHarmonogram, context.DbSession);
        }

        private void EnableZeus() {
            try {
                platnik = new PlatnikClass(context.DbSession);
                platnikItemBindingSource.DataSource = platnik.Platnicy;
            }
            catch {
                bazaBiuraPlatnikEdit.Enabled = false;
            }
        }

        private bool ValidData() {
            // Errors are cleared first, and each check below adds its own, so the user sees every
            // problem at once.
            m_ErrorProvider.ClearErrors();

            // With the module switched off nothing is required and the form always validates.
            if (zeusEnableCheck.Checked) {
                if (String.IsNullOrEmpty(loginEdit.Text))
                    m_ErrorProvider.SetError(loginEdit, "Wpisz login do Płatnika");

                // Confirmation is compared only when a PIN was typed, so an empty PIN yields one
                // error on pinEdit rather than two.
                if (String.IsNullOrEmpty(pinEdit.Text))
                    m_ErrorProvider.SetError(pinEdit, "Wpisz numer PIN");
                else if (!pinEdit.Text.Equals(pinConfirmEdit.Text))
                    m_ErrorProvider.SetError(pinConfirmEdit, "Numery PIN nie zgadzają się");

                if (bazaBiuraPlatnikEdit.Enabled && bazaBiuraPlatnikEdit.EditValue == null)
                    m_ErrorProvider.SetError(bazaBiuraPlatnikEdit, "Wybierz płatnika głównego");

                if (!System.IO.Directory.Exists(keduFolderEdit.Text))
                    m_ErrorProvider.SetError(keduFolderEdit, "Brak katalogu, lub ograniczony dostęp do katalogu: " + keduFolderEdit.Text);

                if (String.IsNullOrEmpty(platnikHasloEdit.Text))
                    m_ErrorProvider.SetError(platnikHasloEdit, "Wpisz hasło do programu Płatnik");

                // A default schedule is required only while the scheduler is switched on.
                if (schedulerControl1.IsOn && defaultHramEdit.EditValue == null) {
                    m_ErrorProvider.SetError(defaultHramEdit, "Wybierz domyślny harmonogram");
                }
            }

            return !m_ErrorProvider.HasErrors;
        }

        protected override void SaveData() {
            // Base saving runs before validation, so it happens even when the form then reports
            // errors.
            base.SaveData();
            if (ValidData()) {
                context.Settings.Settings.ZeusEnable = zeusEnableCheck.Checked;
                context.Settings.Save();
                ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.keduPath, keduFolderEdit.Text, context.DbSession);
                UserConfigWrapper.SaveConfigValue(UserConfigKey.CertPin, context.LoginUser, Converters.Encrypt(pinEdit.Text));
                // The payer is saved only when a row is selected; otherwise the user's previously
                // stored value stays as it was.
                var platnikItem = bazaBiuraPlatnikEdit.GetSelectedDataRow() as PlatnikItem;
                if (platnikItem != null)
                    UserConfigWrapper.SaveConfigValue(UserConfigKey.BazaBiuraPlatnika, context.LoginUser, platnikItem.NazwaSkr);
                UserConfigWrapper.SaveConfigValue(UserConfigKey.BazaBiuraUserPass, context.LoginUser, Converters.Encrypt(platnikHasloEdit.Text));
                UserConfigWrapper.SaveConfigValue(UserConfigKey.BazaBiuraUserName, context.LoginUser, loginEdit.Text);
                UserConfigWrapper.SaveConfigValue(UserConfigKey.DodatkoweOkno, context.LoginUser, certDodatkoweOknoCheck.Checked);
                UserConfigWrapper.SaveConfigValue(UserConfigKey.CenCert, context.LoginUser, cenCertCheck.Checked);
                UserConfigWrapper.SaveConfigValue(UserConfigKey.TytulCertOknoPopup, context.LoginUser, formCertTxtEdit.Text);
                UserConfigWrapper.SaveConfigValue(UserConfigKey.AdminRaport, context.LoginUser, adminRaportCheck.Checked);
                UserConfigWrapper.SaveConfigValue(UserConfigKey.OknoNr3CzasOczekiwaniaNaReakcjeSystemu, context.LoginUser, Convert.ToInt32(czasOczekOknoNr3Edit.Value));
                UserConfigWrapper.SaveConfigValue(UserConfigKey.OknoNr6ImportCzasOczekiwaniaNaReakcjeSystemu, context.LoginUser, Convert.ToInt32(czasOczekiwaniaNr6ImportCheck.Value));
                // No selected schedule is stored as an empty string rather than null.
                var id = defaultHramEdit.EditValue == null ? string.Empty : defaultHramEdit.EditValue.ToString();
                ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.DefaultHarmonogram, id, context.DbSession);

                // Also updates the enable flag in context.Vars, separate from the saved settings.
                context.Vars.ZeusEnable = zeusEnableCheck.Checked;
                schedulerControl1.Save(false);
                CommonDialogs.MessageBoxInfo(MainLang.data_saved);
            }
            else CommonDialogs.MessageBoxInfo("Formularz zawiera błędy");
        }

        private void ZeusEnableCheck_CheckedChanged(object sender, EventArgs e) {
            // Only these three editors follow the checkbox; switching off also wipes the payer,
            // PIN and password.
            bazaBiuraPlatnikEdit.Enabled =
            pinEdit.Enabled =
            platnikHasloEdit.Enabled = zeusEnableCheck.Checked;
            if (zeusEnableCheck.Checked) EnableZeus();
            else {
                bazaBiuraPlatnikEdit.EditValue = null;
                pinEdit.Text = string.Empty;
                platnikHasloEdit.Text = string.Empty;
            }
        }

        private void CertDodatkoweOknoCheck_CheckedChanged(object sender, EventArgs e) {
            formCertTxtEdit.Enabled = certDodatkoweOknoCheck.Checked;
            // Keeps the two certificate modes mutually exclusive. Example: ticking CenCert while
            // this box is on sets this box false, which disables formCertTxtEdit and stops, since
            // each handler acts only on a true value, so the handlers never loop.
            if (certDodatkoweOknoCheck.Checked) cenCertCheck.Checked = false;
        }

        private void CenCertCheck_CheckedChanged(object sender, EventArgs e) {
            if (cenCertCheck.Checked) certDodatkoweOknoCheck.Checked = false;
        }

        private void LoadHarmonogram() {
            harmonogramControl1.Init(context, TypHarmonogramu.Ezwolnienia);
            defaultHramEdit.Properties.DataSource = harmonogramControl1.BindingSource;
            // Forces the lookup to read its new source now, so the EditValue set at the end of
            // LoadData matches a row.
            defaultHramEdit.Properties.ForceInitialize();
        }
    }
}
