/*
 * Reads the saved connection entries, picks one by name and opens an NHibernate session factory
 * for it through DbCore. Construct the object first, because the constructor loads the settings,
 * then call ConnectToDb. When it returns false the reason is in Exception; when it returns true,
 * Session holds DbCore's current session. GetConnString is static and builds the SQL Server
 * connection string from a single entry.
 */
using Common.Settings;
using Meltalix.DB;
using System;
using System.Linq;

namespace DalreFen.Logic
{
    public class DbManager
    {
        public ApplicationSettings ApplicationSettings { get; private set; }
        /// <summary>
        /// Written only on failure by ConnectToDb; a later success does not reset it.
        /// </summary>
        public Exception Exception { get; private set; }
        public NHibernate.ISession Session { get; private set; }

        public DbManager()
        {
            ApplicationSettings = new ApplicationSettings(Meltalix.App.MobConstants.PROGRAM_DATA_DIR);
            ApplicationSettings.Load();
        }

        public bool ConnectToDb(string connName)
        {
            // The match on Nazwa ignores case under the current culture, and the first match wins
            // if names repeat.
            var connSettings = ApplicationSettings.Settings.ConnectionItems.FirstOrDefault(a => a.Nazwa.Equals(connName, StringComparison.CurrentCultureIgnoreCase));
            if (connSettings == null)
            {
                Exception = new Exception("Brak połączenia o nazwie " + connName);
                return false;
            }
            DbCore _db = new DbCore();
            if (!_db.CreateDbFactory(
                                        GetConnString(connSettings),
                                        false,
                                        false
                               )
                )
            {
                this.Exception = _db.Error;
                return false;
            }
            // Taken from DbCore's static current session, not from the _db instance created above.
            this.Session = DbCore.GetCurrentSession();
            return true;
        }

        public static string GetConnString(ConnectionItem settings)
        {
            var cn = new Microsoft.Data.SqlClient.SqlConnectionStringBuilder
            {
                DataSource = settings.Server,
                InitialCatalog = settings.Database,
                MultipleActiveResultSets = true,
                IntegratedSecurity = settings.SQLAuthorization,
                ApplicationName = "MELTALIX",
                TrustServerCertificate = true,                
            };
            // IntegratedSecurity follows SQLAuthorization, so a user and the password, decrypted
            // with Converters.Decrypt, are added only when it is false.
            if (!settings.SQLAuthorization)
            {
                cn.Password = Common.Functions.Converters.Decrypt(settings.Password);
                cn.UserID = settings.User;
            }
            return cn.ConnectionString;
        }

    }
}
