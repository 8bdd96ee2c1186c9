/*
 * Dual COM interface whose methods accept either an ADODB Connection or a connection string.
 */
namespace ResourceServer.ResForSql
{
    using ADODB;
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("6C187B39-665E-46E5-A75C-F5E955F90834"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISqlCultureResourcesService
    {
        void MoveResToDatabase(Connection connection);
        void MoveResToConfigDatabase(Connection connection);
        /// <summary>
        /// COM lacks overloading, so COM clients reach this overload under a decorated name.
        /// </summary>
        void MoveResToDatabase(string sqlConnectionString);
    }
}
