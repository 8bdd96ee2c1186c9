using System.Globalization;
using ADODB;

namespace ResourceServer.constFormatyDanychBankowych
{
    /// <summary>
    /// Fills cdn.FormatyDanychBankowych with the names of the bank data formats, one row per key
    /// and culture.
    /// </summary>
    class ObjectWrapper : DistributedResource
    {
        protected override string TableName => "cdn.FormatyDanychBankowych";
        protected override string NamespacePrefix => "ResourceServer.constFormatyDanychBankowych";
        private static string prefix = "FDB_";

        public void MoveResToDatabase(Connection connection)
        {
            DoDistributedResInstall(connection);
        }

        protected override void ProcessDistributedResources(ref Recordset oRs)
        {
            ProcessStandardResources(ref oRs);
        }

        protected override void ProcessStandardResourceItem(Recordset oRs, string key, string value, CultureInfo culture)
        {
            oRs.AddNew(System.Type.Missing, System.Type.Missing);
            oRs.Fields[prefix + "Klucz"].Value = key;
            oRs.Fields[prefix + "Nazwa"].Value = value;
            oRs.Fields[prefix + "Jezyk"].Value = CultureToLCID(culture);
        }
    }
}
