using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using DevExpress.Pdf;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Xunit;

namespace Program.Tests
{
    /// <summary>The document stand-ins of stubs/DevExpress (src/Docs) doing their work through PDFsharp, PdfPig and OpenXml.</summary>
    public class DevExpressDocsTests
    {
        public class Wiersz
        {
            public string Nazwa { get; set; }
            public decimal Kwota { get; set; }
        }

        private static string NewFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "dxdocs-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static List<string> PageTexts(string pdf)
        {
            using (var document = UglyToad.PdfPig.PdfDocument.Open(pdf))
            {
                return document.GetPages().Select(p => string.Join(" ", p.GetWords().Select(w => w.Text))).ToList();
            }
        }

        private static XtraReport Report(string title, object rows)
        {
            var report = new XtraReport { DataSource = rows, PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4 };
            var header = new ReportHeaderBand { HeightF = 40F };
            header.Controls.Add(new XRLabel { Text = title, SizeF = new SizeF(400F, 30F) });
            var detail = new DetailBand { HeightF = 25F };
            var nazwa = new XRLabel { SizeF = new SizeF(300F, 25F) };
            nazwa.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[Nazwa]"));
            var kwota = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(300F, 0F), SizeF = new SizeF(200F, 25F), Text = "Kwota: [Kwota]" };
            detail.Controls.AddRange(new XRControl[] { nazwa, kwota });
            report.Bands.AddRange(new Band[] { new TopMarginBand(), header, detail, new BottomMarginBand() });
            return report;
        }

        [Fact]
        public void ReportPrintsItsDataRowsIntoThePdf()
        {
            var pdf = Path.Combine(NewFolder(), "raport.pdf");
            var rows = new List<Wiersz> { new Wiersz { Nazwa = "Żółta Spółka", Kwota = 12.5m }, new Wiersz { Nazwa = "Beta", Kwota = 7m } };

            Report("Zestawienie", rows).ExportToPdf(pdf);

            var text = Assert.Single(PageTexts(pdf));
            Assert.Contains("Zestawienie", text);
            Assert.Contains("Żółta Spółka", text);
            Assert.Contains("Beta", text);
            Assert.Contains("Kwota: " + 12.5m, text);
            Assert.Contains("Kwota: " + 7m, text);
        }

        [Fact]
        public void TwoPdfsMergeIntoOneWithBothPages()
        {
            var folder = NewFolder();
            var first = Path.Combine(folder, "pierwszy.pdf");
            var second = Path.Combine(folder, "drugi.pdf");
            var merged = Path.Combine(folder, "razem.pdf");
            Report("Pierwszy", null).ExportToPdf(first);
            Report("Drugi", null).ExportToPdf(second);

            using (var processor = new PdfDocumentProcessor())
            {
                processor.CreateEmptyDocument(merged);
                processor.AppendDocument(first);
                processor.AppendDocument(second);
                processor.CloseDocument();
            }

            var pages = PageTexts(merged);
            Assert.Equal(2, pages.Count);
            Assert.Contains("Pierwszy", pages[0]);
            Assert.Contains("Drugi", pages[1]);
            using (var processor = new PdfDocumentProcessor())
            {
                processor.LoadDocument(merged);
                Assert.Equal(2, processor.Document.Pages.Count);
            }
        }

        [Fact]
        public void FieldInADocxIsFilledAndKeepsItsRunFormatting()
        {
            var folder = NewFolder();
            var template = Path.Combine(folder, "szablon.docx");
            var result = Path.Combine(folder, "pismo.docx");
            // The field is split over two runs, the first of them bold, as Word often stores it.
            using (var zip = ZipFile.Open(template, ZipArchiveMode.Create))
            {
                Write(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/></Types>");
                Write(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"word/document.xml\"/></Relationships>");
                Write(zip, "word/document.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body>"
                    + "<w:p><w:r><w:t xml:space=\"preserve\">Szanowny Pan </w:t></w:r><w:r><w:rPr><w:b/></w:rPr><w:t>&lt;&lt;Imie</w:t></w:r><w:r><w:t>Nazwisko&gt;&gt;, w dniu &lt;&lt;Data&gt;&gt;.</w:t></w:r></w:p>"
                    + "<w:p><w:r><w:t>Podpis: &lt;&lt;ImieNazwisko&gt;&gt;</w:t></w:r></w:p></w:body></w:document>");
            }

            using (var server = new RichEditDocumentServer())
            {
                var document = server.Document;
                document.LoadDocument(template);
                document.BeginUpdate();
                foreach (var range in document.FindAll("<<ImieNazwisko>>", SearchOptions.None))
                {
                    document.Replace(range, "Jan Kowalski");
                }
                foreach (var range in document.FindAll("<<Data>>", SearchOptions.None))
                {
                    document.Replace(range, "01.02.2024");
                }
                document.EndUpdate();
                document.SaveDocument(result, DocumentFormat.OpenXml);
            }

            using (var server = new RichEditDocumentServer())
            {
                server.Document.LoadDocument(result);
                Assert.Equal("Szanowny Pan Jan Kowalski, w dniu 01.02.2024.\r\nPodpis: Jan Kowalski", server.Text);
            }
            using (var zip = ZipFile.OpenRead(result))
            using (var reader = new StreamReader(zip.GetEntry("word/document.xml").Open()))
            {
                var xml = reader.ReadToEnd();
                Assert.DoesNotContain("&lt;&lt;", xml);
                Assert.Contains("<w:b /></w:rPr><w:t xml:space=\"preserve\">Jan Kowalski</w:t>", xml);
            }
        }

        private static void Write(ZipArchive zip, string name, string text)
        {
            using (var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
            {
                writer.Write(text);
            }
        }
    }
}
