using System;
using System.Data.Common;
using InsERT.GT;

namespace Fk.Insert.DB
{
    /// <summary>
    /// The database of a GT context for SQL: Connection is closed until a command opens it.
    /// </summary>
    public class BazaDanychGt : IDisposable
    {
        private readonly string connectionString;
        private DbConnection connection;

        public BazaDanychGt(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public DbConnection Connection => connection ?? (connection = new PolaczenieGT(connectionString));

        public void Dispose()
        {
            connection?.Dispose();
        }
    }
}
