using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Common.Enums;
using DalreFen.ExtApi;
using DalreFen.Helpers;
using DalreFen.Logic.FileMakers;
using DalreFen.Logic.Items;
using DalreFen.Logic.Readers;
using DalreFen.Logic.Workers;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Logic;
using NHibernate.Linq;
using SpyService;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// 037's per-client OCR on the test database: a scan put in the client's folder is queued as DaneFaktury by
    /// InvoiceFileMaker, then InvoiceOcrWorker reads it and writes the invoice XML and the OcrResults rows and files;
    /// 039's work for one client (as its minute job runs it) does the same through ReadFaktury.
    /// </summary>
    public class OcrLogicTests : IDisposable
    {
        private const string NipSprzedawcy = "5260001246";
        private const string NipNabywcy = "7771234567";
        private const string Font = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";

        private static string ConnectionString =>
            System.Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix";

        private readonly string dir = Path.Combine(Path.GetTempPath(), "OcrLogicTests-" + Guid.NewGuid().ToString("N"));
        private readonly HttpListener uslugi = new HttpListener();

        public OcrLogicTests()
        {
            Directory.CreateDirectory(dir);
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            uslugi.Prefixes.Add($"http://127.0.0.1:{port}/");
            uslugi.Start();
            new Thread(Odpowiadaj) { IsBackground = true }.Start();
            RejestrWLApi.Url = $"http://127.0.0.1:{port}";
            SlownikApi.ApiUrl = $"http://127.0.0.1:{port}/";
            if (DbCore.SessionFactory == null)
            {
                var db = new DbCore();
                Assert.True(db.CreateDbFactory(ConnectionString, false, false), db.Error?.ToString());
            }
        }

        public void Dispose()
        {
            uslugi.Close();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ClientScanIsQueuedAndReadIntoOcrResults()
        {
            var id = Klient(out var folder);
            using (var session = DbCore.GetCurrentSession())
            {
                var maker = new InvoiceFileMaker();
                maker.Init(session.Get<Kontrahenci>(id), session);
                maker.ReadCurrentClient();
                maker.ClearTmp();
            }
            Assert.False(File.Exists(Path.Combine(folder, "faktura.pdf")));

            using (var session = DbCore.GetCurrentSession())
            {
                new InvoiceOcrWorker(session).ExecuteOCRByClient(session.Get<Kontrahenci>(id));
            }

            SprawdzWynik(id, folder);
        }

        [Fact]
        public void PurchasePagesWithoutAStopMarkerAreNotMergedIntoTheSalesDocument()
        {
            var id = Klient(out var folder);
            new ZXing.BarcodeWriter { Format = ZXing.BarcodeFormat.QR_CODE, Options = { Width = 400, Height = 400 } }
                .Write("SKANSTART").Save(Path.Combine(folder, "a_start.png"), System.Drawing.Imaging.ImageFormat.Png);
            Directory.CreateDirectory(Path.Combine(folder, "Sale"));
            FakturaPdf(Path.Combine(folder, "Sale", "sprzedaz.pdf"));
            using (var session = DbCore.GetCurrentSession())
            {
                try
                {
                    ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.OcrPageSeparator, true, session);
                    var maker = new InvoiceFileMaker();
                    var klient = session.Get<Kontrahenci>(id);
                    klient.ScanSale = true;
                    maker.Init(klient, session);
                    maker.ReadCurrentClient();
                    maker.ClearTmp();
                }
                finally
                {
                    ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.OcrPageSeparator, false, session);
                }
                var df = session.Query<DaneFaktury>().Single(d => d.Kontrahent.ID == id);
                using (var pdf = UglyToad.PdfPig.PdfDocument.Open(df.PdfName))
                    Assert.Equal(1, pdf.NumberOfPages);
            }
        }

        [Fact]
        public void PagesBetweenStartAndStopMarkersMakeOneDocument()
        {
            var id = Klient(out var folder);
            var qr = new ZXing.BarcodeWriter { Format = ZXing.BarcodeFormat.QR_CODE, Options = { Width = 400, Height = 400 } };
            qr.Write("SKANSTART").Save(Path.Combine(folder, "a0.png"), System.Drawing.Imaging.ImageFormat.Png);
            for (int i = 1; i <= 3; i++)
                FakturaPdf(Path.Combine(folder, $"a{i}.pdf"));
            qr.Write("SKANSTOP").Save(Path.Combine(folder, "a4.png"), System.Drawing.Imaging.ImageFormat.Png);
            using (var session = DbCore.GetCurrentSession())
            {
                try
                {
                    ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.OcrPageSeparator, true, session);
                    var maker = new InvoiceFileMaker();
                    maker.Init(session.Get<Kontrahenci>(id), session);
                    maker.ReadCurrentClient();
                    maker.ClearTmp();
                }
                finally
                {
                    ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.OcrPageSeparator, false, session);
                }
                // The three pages with both markers make one document; faktura.pdf, after the stop, is another.
                var strony = session.Query<DaneFaktury>().Where(d => d.Kontrahent.ID == id).OrderBy(d => d.ID).ToList()
                    .Select(d => { using (var pdf = UglyToad.PdfPig.PdfDocument.Open(d.PdfName)) return pdf.NumberOfPages; });
                Assert.Equal(new[] { 5, 1 }, strony);
            }
        }

        [Fact]
        public void ServiceWorkReadsTheClientsScanIntoOcrResults()
        {
            var id = Klient(out var folder);
            var docs = new ClientOcrDocs();
            using (var session = DbCore.GetCurrentSession())
            {
                var klient = session.Get<Kontrahenci>(id);
                docs.DocZakup = new ReadFaktury(session, klient).GetKlientDocs(new ClientMainPathGenerator(klient).ZakupPath);
            }
            Assert.Single(docs.DocZakup);

            new OcrClientWork().Work(id, docs);

            SprawdzWynik(id, folder);
        }

        /// <summary>
        /// A client of the test database whose folder holds one invoice scan.
        /// </summary>
        private int Klient(out string folder)
        {
            folder = Path.Combine(dir, "klient");
            Directory.CreateDirectory(folder);
            FakturaPdf(Path.Combine(folder, "faktura.pdf"));
            var login = "ocr_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            using (var session = DbCore.GetCurrentSession())
            using (var tx = session.BeginTransaction())
            {
                var id = (int)session.Save(new Kontrahenci { Nazwa = "Klient " + login, NIP = NipNabywcy, PritenoLogin = login, Aktywny = true, FolderPath = folder });
                tx.Commit();
                return id;
            }
        }

        private static void SprawdzWynik(int id, string folder)
        {
            using (var session = DbCore.GetCurrentSession())
            {
                var df = session.Query<DaneFaktury>().Single(d => d.Kontrahent.ID == id);
                Assert.Equal(DaneFakturyType.Scan, df.DaneFakturyType);
                Assert.Equal(TypRejestruView.Zakup, df.TypeDoc);
                Assert.StartsWith(Path.Combine(folder, "Done"), df.PdfName);
                Assert.True(File.Exists(df.PdfName));
                Assert.True(df.ZapisanoXml);
                Assert.Contains(NipSprzedawcy, df.Xml);

                var wyniki = session.Query<OcrResults>().Where(r => r.DaneFakturyID == df.ID).OrderBy(r => r.ThreadNr).ToList();
                Assert.NotEmpty(wyniki);
                Assert.Equal(Path.Combine(folder, "OcrResults", $"{df.ID}_0.xml"), wyniki[0].Result);
                Assert.Contains("526", File.ReadAllText(wyniki[0].ResultTxt));
                Assert.False(session.Get<Kontrahenci>(id).Zczytuje);
            }
        }

        private static void FakturaPdf(string file)
        {
            var data = DateTime.Today.AddDays(-20);
            var builder = new PdfDocumentBuilder();
            var font = builder.AddTrueTypeFont(File.ReadAllBytes(Font));
            var page = builder.AddPage(595, 842);
            foreach (var t in new (double X, double Y, string Text)[]
            {
                (40, 800, "FAKTURA VAT NR FV/7/06/2024"),
                (40, 780, $"Data wystawienia: {data:dd.MM.yyyy}"),
                (40, 765, $"Data sprzedaży: {data:dd.MM.yyyy}"),
                (40, 735, "Sprzedawca: Biuro Testowe Sp. z o.o."),
                (40, 705, "NIP: 526-000-12-46"),
                (320, 735, "Nabywca: Klient Sp. z o.o."),
                (320, 705, "NIP: 777-123-45-67"),
                (40, 660, "Lp."), (70, 660, "Nazwa"), (260, 660, "Netto"), (340, 660, "VAT %"), (400, 660, "VAT"), (470, 660, "Brutto"),
                (40, 640, "1"), (70, 640, "Usługa księgowa"), (260, 640, "100,00"), (340, 640, "23%"), (400, 640, "23,00"), (470, 640, "123,00"),
                (40, 580, "Do zapłaty: 123,00 PLN"),
            })
            {
                page.AddText(t.Text, 10, new PdfPoint(t.X, t.Y), font);
            }
            File.WriteAllBytes(file, builder.Build());
        }

        /// <summary>
        /// The white list knows the seller as an active VAT payer; the dictionary service has no patterns.
        /// </summary>
        private void Odpowiadaj()
        {
            while (uslugi.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = uslugi.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                var path = ctx.Request.Url.AbsolutePath;
                var json = path.StartsWith("/api/search/nip/" + NipSprzedawcy)
                    ? "{\"result\":{\"subject\":{\"nip\":\"" + NipSprzedawcy + "\",\"statusVat\":\"Czynny\",\"accountNumbers\":[]},\"requestId\":\"t1\"}}"
                    : path.StartsWith("/api/search/nip/") ? "{\"result\":{\"subject\":null,\"requestId\":\"t2\"}}" : "[]";
                var bytes = Encoding.UTF8.GetBytes(json);
                ctx.Response.ContentType = "application/json";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }
    }
}
