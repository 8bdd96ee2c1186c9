using Common.UI;
using Meltalix.Business;
using Meltalix.Lang;
using Meltalix.Utils;
using System;
using System.Windows.Forms;

namespace Meltalix.App
{
    /// <summary>
    /// The program: the settings and the database, the login, the licence check, then the main window.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var main = new MainForm();
            var context = new ContextApp(main);
            var connection = context.Settings.DefaultConnectionItem;
            if (connection == null)
            {
                CommonDialogs.MessageBoxError(MainLang.check_db_config + "\n" + MobConstants.PROGRAM_DATA_DIR);
                return;
            }

            if (!DbWrapper.InitializeDatabase(true, context))
            {
                return;
            }

            using (var login = new LoginDialog(context, connection))
            {
                if (login.ShowDialog() != DialogResult.OK)
                {
                    context.CloseDb();
                    return;
                }
            }

            var validator = new LicenseValidator(context);
            try
            {
                if (!validator.LicenseValidate())
                {
                    CommonDialogs.MessageBoxInfo(validator.LicenseStatusMsg);
                    if (validator.CloseApp)
                    {
                        context.CloseDb();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                context.AddLogEx("Licencja", ex);
                CommonDialogs.MessageBoxError(ex);
                context.CloseDb();
                return;
            }

            main.Init(context);
            Application.Run(main);
            context.CloseDb();
            main.Updater?.StartUpdate();
        }
    }
}
