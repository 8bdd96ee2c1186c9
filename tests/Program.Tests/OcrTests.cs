using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DalreFen;
using DalreFen.Core;
using DalreFen.ExtApi;
using DalreFen.Helpers;
using DalreFen.WyciagBnk;
using DalreFen.WyciagBnk.Generators;
using ImageMagick;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Invoices and bank statements made here as PDFs go through 007's analysis and 057's statement reader. The
    /// VAT white list and the dictionary service are answered by a listener on 127.0.0.1.
    /// </summary>
    public class OcrTests : IDisposable
    {
        private const string NipSprzedawcy = "5260001246";
        private const string NipNabywcy = "7771234567";
        private const string NumerFaktury = "FV/12/05/2024";
        private const string Font = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";

        private readonly string dir = Path.Combine(Path.GetTempPath(), "OcrTests-" + Guid.NewGuid().ToString("N"));
        private readonly HttpListener uslugi = new HttpListener();

        public OcrTests()
        {
            Directory.CreateDirectory(dir);
            var port = WolnyPort();
            uslugi.Prefixes.Add($"http://127.0.0.1:{port}/");
            uslugi.Start();
            new Thread(Odpowiadaj) { IsBackground = true }.Start();
            RejestrWLApi.Url = $"http://127.0.0.1:{port}";
            SlownikApi.ApiUrl = $"http://127.0.0.1:{port}/";
        }

        public void Dispose()
        {
            uslugi.Close();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void InvoiceTextLayerGivesNipNumberAndGross()
        {
            var faktura = Rozpoznaj(FakturaPdf("faktura.pdf"));

            Assert.Equal(NipSprzedawcy, faktura.Kontrahent.NIP);
            Assert.Equal(NumerFaktury, faktura.NrFaktury.NrFaktury);
            Assert.Equal(1230.00M, faktura.PozycjeFvat.PozycjaNr.Sum(p => p.KwotaBrutto));
            // The one date on the "termin płatności" line is the due date, not the invoice date.
            Assert.Equal(DateTime.Today.AddDays(-6).ToString("dd-MM-yyyy"), faktura.Termin.Name);
        }

        [Fact]
        public void AnAmountStandingOnceInALineMakesNoExemptOrZeroRateLine()
        {
            // "nd" and "0,00" mark an exempt or 0% line only where an amount repeats (net equal to gross);
            // 1230,00 stands once in each line, read with fewer and with four amounts.
            var faktura = Rozpoznaj(FakturaPdf("faktura.pdf",
                (40, 595, "Rabat: nd   Pozostało do zapłaty: 1230,00 PLN"),
                (40, 535, "Zapłacono: 0,00 PLN, pozostało: 1230,00 PLN")));

            Assert.Equal(new[] { "23" }, faktura.PozycjeFvat.PozycjaNr.Select(p => p.StawkaVat));
            Assert.Equal(1230.00M, faktura.PozycjeFvat.PozycjaNr.Sum(p => p.KwotaBrutto));
        }

        [Fact]
        public void ScannedInvoiceIsReadByTesseract()
        {
            var tekst = FakturaPdf("tekst.pdf");
            var skan = Path.Combine(dir, "skan.pdf");
            using (var strony = new MagickImageCollection())
            {
                strony.Read(tekst, new MagickReadSettings { Density = new Density(200, 200) });
                var png = Path.Combine(dir, "skan.png");
                strony[0].Alpha(AlphaOption.Remove);
                strony[0].Write(png, MagickFormat.Png24);
                var builder = new PdfDocumentBuilder();
                builder.AddPage(595, 842).AddPng(File.ReadAllBytes(png), new PdfRectangle(0, 0, 595, 842));
                File.WriteAllBytes(skan, builder.Build());
            }

            var fileOcr = Ocr(skan, out var ok);

            Assert.True(ok, fileOcr.Error);
            Assert.Contains(fileOcr.Results, r => r.OcrEngine == OcrEngine.Tesseract && !r.IsError);
            // Each line read has its page and its own number, in reading order.
            var linie = fileOcr.Results.First(r => r.OcrEngine == OcrEngine.Tesseract).Lines;
            Assert.Equal(Enumerable.Range(0, linie.Count).Select(n => (1, n)), linie.Select(l => (l.PageNumber, l.LineNumer)));
            Assert.Equal(NipSprzedawcy, fileOcr.Faktura.Kontrahent.NIP);
            Assert.Equal(NumerFaktury, fileOcr.Faktura.NrFaktury.NrFaktury);
            Assert.Equal(1230.00M, fileOcr.Faktura.PozycjeFvat.PozycjaNr.Sum(p => p.KwotaBrutto));
        }

        [Fact]
        public void VatStatusComesFromTheWhiteList()
        {
            Assert.True(new StatusVatChecker().CheckStatusVat(NipSprzedawcy));
            Assert.False(new StatusVatChecker().CheckStatusVat(NipNabywcy));
            Assert.Equal(new[] { "78109010140000300200000001" }, new RejestrWLApi().GetAccountNumbers(NipSprzedawcy));
        }

        [Fact]
        public void StatementIsReadAndWrittenAsMt940()
        {
            var pdf = Pdf("wyciag.pdf",
                (40, 800, "WYCIĄG BANKOWY NR 5/2024"),
                (40, 780, "Okres od 01.05.2024 do 31.05.2024"),
                (40, 760, "Numer rachunku: PL78 1090 1014 0000 3002 0000 0001"),
                (40, 740, "Saldo początkowe: 1000,00 PLN"),
                (40, 725, "Saldo końcowe: 1480,00 PLN"),
                (40, 700, "Data"), (120, 700, "Opis"), (380, 700, "Kwota"), (470, 700, "Saldo"),
                (40, 680, "02.05.2024"), (120, 680, "Przelew przychodzący KONTRAHENT A"), (380, 680, "500,00"), (470, 680, "1500,00"),
                (40, 660, "10.05.2024"), (120, 660, "Opłata za prowadzenie rachunku"), (380, 660, "-20,00"), (470, 660, "1480,00"));

            using (var ocr = new OcrMainClassW())
            {
                Assert.True(ocr.WyciagOCR(pdf), ocr.Error);
                var wyciag = ocr.Wyciag;

                Assert.Equal("78109010140000300200000001", wyciag.NrKontaWlasciciela);
                Assert.Equal("5/2024", wyciag.NrWyciagu);
                Assert.Equal("PLN", wyciag.Waluta);
                Assert.Equal(1000.00M, wyciag.SaldoPoczatkowe);
                Assert.Equal(1480.00M, wyciag.SaldoKoncowe);
                Assert.Equal(new[] { 500.00M, -20.00M }, wyciag.Pozycje.Select(p => p.Kwota));
                Assert.Equal(new DateTime(2024, 5, 2), wyciag.Pozycje[0].DataKsiegowania);
                Assert.True(wyciag.Check());

                var mt940 = wyciag.ToMt940();
                Assert.Contains(":25:PL78109010140000300200000001\n", mt940);
                Assert.Contains(":28C:5/2024\n", mt940);
                Assert.Contains(":61:2405020502CN500", mt940);
                Assert.Contains(":61:2405100510DN20", mt940);
                Assert.Contains(":62F:C240531PLN1480", mt940);
            }
        }

        private DalreFen.DaneFaktury.Faktura Rozpoznaj(string pdf)
        {
            var fileOcr = Ocr(pdf, out var ok);
            Assert.True(ok, fileOcr.Error);
            return fileOcr.Faktura;
        }

        private FileOcr Ocr(string pdf, out bool ok)
        {
            using (var main = new OcrMainClass())
            {
                var fileOcr = new FileOcr(main, pdf, NipNabywcy);
                ok = fileOcr.FakturaOCR(new OcrParams(false));
                return fileOcr;
            }
        }

        private string FakturaPdf(string name, params (double X, double Y, string Text)[] dodatkowe)
        {
            var data = DateTime.Today.AddDays(-20);
            return Pdf(name, new (double X, double Y, string Text)[] {
                (40, 800, "FAKTURA VAT NR " + NumerFaktury),
                (40, 780, $"Data wystawienia: {data:dd.MM.yyyy}"),
                (40, 765, $"Data sprzedaży: {data:dd.MM.yyyy}"),
                (40, 735, "Sprzedawca: Biuro Testowe Sp. z o.o."),
                (40, 720, "ul. Długa 5, 00-950 Warszawa"),
                (40, 705, "NIP: 526-000-12-46"),
                (320, 735, "Nabywca: Klient Sp. z o.o."),
                (320, 705, "NIP: 777-123-45-67"),
                (40, 660, "Lp."), (70, 660, "Nazwa"), (260, 660, "Netto"), (340, 660, "VAT %"), (400, 660, "VAT"), (470, 660, "Brutto"),
                (40, 640, "1"), (70, 640, "Usługa księgowa"), (260, 640, "1000,00"), (340, 640, "23%"), (400, 640, "230,00"), (470, 640, "1230,00"),
                (70, 610, "Razem:"), (260, 610, "1000,00"), (400, 610, "230,00"), (470, 610, "1230,00"),
                (40, 580, "Do zapłaty: 1230,00 PLN"),
                (40, 565, $"Forma płatności: przelew, termin płatności: {data.AddDays(14):dd.MM.yyyy}"),
                (40, 550, "Nr konta: 78 1090 1014 0000 3002 0000 0001") }.Concat(dodatkowe).ToArray());
        }

        private string Pdf(string name, params (double X, double Y, string Text)[] teksty)
        {
            var builder = new PdfDocumentBuilder();
            var font = builder.AddTrueTypeFont(File.ReadAllBytes(Font));
            var page = builder.AddPage(595, 842);
            foreach (var t in teksty)
            {
                page.AddText(t.Text, 10, new PdfPoint(t.X, t.Y), font);
            }
            var file = Path.Combine(dir, name);
            File.WriteAllBytes(file, builder.Build());
            return file;
        }

        private static int WolnyPort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// The white list knows the seller as an active VAT payer with one account; the dictionary service
        /// has no invoice-number patterns.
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
                string json = "";
                if (path.StartsWith("/api/search/nip/"))
                {
                    var nip = path.Substring("/api/search/nip/".Length);
                    json = nip == NipSprzedawcy
                        ? "{\"result\":{\"subject\":{\"nip\":\"" + nip + "\",\"statusVat\":\"Czynny\",\"accountNumbers\":[\"78109010140000300200000001\"]},\"requestId\":\"t1\"}}"
                        : "{\"result\":{\"subject\":null,\"requestId\":\"t2\"}}";
                }
                else if (path.StartsWith("/api/PatternsByNIP"))
                {
                    json = "[]";
                }
                var bytes = Encoding.UTF8.GetBytes(json);
                ctx.Response.ContentType = "application/json";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }
    }
}
