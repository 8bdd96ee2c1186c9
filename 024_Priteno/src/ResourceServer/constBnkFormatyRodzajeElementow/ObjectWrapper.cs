using System.Globalization;
using ADODB;

namespace ResourceServer.constBnkFormatyRodzajeElementow
{
    /// <summary>
    /// Fills cdn.BnkFormatyRodzajeElementow with the names of the kinds of bank file elements, one
    /// row per key and culture.
    /// </summary>
    class ObjectWrapper : DistributedResource
    {
        protected override string TableName => "cdn.BnkFormatyRodzajeElementow";
        protected override string NamespacePrefix => "ResourceServer.Resources.constBnkFormatyRodzajeElementow";
        private static string prefix = "BRE_";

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
