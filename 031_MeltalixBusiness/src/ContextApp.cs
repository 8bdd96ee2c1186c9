/*
 * Holds the state one running application works with: loaded settings, the database session and
 * factory, the logged-in user, licence data, mail and SMS settings, plus static values shared by
 * the whole process. The constructor loads settings and creates empty helpers. InitDbSession then
 * opens the database, InitLoginUser sets the user, and LoadLicencja builds the licence from the
 * configuration table before running the Zeus, mail, SMS and document loaders. Other methods show
 * a dimmed overlay behind dialogs or a wait splash, write to the log file, and release the
 * database on close.
 */
using Common.Core;
using Common.Core.Interfaces;
using Common.Enums;
using Common.Functions;
using Common.Settings;
using Common.SimpleLogger;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Mailer;
using Microsoft.Win32;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate;
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Users = Meltalix.DB.Model.Users;

namespace Meltalix.Business
{
    public partial class ContextApp : IContextApp
    {
        /// <summary>
        /// Static, so every instance and every copy made by KopiaZWlasnaSesja sees the same value;
        /// LicenseValidator reads it to decide whether a server check is forced.
        /// </summary>
        public static ProgramFKTyp PROGRAM_TYP = ProgramFKTyp.System;
        private readonly Logger logger;

        #region props
        /// <summary>
        /// Replaced by InitDbSession, and on a copy by KopiaZWlasnaSesja; CloseDb closes it
        /// together with the factory.
        /// </summary>
        public ISession DbSession { get; private set; }
        public ISessionFactory SessionFactory { get; set; }
        public Users LoginUser { get; private set; }
        public IProgramFKClass ProgramFk { get; set; }
        public LicenseItem Licencja { get; set; }
        public OnlineLicense LicencjaOnline { get; set; }
        public Kontrahenci BiuroRachunkowe { get; set; }
        public Form MainForm { get; private set; }
        public Modules.Module LoginFkModule { get; set; }
        public string ConnectionName { get; set; } = string.Empty;
        public DbCore DbCore { get; private set; }
        public MailSytemItem MailSystem { get; set; }
        public SmsApiParams SmsApiParams { get; set; }
        public Vars Vars { get; protected set; }
        public MailSetting MailSetting { get; set; }
        public MailSetting USER_MAIL_SETTING { get; set; }
        public SmsSetting SMS_SETTING { get; set; }
        public MailSetting ImapGlobalSettings { get; set; }
        public ApplicationSettings Settings { get; set; }
        public Mt940ConfigItem Mt940 { get; set; }
        public static Modules.ModulesInfo MODULES_INFO { get; set; }
        public static string AiMeltalixApiToken { get; set; } = string.Empty;
        public static string AiMeltalixApiUser => "AiMeltalixFpd";
        public static string AiMeltalixApiPassword => "YOUR_API_PASSWORD";
        public static bool IS_USER_ACTIVE { get; set; } = true;
        #endregion

        #region statics props
        public static Common.Settings.Setting SETTING_FK { get; set; }
        public static string DefaultConnectionConf { get; set; } = string.Empty;
        public static string LastRejestr { get; set; } = string.Empty; //wybrany rejestr sprzedaży
        public static string RejestrSprzedazyOdwrOb { get; set; } = string.Empty; // zapamiętany wybór rejestru
        public static Stopwatch USER_WATCHER { get; set; }
        public static DateTime LAST_ACTIVITY_TIME { get; set; }
        public static Common.Core.Interfaces.IKalendarzScheluder KalendarzScheluder { get; set; }
        public static string ServiceName { get { return "SpyServiceV3"; } }
        public static string GusApiKey { get { return "YOUR_GUS_API_KEY"; } }
        public static int SpliterPositionFK { get; set; } = 0;
        public static string LastLoginUser { get; set; } = string.Empty;
        public static string LastLoginPassword { get; set; } = string.Empty;
        public static string LastLoginCompany { get; set; } = string.Empty;

        public static bool E_NADAWCA_TEST => false;

        public static bool TestModeVisibleControl => false;
        #endregion

