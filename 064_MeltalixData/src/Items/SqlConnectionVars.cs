/*
 * Stores database connection settings and builds a connection string for the DbType fixed at
 * construction. The password is held only in encrypted form: the setter encrypts through
 * Converters and the getter decrypts. GetConnJson serialises the public properties to indented
 * JSON and encrypts the whole text. LoadJsonObject reverses that and copies the values over,
 * leaving dbType unchanged.
 */
using Common.Enums;
using Common.Functions;
using Microsoft.Data.SqlClient;
using Newtonsoft.Json;

namespace Meltalix.Data.Items
{
    public class SqlConnectionVars
    {
        /// <summary>
        /// Chooses the branch taken in GetConnString.
        /// </summary>
        private readonly DbType dbType;
        public string Server { get; set; } = string.Empty;
        public bool WinAuth { get; set; }
        public string User { get; set; } = string.Empty;
        private string pwd = string.Empty;
        public string Password
        {
            get
            {
                // JSON serialisation reads this getter, so the JSON holds the decrypted value
                // before GetConnJson encrypts the whole text.
                return Converters.Decrypt(pwd);
            }
            set
            {
                pwd = Converters.Encrypt(value);
            }
        }

        public string DbName { get; set; } = string.Empty;

        public SqlConnectionVars(DbType dbType)
        {
            this.dbType = dbType;
        }

        public string GetConnJson()
        {
            return Converters.Encrypt(JsonConvert.SerializeObject(this, Formatting.Indented));
        }

        public void LoadJsonObject(string json)
        {
            var temp = JsonConvert.DeserializeObject<SqlConnectionVars>(Converters.Decrypt(json));

            Server = temp.Server;
            WinAuth = temp.WinAuth;
            User = temp.User;
            // Goes through the setter, so the value is encrypted again into pwd.
            Password = temp.Password;
            DbName = temp.DbName;
        }
        public string GetConnString()
        {
            switch (dbType)
            {
                case DbType.SQLServer:
                    {
                        var builder = new SqlConnectionStringBuilder()
                        {
                            DataSource = Server,
                            TrustServerCertificate = true,
                        };
                        // With WinAuth set, User and Password are not used.
                        if (WinAuth)
                        {
                            builder.IntegratedSecurity = true;
                        }
                        else
                        {
                            builder.UserID = User;
                            builder.Password = Password;
                        }

                        // An empty DbName leaves InitialCatalog unset, so SQL Server connects to
                        // the login's default database.
                        if (!string.IsNullOrEmpty(DbName))
                            builder.InitialCatalog = DbName;

                        return builder.ConnectionString;
                    }
                // Builds a Jet OLE DB string with Server as the data source and the decrypted
                // password inline. Any other DbType yields an empty string.
                case DbType.Firebird:
                    return @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Server + ";Jet OLEDB:Database Password = " + Password + ";";
                default: return string.Empty;
            }
        }
    }
}
