using System.Data;

namespace Meltalix.DB
{
    public static class DbCoreExt
    {
        /// <summary>
        /// Runs a query on the program's database and returns its rows.
        /// </summary>
        public static DataTable SelectData(this DbCore db, string query)
        {
            using (var session = DbCore.GetCurrentSession())
            {
                using (var cmd = session.Connection.CreateCommand())
                {
                    cmd.CommandText = query;
                    var table = new DataTable();
                    using (var reader = cmd.ExecuteReader())
                    {
                        table.Load(reader);
                    }
                    return table;
                }
            }
        }
    }
}
