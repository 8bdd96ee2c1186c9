using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// An OCR result of a scan: paths of the XML and TXT files.
    /// </summary>
    [Class(Table = "OcrResults")]
    public class OcrResults : EntityCore
    {
        [Property]
        public virtual int DaneFakturyID { get; set; }

        [Property]
        public virtual int ThreadNr { get; set; }

        [Property(Length = 1000)]
        public virtual string Result { get; set; }

        [Property(Length = 1000)]
        public virtual string ResultTxt { get; set; }
    }
}
