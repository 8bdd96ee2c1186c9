/*
 * Attributes and a type enum that tie enums, classes or enum members to PDF form fields and files;
 * PdfFieldAttribute stores one or two field names with a TypDanychPdfField kind chosen by which
 * constructor is used.
 */
using System;

namespace Common.CRM.Attributes
{
    public enum TypDanychPdfField
    {
        Text = 0,
        Bool = 10,
        ComboBox = 20,
        Enum = 100
    }

    /// <summary>
    /// A marker only: it carries no data and may be placed once on an enum.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum, AllowMultiple = false)]
    public class PdfFormEnumAttribute : Attribute
    {
        public PdfFormEnumAttribute()
        {
 
        }
    }

    public class PdfFormFileNameAttribute : Attribute
    {
        public String FileName { get; }

        public PdfFormFileNameAttribute(string fileName)
        {
            FileName = fileName;
        }
    }

    public class PdfFieldAttribute : Attribute
    {
        public String Numer { get; private set; } = String.Empty;

        public String Numer2 { get; private set; } = String.Empty;

        public TypDanychPdfField Typ { get; private set; }

        /// <summary>
        /// One name gives a Text field with Numer2 left empty.
        /// </summary>
        public PdfFieldAttribute(String nr) : this(nr, "", TypDanychPdfField.Text) { }

        /// <summary>
        /// Two names give a Bool field, with takField stored in Numer and nieField in Numer2.
        /// </summary>
        public PdfFieldAttribute(String takField, String nieField) : this(takField, nieField, TypDanychPdfField.Bool) { }

        public PdfFieldAttribute(String takField, String nieField, TypDanychPdfField typ)
        {
            Numer = takField;
            Numer2 = nieField;
            Typ = typ;
        }
    }
}