        /// <summary>
        /// Settings are read from the program data directory before anything else. The logger, an
        /// empty DbCore and the mail, SMS and MT940 holders are created here, so they are not null
        /// before the Init and Load methods run. DbSession, LoginUser and Licencja stay null until
        /// then.
        /// </summary>
        public ContextApp(Form main_form)
        {
            Settings = new ApplicationSettings(Meltalix.App.MobConstants.PROGRAM_DATA_DIR);
            Settings.Load();

            MainForm = main_form;
            LicencjaOnline = new OnlineLicense();
            logger = MeltalixLogs.Init();
            DbCore = new DbCore();
            Vars = new Vars();
            SmsApiParams = new SmsApiParams();
            MailSetting = new MailSetting();
            ImapGlobalSettings = new MailSetting();
            Mt940 = new Mt940ConfigItem();
        }

        #region methods
        /// <summary>
        /// A null LoginUser gives false; otherwise the user's rule name is lower-cased and compared
        /// with "administrator", so "Administrator" also matches.
        /// </summary>
        public bool IsAdmin => LoginUser == null ? false : LoginUser.Rules.Name.ToLower().Equals("administrator");

        public static string API_KEY => "YOUR_API_KEY";

        /// <summary>
        /// Shows a half-transparent black form exactly over MainForm and makes it the owner of
        /// dialogForm, so the dialog sits above the dimmed window; with no MainForm nothing is
        /// attached and the dialog is left as it was.
        /// </summary>
        public void CreateBackgourndForm(Form dialogForm)
        {
            if (MainForm == null) { return; }

            var overlayForm = new XtraForm
            {
                StartPosition = FormStartPosition.Manual,
                FormBorderStyle = FormBorderStyle.None,
                Opacity = 0.5,
                BackColor = Color.Black,
                Size = MainForm.Size,
                Location = MainForm.Location,
                ShowInTaskbar = false,
                Owner = MainForm,
                Name = "MeltalixBg",
            };

            // Show must run on the thread that owns MainForm, so a call from another thread is
            // marshalled through Invoke.
            if (MainForm.InvokeRequired)
            {
                MainForm.Invoke(new MethodInvoker(() =>
                {
                    overlayForm.Show(MainForm);
                }));
            }
            else { overlayForm.Show(MainForm); }

            // The overlay is kept in the dialog's Tag so the FormClosed handler can find and
            // dispose it when the dialog closes.
            dialogForm.Tag = overlayForm;
            dialogForm.FormClosed += DialogForm_FormClosed;
            dialogForm.Owner = overlayForm;
        }

        private void DialogForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((XtraForm)((Form)sender).Tag)?.Dispose();
        }

        /// <summary>
        /// Logger failures are swallowed here and in AddLog, so writing the log never throws into
        /// the caller.
        /// </summary>
        public void AddLogEx(string msg, Exception ex)
        {
            try { logger.Error(msg, ex); } catch { }
        }

        public void AddLog(string msg)
        {
            try { logger.Info(msg); } catch { }
        }

        /// <summary>
        /// Builds the connection string from the saved settings; ConnectionName is set only after
        /// the session opened, so a failed connection leaves the old name.
        /// </summary>
        public void InitDbSession()
        {
            var start = new StartItem(Settings);
            InitDbSession(start.GetConnString());
            ConnectionName = start.Settings.Nazwa;
        }

        public void InitDbSession(ConnectionItem ci)
        {
            var start = new StartItem(ci);
            InitDbSession(start.GetConnString());
            ConnectionName = start.Settings.Nazwa;
        }

        /// <summary>
        /// A factory that cannot be created throws with the DbCore error text; on success the
        /// current session and the factory are stored for CloseDb.
        /// </summary>
        public void InitDbSession(string connString)
        {
            var db = new DbCore();

            if (!db.CreateDbFactory(connString, false, false))
            {
                throw new Exception("Błąd połączenia z bazą danych: " + db.Error.Message);
            }

            DbSession = DbCore.GetCurrentSession();
            SessionFactory = DbCore.SessionFactory;
        }

        /// <summary>
        /// The first wage record with no DataDo is taken as current, and its Kwota is divided by
        /// 3600 into a per-second cost, so a Kwota of 7200 gives 2; with no open record
        /// KosztPracowniczySek keeps its previous value.
        /// </summary>
        public void InitLoginUser(Users user)
        {
            LoginUser = user;

            var koszt = user.WynagrodzeniaPrac.FirstOrDefault(q => !q.DataDo.HasValue);
            if (koszt != null) { Vars.KosztPracowniczySek = koszt.Kwota / 3600; }
        }

