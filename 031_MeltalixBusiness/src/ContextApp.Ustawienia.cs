using Common.Enums;
using Common.Functions;
using Mailer;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate.Linq;
using System.IO;
using System.Linq;

namespace Meltalix.Business
{
    public partial class ContextApp
    {
        /// <summary>
        /// The outgoing mail account of the signed-in user, from the user's settings (UserConfig: SMTPServer,
        /// SMTPPort, SMTPSsl, SMTPUser, SMTPPass as Converters.Encrypt writes it, SMTPNadawca the sender's address),
        /// and the automatic mails (MailSystem: the configuration table's row "MailSystem" holding the MailSytemItem
        /// as XML; none sends nothing).
        /// </summary>
        public void LoadMailConfigs()
        {
            USER_MAIL_SETTING = new MailSetting
            {
                Host = UserConfigWrapper.GetUserConfigValue(DbSession, UserConfigKey.SMTPServer, LoginUser, string.Empty),
                Port = UserConfigWrapper.GetUserConfigValue(DbSession, UserConfigKey.SMTPPort, LoginUser, 25),
                EnableSsl = UserConfigWrapper.GetUserConfigValue(DbSession, UserConfigKey.SMTPSsl, LoginUser, false),
                User = UserConfigWrapper.GetUserConfigValue(DbSession, UserConfigKey.SMTPUser, LoginUser, string.Empty),
                Password = Converters.Decrypt(UserConfigWrapper.GetUserConfigValue(DbSession, UserConfigKey.SMTPPass, LoginUser, string.Empty)),
                From = UserConfigWrapper.GetUserConfigValue(DbSession, UserConfigKey.SMTPNadawca, LoginUser, string.Empty)
            };
            MailSetting = USER_MAIL_SETTING;

            var xml = DbSession.Query<Konfiguracja>().Where(k => k.Klucz == nameof(MailSystem)).OrderBy(k => k.ID).Select(k => k.Wartosc).FirstOrDefault();
            MailSystem = string.IsNullOrEmpty(xml) ? new MailSytemItem() : Serialization.DeserializeXmlString<MailSytemItem>(xml);
        }

        /// <summary>
        /// The office's SMS gateway account: the configuration table's rows LoginSms, HasloSms (as
        /// Converters.Encrypt writes it) and PhoneFromSms, the sender.
        /// </summary>
        public void LoadSmsConfigs()
        {
            SmsApiParams = new SmsApiParams
            {
                Username = KonfiguracjaTableHelper.GetConfigValue(KonfiguracjaField.LoginSms),
                Password = Converters.Decrypt(KonfiguracjaTableHelper.GetConfigValue(KonfiguracjaField.HasloSms)),
                From = KonfiguracjaTableHelper.GetConfigValue(KonfiguracjaField.PhoneFromSms)
            };
        }

        /// <summary>
        /// The folder of the office's documents (the configuration table's DocumentsPath) and of the document
        /// templates within it (Szablony).
        /// </summary>
        public void LoadDokumentyConfigs()
        {
            Vars.DokumentyPath = KonfiguracjaTableHelper.DocumentsPath;
            Vars.SzablonyPath = string.IsNullOrEmpty(Vars.DokumentyPath) ? string.Empty : Path.Combine(Vars.DokumentyPath, "Szablony");
        }
    }
}
