using System.Data;
using System.Data.Common;
using InsERT.GT;
using Npgsql;

namespace Fk.Insert.DB
{
    /// <summary>
    /// Connections to the SQL server of InsERT GT (the GT stand-in's PolaczenieGT) and commands on them.
    /// </summary>
    public static class DbExt
    {
        /// <summary>
        /// An empty catalog connects to the server itself; with Windows authentication user and password are
        /// left out.
        /// </summary>
        public static string GetConnectionString(string server, string catalog, string userID, string pass, bool winAuth)
        {
            var builder = new NpgsqlConnectionStringBuilder
            {
                Host = server,
                Database = string.IsNullOrEmpty(catalog) ? "postgres" : catalog,
                IntegratedSecurity = winAuth
            };

            if (!winAuth)
            {
                builder.Username = userID;
                builder.Password = pass;
            }

            return builder.ConnectionString;
        }

        public static bool CheckIfDbExist(string connectionString, string db)
        {
            using (DbConnection connection = new PolaczenieGT(connectionString))
            {
                connection.Open();
                DbCommand command = CreateCommand(connection, "select count(*) from pg_database where datname = @nazwa");
                command.Parameters.Add(new NpgsqlParameter("nazwa", db));
                return System.Convert.ToInt32(command.ExecuteScalar()) > 0;
            }
        }

        public static DataTable ExecuteScriptResult(string connectionString, string q)
        {
            using (DbConnection connection = new PolaczenieGT(connectionString))
            {
                DataTable result = new DataTable();
                CreateDataAdapter(CreateCommand(connection, q)).Fill(result);
                return result;
            }
        }

        public static DbCommand CreateCommand(DbConnection connection, string q)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = q;
            return command;
        }

        public static DbDataAdapter CreateDataAdapter(DbCommand command)
        {
            DbDataAdapter adapter = DbProviderFactories.GetFactory(command.Connection).CreateDataAdapter();
            adapter.SelectCommand = command;
            return adapter;
        }
    }
}
