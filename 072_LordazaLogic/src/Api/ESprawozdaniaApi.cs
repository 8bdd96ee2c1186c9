using DevExpress.XtraRichEdit;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Lordaza.Logic.Api
{
    /// <summary>
    /// Renders a financial statement file as a readable PDF: its elements one per line, indented by
    /// depth, each holding a value followed by that value.
    /// </summary>
    public class ESprawozdaniaApi
    {
        public void XmlToPdf(string xmlFile, string pdfFile)
        {
            var xml = XDocument.Load(xmlFile);
            var text = new StringBuilder();
            foreach (var e in xml.Root.DescendantsAndSelf())
            {
                var wciecie = new string(' ', e.Ancestors().Count() * 2);
                text.AppendLine(e.HasElements ? $"{wciecie}{e.Name.LocalName}" : $"{wciecie}{e.Name.LocalName}: {e.Value}");
            }

            using (var server = new RichEditDocumentServer())
            {
                server.Document.LoadDocument(new MemoryStream(Encoding.UTF8.GetPreamble().Concat(Encoding.UTF8.GetBytes(text.ToString())).ToArray()), DocumentFormat.PlainText);
                server.ExportToPdf(pdfFile);
            }
        }
    }
}
