using Common.CRM.Attributes;
using DevExpress.Pdf;
using Meltalix.App;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Common.CRM.View.Reports
{
    /// <summary>
    /// Fills an official PDF form (the template named by the item's PdfFormFileName, in the docs
    /// folder of the program) with the item's PdfField properties: texts, yes/no pairs, and enum
    /// values whose member names the field to tick.
    /// </summary>
    public class PdfFormReport<T> where T : class
    {
        public void Export(T item, string fileName)
        {
            var szablon = item.GetType().GetCustomAttribute<PdfFormFileNameAttribute>(true)?.FileName ?? throw new Exception("Brak szablonu formularza " + item.GetType().Name);
            var filePath = Path.Combine(MobConstants.START_APP_PATH, "docs", szablon);
            if (!File.Exists(filePath))
            {
                throw new Exception("Brak pliku źródłowego " + filePath);
            }
            using (var processor = new PdfDocumentProcessor())
            {
                processor.LoadDocument(filePath);
                PdfFormData formData = processor.GetFormData();
                // A field the template lacks is left out.
                void Ustaw(string pole, object wartosc)
                {
                    if (string.IsNullOrEmpty(pole))
                        return;
                    try
                    {
                        formData[pole].Value = wartosc;
                    }
                    catch (KeyNotFoundException)
                    {
                    }
                }

                foreach (var p in item.GetType().GetProperties())
                {
                    var value = p.GetValue(item);
                    if (p.PropertyType.IsEnum)
                    {
                        var member = p.PropertyType.GetField(value.ToString());
                        Ustaw(member?.GetCustomAttribute<PdfFieldAttribute>()?.Numer, "Yes");
                        continue;
                    }
                    var attribute = p.GetCustomAttribute<PdfFieldAttribute>(true);
                    if (attribute == null)
                        continue;
                    if (p.PropertyType == typeof(bool))
                    {
                        var tak = Convert.ToBoolean(value);
                        Ustaw(tak ? attribute.Numer : attribute.Numer2, "Yes");
                    }
                    else
                    {
                        Ustaw(attribute.Numer, value?.ToString() ?? string.Empty);
                    }
                }

                processor.ApplyFormData(formData);
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
                processor.SaveDocument(fileName);
            }
        }
    }
}
