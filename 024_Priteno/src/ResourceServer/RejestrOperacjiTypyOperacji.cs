/*
 * Fills cdn.RejestrOperacjiTypyOperacji from this assembly's resources whose names contain the
 * table's prefix. It writes one ROPTOp_ row per string, holding a type taken from the key, the
 * string itself and the language code.
 */
using System.Globalization;
using ADODB;

namespace ResourceServer
{
    class RejestrOperacjiTypyOperacji : DistributedResource
    {
        protected override string TableName => "cdn.RejestrOperacjiTypyOperacji";
        protected override string NamespacePrefix => "ResourceServer.Resources.RejestrOperacjiTypyOperacji";
        private static string prefix = "ROPTOp_";
        protected override void ProcessDistributedResources(ref Recordset oRs)
        {
            ProcessStandardResources(ref oRs);
        }

        protected override void ProcessStandardResourceItem(Recordset oRs, string key, string value, CultureInfo culture)
        {
            AddToRs(oRs, KeyToPhoto(key), CultureToLCID(culture), value);
        }

        /// <summary>
        /// Keys whose type comes out as 0 are dropped, so only keys with a nonzero type produce
        /// rows; unlike the object-type table there is no SubTyp column.
        /// </summary>
        private void AddToRs(Recordset oRs, int photo, int lcid, string value)
        {
            if (photo == 0)
                return;
            oRs.AddNew(System.Type.Missing, System.Type.Missing);
            oRs.Fields[prefix + "Typ"].Value = photo;
            oRs.Fields[prefix + "Nazwa"].Value = value;
            oRs.Fields[prefix + "Jezyk"].Value = lcid;
        }

        private int KeyToPhoto(string key)
        {
            return keyVal(key, 1);
        }

        /// <summary>
        /// Reads the underscore-separated segment at pos: "Op_7_x" gives 7 and "Op_M7_x" gives -7,
        /// while a bare "M" or a missing segment gives 0.
        /// </summary>
        private int keyVal(string key, int pos)
        {
            int val = 0;
            string[] parts = key.Split('_');
            if (parts.Length > pos)
            {
                string iconTypeStr = parts[pos];
                if (iconTypeStr.StartsWith("M"))
                {
                    if (iconTypeStr.Length > 1)
                    {
                        iconTypeStr = iconTypeStr.Substring(1);
                        val = CTI.Utils.SafeConvert.ToInt32(iconTypeStr);
                        val = -1 * val;
                    }
                }
                else
                    val = CTI.Utils.SafeConvert.ToInt32(iconTypeStr);
            }
            return val;
        }
    }
}
