using Common.Functions;
using Common.Settings;
using Meltalix.Business;
using Meltalix.DB.Model;
using Meltalix.Lang;
using NHibernate;
using Npgsql;
using System;
using System.Linq;

namespace Meltalix.App
{
    /// <summary>
    /// The start of the program up to the licence check: the user's login, and the logged-in context with its main
    /// window. Program.Main runs the licence check after Login; tests and tries call Start, which builds the same
    /// context and main window and runs no licence check.
    /// </summary>
    public static class AppStart
    {
        public const string ADMINISTRATOR = "Administrator";

        /// <summary>
        /// The program's users are the database's logins: the password is checked by connecting to the program's
        /// database as the user, and the user must stand, unlocked, in the Users table. Throws with the reason when
        /// the user is refused.
        /// </summary>
        public static Users CheckUser(ISession session, ConnectionItem ci, string name, string password)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new Exception(MainLang.error_login);
            }

            var login = new ConnectionItem
            {
                Nazwa = ci.Nazwa,
                Server = ci.Server,
                Database = ci.Database,
                User = name,
                Password = Converters.Encrypt(password ?? string.Empty)
            };
            try
            {
                using (var cn = new NpgsqlConnection(new StartItem(login).GetConnString()))
                {
                    cn.Open();
                }
            }
            catch (PostgresException ex) when (ex.SqlState == "28P01" || ex.SqlState == "28000")
            {
                throw new Exception(MainLang.password_incorrect, ex);
            }

            var user = session.Query<Users>().FirstOrDefault(q => q.Name.ToLower() == name.ToLower());
            if (user == null || user.IsLocked)
            {
                throw new Exception(MainLang.error_login);
            }

            return user;
        }

        /// <summary>
        /// The program's administrator account (the user "administrator", role Administrator), made from the server
        /// administrator's panel (AdminWrapper.OpenSuperAdmin) while there is none.
        /// </summary>
        public static Users CreateAdministrator(ISession session)
        {
            using (var transaction = session.BeginTransaction())
            {
                var rules = session.Query<Rules>().FirstOrDefault(q => q.Name == ADMINISTRATOR)
                    ?? new Rules { Name = ADMINISTRATOR, Description = ADMINISTRATOR };
                var user = new Users { Name = ADMINISTRATOR.ToLower(), ImieNazwisko = ADMINISTRATOR, Rules = rules };
                session.SaveOrUpdate(rules);
                session.Save(user);
                transaction.Commit();
                return user;
            }
        }

        /// <summary>
        /// Signs the checked user in: the context's user, the licence data stored in the database and the office's
        /// FK program.
        /// </summary>
        public static void Login(ContextApp context, ConnectionItem ci, string name, string password)
        {
            context.InitLoginUser(CheckUser(context.DbSession, ci, name, password));
            context.LoadLicencja();
            ContextApp.PROGRAM_TYP = context.Licencja.ProgramFKTyp;
            ContextApp.KalendarzScheluder = new Common.CRM.View.KalendarzScheluder(context);
            // The office's own client row: the client with the NIP of the office's data (firma.xml).
            var nip = context.Licencja.DaneFirmy.Nip;
            context.BiuroRachunkowe = string.IsNullOrEmpty(nip) ? null : context.DbSession.Query<Kontrahenci>().FirstOrDefault(q => q.NIP == nip);
        }

        /// <summary>
        /// Behind the licence check: the main window with its logged-in context, built as Program.Main builds them
        /// (the connection, the login, the modules), not shown. Throws when the user is refused.
        /// </summary>
        public static MainForm Start(ConnectionItem ci, string name, string password)
        {
            var main = new MainForm();
            var context = new ContextApp(main);
            try
            {
                context.InitDbSession(ci);
                Login(context, ci, name, password);
            }
            catch
            {
                main.Dispose();
                throw;
            }

            main.Init(context);
            return main;
        }
    }
}
