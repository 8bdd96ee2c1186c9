using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common.PDF;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using PdfDocumentBuilder = UglyToad.PdfPig.Writer.PdfDocumentBuilder;
using Xunit;

namespace Program.Tests
{
    /// <summary>067_CommonPDF: PDFs made here with PdfPig are joined by PdfMerger and cut into pages by PdfSpliter.</summary>
    public class PdfToolsTests
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "pdftools-" + Path.GetRandomFileName());

        public PdfToolsTests()
        {
            Directory.CreateDirectory(dir);
        }

        private string MakePdf(string name, params string[] pages)
        {
            var builder = new PdfDocumentBuilder();
            var font = builder.AddStandard14Font(Standard14Font.Helvetica);
            foreach (var text in pages)
            {
                builder.AddPage(PageSize.A4).AddText(text, 14, new PdfPoint(60, 700), font);
            }
            var file = Path.Combine(dir, name);
            File.WriteAllBytes(file, builder.Build());
            return file;
        }

        private static List<string> PageTexts(string pdf)
        {
            using (var document = UglyToad.PdfPig.PdfDocument.Open(pdf))
            {
                return document.GetPages().Select(p => string.Join(" ", p.GetWords().Select(w => w.Text))).ToList();
            }
        }

        [Fact]
        public void TwoPdfsAreMergedAndSplitIntoPagesAgain()
        {
            var first = MakePdf("pierwszy.pdf", "Strona A1");
            var second = MakePdf("drugi.pdf", "Strona B1", "Strona B2");
            var merged = Path.Combine(dir, "razem.pdf");

            PdfMerger.Merge(new List<string> { first, second }, merged);

            Assert.Equal(new[] { "Strona A1", "Strona B1", "Strona B2" }, PageTexts(merged));
            var validator = new PdfValidator(merged);
            validator.ValidateFile();
            validator.Close();

            var pages = Path.Combine(dir, "strony");
            Directory.CreateDirectory(pages);
            var spliter = new PdfSpliter();
            spliter.SplitPdf(pages, merged, "en-US", 7, 42);

            Assert.True(spliter.IsOk, string.Join("\n", spliter.Errors));
            Assert.Equal(3, spliter.Files.Count);
            Assert.Equal(new[] { "Strona A1", "Strona B1", "Strona B2" }, spliter.Files.Select(f => Assert.Single(PageTexts(f))));
            Assert.All(spliter.Files, f =>
            {
                Assert.Equal("42", PdfTools.GetAuthor(f));
                Assert.Equal("en-US", PdfTools.GetLang(f));
            });
        }
    }
}
