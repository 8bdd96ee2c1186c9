/*
 * Fills a rich-text template with values from a DokumentObject and saves the result as OpenXml.
 * Generate loads the template, then replaces each <<Nazwa>> placeholder, first from properties
 * marked with PropDokAttribute and then from the DocProperties list. Replace swaps every match for
 * the value's text. Because attribute properties go first, a DocProperties entry with the same
 * name no longer finds its placeholder once an attribute property has filled it.
 */
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using SyraFen.Logic;
using SyraFen.Logic.Attributes;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SyraFen.View
{
    public class DokumentGenerator
    {
        public void Generate(DokumentObject dokument,string szablonFile, string destFile)
        {
            using (RichEditDocumentServer server = new RichEditDocumentServer())
            {

                Document doc = server.Document;
                doc.LoadDocument(szablonFile);
                // Edits are batched between BeginUpdate and EndUpdate.
                doc.BeginUpdate();
                PropertyInfo[] props = dokument.GetType().GetProperties();

                foreach (PropertyInfo prop in props)
                {
                    var attrs = prop.GetCustomAttributes(true)
                        .OfType<PropDokAttribute>()
                        .ToList();

                    if (attrs.Count >0)
                    {
                        // Only the first PropDokAttribute's Nazwa is used as the placeholder name.
                        Replace(doc, $"<<{attrs[0].Nazwa}>>", prop.GetValue(dokument));
                    }
                }

                foreach (var prop in dokument.DocProperties)
                {
                    Replace(doc, $"<<{prop.Nazwa}>>", prop.Wartosc);
                }

                doc.EndUpdate();
                doc.SaveDocument(destFile, DocumentFormat.OpenXml);
            }
        }

        private void Replace(Document doc, string name, object value)
        {
            // A null value leaves the placeholder text in the output.
            if (value == null)
                return;
            DocumentRange[] docRanges = doc.FindAll(name, SearchOptions.None);
            for (int i = 0; i < docRanges.Length ; i++)
            {
                doc.Replace(docRanges[i], value.ToString());
            }
        }
    }
}