        /// <summary>
        /// Ładowanie danych z bazy po zalogowaniu
        /// </summary>
        public void LoadLicencja()
        {
            Licencja = new LicenseItem
            {
                DaneFirmy = FirmaConfig.LoadFirmConfiguration(),
                KluczMeltalix = KonfiguracjaTableHelper.KluczMeltalix,
                KoniecLinecji = KonfiguracjaTableHelper.DataLicencji.StringToDateMin(),
                ServiceUrl = KonfiguracjaTableHelper.UrlOcr,
                LimitKlientow = KonfiguracjaTableHelper.LimitKlientow,
                ProgramFKTyp = AppLoader.LoadProgramFkTyp(),
                ServiceEvaUrl = KonfiguracjaTableHelper.UrlEva
            };

            // These run only after Licencja is built, because LoadZeusConfigs reads
            // Licencja.TypLicencji.
            LoadZeusConfigs();
            LoadMailConfigs();
            LoadSmsConfigs();
            LoadDokumentyConfigs();
        }

        public void LoadZeusConfigs()
        {
            Vars.ZeusEnable = Settings.Settings.ZeusEnable;
            // True only for ABO_FULL, which needs a LimitKlientow above 50; a limit of exactly 50
            // gives ABO_Light and false.
            Vars.ZeusAccess = Licencja.TypLicencji == LicenseType.ABO_FULL;
        }

        #region METODY INTERFEJSU IContextApp
        /// <summary>
        /// Any open splash is closed first, then a new AppWaiter is shown over f with the given
        /// caption and description.
        /// </summary>
        public void ShowWaiter(string desc, string caption = "Proszę czekać", Form f = null)
        {
            if (SplashScreenManager.Default != null)
                SplashScreenManager.CloseForm();

            SplashScreenManager.ShowForm(f, typeof(AppWaiter), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption(caption);
            SplashScreenManager.Default.SetWaitFormDescription(desc);
        }

        public void ShowWaiter(Form f = null)
        {
            if (SplashScreenManager.Default != null)
                SplashScreenManager.CloseForm();

            SplashScreenManager.ShowForm(f, typeof(AppWaiter), true, true, false);
        }

        /// <summary>
        /// Closing errors are ignored, and with no splash open nothing happens.
        /// </summary>
        public void CloseWaiter()
        {
            try
            {
                if (SplashScreenManager.Default != null)
                    SplashScreenManager.CloseForm();
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// The session is closed before the factory that created it; either may be null when
        /// InitDbSession never ran.
        /// </summary>
        public void CloseDb()
        {
            DbSession?.Close();
            SessionFactory?.Close();
        }

        /// <summary>
        /// A copy of this context (the same user, licence and loaded settings) with a database session of its own, for
        /// work on another thread; the caller closes that session.
        /// </summary>
        public ContextApp KopiaZWlasnaSesja()
        {
            var kopia = (ContextApp)MemberwiseClone();
            kopia.DbSession = DbCore.GetCurrentSession();
            return kopia;
        }

        /// <summary>
        /// Spaces and dashes are removed from the NIP, so "123-456 78" becomes "12345678". The
        /// document text is trimmed before its pattern and length are sent along with the logged-in
        /// user's name, so LoginUser must be set.
        /// </summary>
        public void SendWzorceSoap(string nip, string dok)
        {
            var api = new ExternalApi.SlownikApi();
            nip = nip.Replace("-", "").Replace(" ", "");
            dok = dok.Trim();
            var ptn = Data.Helpers.PatternBuilder.BuildPattern(dok);
            api.AddWzorzec(nip, ptn, LoginUser.Name, dok.Length, dok, true);
        }
        #endregion

        #region static methods
        /// <summary>
        /// True only when HKLM\Software\Meltalix has a value "Server" whose text is "1". A missing
        /// key or value gives false; ToString on a missing value throws and is caught.
        /// </summary>
        public static bool IsServerVersion
        {
            get
            {
                RegistryKey rk;
                rk = Registry.LocalMachine.OpenSubKey("Software\\Meltalix");

                if (rk == null) return false;
                try
                {
                    return rk.GetValue("Server").ToString() == "1";
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Restarts the idle stopwatch on every call when it exists; LAST_ACTIVITY_TIME changes
        /// only on the switch from inactive to active, so it marks when activity resumed.
        /// </summary>
        public static void ResetUserWatcher()
        {
            USER_WATCHER?.Restart();

            if (!IS_USER_ACTIVE)
            {
                LAST_ACTIVITY_TIME = DateTime.Now;
                IS_USER_ACTIVE = true;
            }
        }
        #endregion
    }
}
