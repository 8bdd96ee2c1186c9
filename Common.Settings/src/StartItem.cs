using Common.Functions;
using System.Data.Common;

namespace Common.Settings
{
    /// <summary>
    /// The connection the program starts with: the default one of the settings file, or one chosen
    /// by the caller.
    /// </summary>
    public class StartItem
    {
        public StartItem(ApplicationSettings settings)
        {
            Settings = settings.DefaultConnectionItem;
        }

        public StartItem(ConnectionItem settings)
        {
            Settings = settings;
        }

        public ConnectionItem Settings { get; private set; }

        /// <summary>
        /// The settings name a SQL Server (server, database, login); the database here is PostgreSQL,
        /// so the same values make an Npgsql connection string, the server being the host. With
        /// SQLAuthorization the system user signs in and no user or password is set.
        /// </summary>
        public string GetConnString()
        {
            var cn = new DbConnectionStringBuilder
            {
                ["Host"] = Settings.Server,
                ["Database"] = Settings.Database,
                ["Application Name"] = "MELTALIX"
            };
            if (Settings.SQLAuthorization)
            {
                cn["Integrated Security"] = "true";
            }
            else
            {
                cn["Username"] = Settings.User;
                cn["Password"] = Converters.Decrypt(Settings.Password);
            }
            return cn.ConnectionString;
        }
    }
}
