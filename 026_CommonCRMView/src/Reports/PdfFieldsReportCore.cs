/*
 * Fills the form fields of a PDF template kept in the application's docs folder with values read
 * by reflection from any object, then saves the filled copy to exportFile. Properties marked with
 * PdfFieldAttribute name their target field through Numer. String and bool properties are written,
 * and all other property types are ignored.
 */
using Common.CRM.Attributes;
using DevExpress.Pdf;
using Meltalix.App;
using System;

namespace Common.CRM.View.Reports
{
    public class PdfFieldsReportCore
    {
        public void ExportToPdf(object item, String sourceFile, String exportFile)
        {
            using (PdfDocumentProcessor processor = new PdfDocumentProcessor())
            {
                var filePath = System.IO.Path.Combine(MobConstants.START_APP_PATH, "docs", sourceFile);

                // A missing template raises an exception before anything is loaded or written.
                if(!System.IO.File.Exists(filePath))
                {
                    throw new Exception("Brak pliku źródłowego");
                }

                // Open the document.
                processor.LoadDocument(filePath);

                PdfFormData formData = processor.GetFormData();

                var properties = item.GetType().GetProperties();

                foreach (var p in properties)
                {
                    var attributes = p.GetCustomAttributes(typeof(PdfFieldAttribute), true);
                    if (attributes.Length > 0)
                    {
                        // Only the first matching attribute is used, and inherited ones count
                        // because inherit is true.
                        PdfFieldAttribute attribute = (PdfFieldAttribute)attributes[0];
                        if (p.PropertyType == typeof(string))
                        {
                            // A null string property is written as an empty string, so the field
                            // is cleared rather than skipped.
                            formData[attribute.Numer].Value = p.GetValue(item)?.ToString() ?? "";
                        }
                        else if (p.PropertyType == typeof(bool))
                        {
                            // Checked boxes receive "Yes" and false leaves the field empty; a null
                            // value converts to false.
                            var value = Convert.ToBoolean(p.GetValue(item));
                            formData[attribute.Numer].Value = value ? "Yes" : "";
                        }
                    }
                }


                // Apply the form data to the document.
                processor.ApplyFormData(formData);

                // Save the processed document.
                processor.SaveDocument(exportFile);
            }
        }
    }
}
