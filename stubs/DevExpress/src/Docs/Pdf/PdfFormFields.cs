// Stand-in for DevExpress.Pdf.Editing (DevExpress): reads and fills the AcroForm fields of a PDF through PDFsharp.
using System;
using System.Linq;
using PdfSharp.Pdf;
using PdfSharp.Pdf.AcroForms;

namespace DevExpress.Pdf.Editing
{
    internal static class PdfFormFields
    {
        public static PdfFormData Read(PdfSharp.Pdf.PdfDocument document)
        {
            var root = new PdfFormData(string.Empty, null);
            var form = document.AcroForm;
            if (form != null)
            {
                foreach (var name in form.Fields.DescendantNames)
                {
                    var field = form.Fields[name];
                    object value = field is PdfCheckBoxField box ? (box.Checked ? box.CheckedName?.TrimStart('/') : string.Empty) : ValueText(field.Value);
                    root.Add(new PdfFormData(name, value));
                }
            }
            return root;
        }

        public static void Write(PdfSharp.Pdf.PdfDocument document, PdfFormData data)
        {
            var form = document.AcroForm;
            if (form == null)
            {
                return;
            }
            foreach (var entry in data.Fields.Where(f => f.Changed))
            {
                var field = form.Fields[entry.Name];
                var text = entry.Value?.ToString() ?? string.Empty;
                if (field is PdfCheckBoxField box)
                {
                    box.Checked = text.Length > 0 && !text.Equals("Off", StringComparison.OrdinalIgnoreCase) && !text.Equals(bool.FalseString, StringComparison.OrdinalIgnoreCase);
                }
                else if (field is PdfTextField textField)
                {
                    textField.Text = text;
                }
                else if (field is PdfRadioButtonField || field is PdfComboBoxField || field is PdfListBoxField)
                {
                    field.Elements.SetValue(PdfAcroField.Keys.V, field is PdfRadioButtonField ? (PdfItem)new PdfName("/" + text) : new PdfString(text));
                }
                else if (field != null)
                {
                    field.Elements.SetValue(PdfAcroField.Keys.V, new PdfString(text));
                }
            }
            // Viewers then draw the fields from their values.
            form.Elements.SetValue("/NeedAppearances", new PdfBoolean(true));
        }

        private static string ValueText(PdfItem value)
        {
            if (value is PdfString s) return s.Value;
            if (value is PdfName n) return n.Value.TrimStart('/');
            return value?.ToString();
        }
    }
}
