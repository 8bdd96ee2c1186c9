/*
 * COM-visible contract for one offline import component. It has the same fields as the export
 * component (lp, parentID, level, code, name, description, schema, dbType, itemType) plus the
 * listTag and elemTag texts.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Zdefiniowanie składnika importu w trybie offline
    /// </summary>
    [ComVisible(true)]
    [Guid("2A85F1A3-3018-4d4c-849A-3F7F5D5F7884")]
    public interface IOpConstOffLineImpSkladnikXML
    {
        int lp { get; set; }
        int parentID { get; set; }
        string code { get; set; }
        string name { get; set; }
        string description { get; set; }
        string schema { get; set; }
        string listTag { get; set; }
        string elemTag { get; set; }
        int level { get; set; }
        int dbType { get; set; }
        int itemType { get; set; }
    }
}
