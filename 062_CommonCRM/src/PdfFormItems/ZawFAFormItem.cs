/*
 * Binds properties to fields of the PDF named in PdfFormFileName, each PdfField attribute giving
 * the field name for its property. CelZlozenia and RodzajPodmiotu are enums tagged
 * TypDanychPdfField.Enum with an empty second name, so each maps to one field. P20_1 to P20_3 are
 * three separate checkboxes, and the remaining string fields start empty.
 */
using Common.CRM.Attributes;
using System;

namespace Common.CRM.PdfFormItems
{
    [PdfFormFileName("zaw_fa.pdf")]
    public class ZawFAFormItem : PdfFormItem
    {
        /// <summary>
        /// The empty second argument means no alternate field name; the Enum data type marks the
        /// value as an enum rather than a bool or text.
        /// </summary>
        [PdfField("cel_1", "", TypDanychPdfField.Enum)]
        public ZawFaCelZlozenia CelZlozenia { get; set; }

        [PdfField("rodzaj_pod_1", "", TypDanychPdfField.Enum)]
        public ZawFaRodzajPodmiotu RodzajPodmiotu { get; set; }

        [PdfField("nr_field")]
        public string NrZal { get; set; } = string.Empty;

        /// <summary>
        /// Three independent bools, each bound to its own field, so more than one of them can be
        /// true at the same time.
        /// </summary>
        [PdfField("ident_1")]
        public bool P20_1 { get; set; }

        [PdfField("ident_2")]
        public bool P20_2 { get; set; }

        [PdfField("ident_3")]

        public bool P20_3 { get; set; }

        /// <summary>
        /// Each property's number matches its field's number: P21 goes to field_21, and so on up to
        /// P42, then P44 to P46.
        /// </summary>
        [PdfField("field_21")]
        public string P21 { get; set; } = string.Empty;
        [PdfField("field_22")]
        public string P22 { get; set; } = string.Empty;
        [PdfField("field_23")]
        public string P23 { get; set; } = string.Empty;
        [PdfField("field_24")]
        public string P24 { get; set; } = string.Empty;
        [PdfField("field_25")]
        public string P25 { get; set; } = string.Empty;
        [PdfField("field_26")]
        public string P26 { get; set; } = string.Empty;
        [PdfField("field_27")]
        public string P27 { get; set; } = string.Empty;
        [PdfField("field_28")]
        public string P28 { get; set; } = string.Empty;
        [PdfField("field_29")]
        public string P29 { get; set; } = string.Empty;
        [PdfField("field_30")]
        public string P30 { get; set; } = string.Empty;
        [PdfField("field_31")]
        public string P31 { get; set; } = string.Empty;
        [PdfField("field_32")]
        public string P32 { get; set; } = string.Empty;
        [PdfField("field_33")]
        public string P33 { get; set; } = string.Empty;
        [PdfField("field_34")]
        public string P34 { get; set; } = string.Empty;
        [PdfField("field_35")]
        public string P35 { get; set; } = string.Empty;
        [PdfField("field_36")]
        public string P36 { get; set; } = string.Empty;
        [PdfField("field_37")]
        public string P37 { get; set; } = string.Empty;
        [PdfField("field_38")]
        public string P38 { get; set; } = string.Empty;
        [PdfField("field_39")]
        public string P39 { get; set; } = string.Empty;
        [PdfField("field_40")]
        public string P40 { get; set; } = string.Empty;
        [PdfField("field_41")]
        public string P41 { get; set; } = string.Empty;
        [PdfField("field_42")]
        public string P42 { get; set; } = string.Empty;

        /// <summary>
        /// No property maps to field_43; the numbering jumps from P42 straight to P44.
        /// </summary>
        [PdfField("field_44")]
        public string P44 { get; set; } = string.Empty;

        [PdfField("field_45")]
        public string P45 { get; set; } = string.Empty;

        [PdfField("field_46")]
        public string P46 { get; set; } = string.Empty;
    }
}
