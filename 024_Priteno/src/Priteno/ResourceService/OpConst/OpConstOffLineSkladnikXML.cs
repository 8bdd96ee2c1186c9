/*
 * Carries eleven read-write values for one item, exposed to COM under a fixed ProgId and GUID with
 * IOpConstOffLineImpSkladnikXML as the default interface. The code does no validation or
 * computation: the constructor copies each argument into its matching property, and callers may
 * overwrite any of them afterwards.
 */
using System;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// COM-facing contract listing the same eleven properties the class implements, through which
    /// COM clients reach the object.
    /// </summary>
    public interface IOpConstOffLineImpSkladnikXML
    {
        Int32 lp { get; set; }
        Int32 parentID { get; set; }
        String code { get; set; }
        String name { get; set; }
        String description { get; set; }
        String schema { get; set; }
        String listTag { get; set; }
        String elemTag { get; set; }
        Int32 level { get; set; }
        Int32 dbType { get; set; }
        Int32 itemType { get; set; }
    }

    [System.Runtime.InteropServices.ProgId("Priteno.ResourceService.OpConst.OffLineImpSkladnikXML")]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IOpConstOffLineImpSkladnikXML))]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("04B63DE3-C028-4622-BB25-55FAFD7574F9")]
    public class OpConstOffLineImpSkladnikXML : IOpConstOffLineImpSkladnikXML
    {
        public Int32 lp { get; set; }
        public Int32 parentID { get; set; }
        public String code { get; set; }
        public String name { get; set; }
        public String description { get; set; }
        public String schema { get; set; }
        public String listTag { get; set; }
        public String elemTag { get; set; }
        public Int32 level { get; set; }
        public Int32 dbType { get; set; }
        public Int32 itemType { get; set; }

        /// <summary>
        /// Arguments map one-to-one by position, so swapping two parameters of the same type, such
        /// as the strings, compiles without error. With no parameterless constructor, COM clients
        /// can't create it by ProgId.
        /// </summary>
        public OpConstOffLineImpSkladnikXML(Int32 _lp, Int32 _parentID, String _code, String _name, String _description, String _schema, String _listTag, String _elemTag, Int32 _level, Int32 _dbType, Int32 _itemType)
        {
            this.lp = _lp;
            this.parentID = _parentID;
            this.code = _code;
            this.name = _name;
            this.description = _description;
            this.schema = _schema;
            this.listTag = _listTag;
            this.elemTag = _elemTag;
            this.level = _level;
            this.dbType = _dbType;
            this.itemType = _itemType;
        }
    }
}
