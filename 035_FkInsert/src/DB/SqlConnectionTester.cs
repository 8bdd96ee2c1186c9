using System;
using Npgsql;

namespace Fk.Insert.DB
{
    /// <summary>
    /// Checks that the SQL server of InsERT GT answers with the given login; Error holds the reason when it
    /// does not.
    /// </summary>
    public class SqlConnectionTester
    {
        public string Error { get; private set; } = string.Empty;

        /// <summary>
        /// With shortTimeout the server gets 5 seconds to answer.
        /// </summary>
        public bool TestConnection(string server, string userID, string pass, bool winAuth, bool shortTimeout)
        {
            var builder = new NpgsqlConnectionStringBuilder(DbExt.GetConnectionString(server, string.Empty, userID, pass, winAuth));
            if (shortTimeout)
            {
                builder.Timeout = 5;
            }

            try
            {
                using (var connection = new InsERT.GT.PolaczenieGT(builder.ConnectionString))
                {
                    connection.Open();
                }

                Error = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                return false;
            }
        }
    }
}
