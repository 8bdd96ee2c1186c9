/*
 * Binds one field of zaw-rd.pdf, the fill date, kept as a string that starts empty.
 */
using Common.CRM.Attributes;

namespace Common.CRM.PdfFormItems
{
    [PdfFormFileName("zaw-rd.pdf")]
    public class ZawRDFormItem : PdfFormItem
    {
        [PdfField("dataWypelniania_field")]
        public string DataWypelnienia { get; set; } = string.Empty;
    }
}
