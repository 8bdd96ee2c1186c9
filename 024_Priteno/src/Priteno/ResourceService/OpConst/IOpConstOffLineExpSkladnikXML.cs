/*
 * COM-visible contract for one offline export component. It holds an ordering number lp, parentID
 * and level, text fields code, name, description and schema, and integer dbType and itemType.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Zdefiniowanie składnika eksportu w trybie offline
    /// </summary>
    [ComVisible(true)]
    [Guid("8FA3249A-0ACD-4228-A84D-FE67BF4B2A44")]
    public interface IOpConstOffLineExpSkladnikXML
    {
        int lp { get; set; }
        int parentID { get; set; }
        string code { get; set; }
        string name { get; set; }
        string description { get; set; }
        string schema { get; set; }
        int level { get; set; }
        int dbType { get; set; }
        int itemType { get; set; }
    }
}
