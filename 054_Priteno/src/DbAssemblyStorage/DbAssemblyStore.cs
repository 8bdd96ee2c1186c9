/*
 * Downloads an assembly image from the configuration database. It opens a connection from the
 * factory, selects the binary value stored under the given name and returns its bytes in an Ok
 * result, or a failed result when no row matches.
 */
using System.Data;
using System.Data.SqlClient;
using AssemblyStorageContracts;
using Priteno.Core.Abstractions;
using Priteno.Results;

namespace DbAssemblyStorage;

internal class DbAssemblyStore : IAssemblyStorage
{
    private readonly IPritenoDbConnectionFactory _connectionFactory;

    public DbAssemblyStore(IPritenoDbConnectionFactory connectionFactory)
    {
        this._connectionFactory = connectionFactory;
    }

    public Result<byte[]> Download(string assemblyName)
    {
        using (IDbConnection dbConnection = this._connectionFactory.CreateConfigConnection())
        {
            dbConnection.Open();
            using (IDbCommand dbCommand = dbConnection.CreateCommand())
            {
                // The name goes in as an NVarChar parameter, not into the SQL text.
                SqlParameter sqlParameter = new SqlParameter("@assemblyName", SqlDbType.NVarChar);
                sqlParameter.Value = assemblyName;
                dbCommand.Parameters.Add(sqlParameter);
                // With TOP 1 and a descending DAB_DABID, only the row with the highest id is
                // returned when several rows share the name.
                dbCommand.CommandText =
                    "SELECT Top 1 DAB_Wartosc FROM CDN.DaneBinarne WHERE DAB_Typ = 12 AND DAB_Nazwa = @assemblyName order by DAB_DABID DESC";
                IDataReader reader = dbCommand.ExecuteReader(CommandBehavior.CloseConnection);
                DataTable dataTable = new DataTable();
                dataTable.Load(reader);
                if (dataTable.Rows.Count == 1)
                {
                    // A NULL column value makes this cast to byte[] throw instead of producing a
                    // failed result.
                    return Result.Ok((byte[])dataTable.Rows[0]["DAB_Wartosc"]);
                }
            }
        }
        return Result<byte[]>.Fail();
    }
}
