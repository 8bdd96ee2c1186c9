using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BIRService;
using BIRService.Models;
using BIRService.Server;
using Crbr;
using DevExpress.XtraRichEdit;
using Lordaza.Logic;
using Lordaza.Logic.Items;
using Lordaza.Logic.Krs;
using Lordaza.Schema.Core;
using Meltalix.Business;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// A financial statement of each schema version is read by 072's SprawozdaniaKrsController (its schema
    /// and kind found, its company shown, the statement exported to PDF), and KrsDokumentManager makes the
    /// company's resolution from it and from the GUS and CRBR stand-ins.
    /// </summary>
    public class KrsDocsTests : IDisposable
    {
        private const string Dtsf = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/";

        private const string Adres =
            "<dtsf:Adres><dtsf:KodKraju>PL</dtsf:KodKraju><dtsf:Wojewodztwo>MAZOWIECKIE</dtsf:Wojewodztwo><dtsf:Powiat>Warszawa</dtsf:Powiat>" +
            "<dtsf:Gmina>Warszawa</dtsf:Gmina><dtsf:Ulica>Prosta</dtsf:Ulica><dtsf:NrDomu>1</dtsf:NrDomu><dtsf:Miejscowosc>Warszawa</dtsf:Miejscowosc>" +
            "<dtsf:KodPocztowy>00-001</dtsf:KodPocztowy><dtsf:Poczta>Warszawa</dtsf:Poczta></dtsf:Adres>";

        private const string Sprawozdanie1_2 =
            "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
            "<JednostkaInnaWTys xmlns=\"http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWTysiacach\"" +
            " xmlns:dtsf=\"" + Dtsf + "\" xmlns:jin=\"http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury\">\n" +
            "  <Naglowek><dtsf:OkresOd>2023-01-01</dtsf:OkresOd><dtsf:OkresDo>2023-12-31</dtsf:OkresDo><dtsf:DataSporzadzenia>2024-03-15</dtsf:DataSporzadzenia>\n" +
            "    <jin:KodSprawozdania kodSystemowy=\"SFJINT (1)\" wersjaSchemy=\"1-2\">SprawozdanieFinansoweJednostkaInnaWTysiacach</jin:KodSprawozdania>\n" +
            "    <jin:WariantSprawozdania>1</jin:WariantSprawozdania></Naglowek>\n" +
            "  <WprowadzenieDoSprawozdaniaFinansowego><P_1>\n" +
            "    <P_1A><dtsf:NazwaFirmy>Biuro Testowe Sp. z o.o.</dtsf:NazwaFirmy><dtsf:Siedziba><dtsf:Wojewodztwo>MAZOWIECKIE</dtsf:Wojewodztwo>" +
            "<dtsf:Powiat>Warszawa</dtsf:Powiat><dtsf:Gmina>Warszawa</dtsf:Gmina><dtsf:Miejscowosc>Warszawa</dtsf:Miejscowosc></dtsf:Siedziba></P_1A>\n" +
            "    <P_1B>" + Adres + "</P_1B><P_1C><dtsf:KodPKD>69.20.Z</dtsf:KodPKD></P_1C><P_1D>5260001246</P_1D><P_1E>0000012345</P_1E>\n" +
            "  </P_1><P_3><dtsf:DataOd>2023-01-01</dtsf:DataOd><dtsf:DataDo>2023-12-31</dtsf:DataDo></P_3><P_4>true</P_4></WprowadzenieDoSprawozdaniaFinansowego>\n" +
            "  <Bilans><jin:Aktywa><dtsf:KwotaA>1250</dtsf:KwotaA><dtsf:KwotaB>980</dtsf:KwotaB></jin:Aktywa></Bilans>\n" +
            "  <RZiS><jin:RZiSPor><jin:L><dtsf:KwotaA>310</dtsf:KwotaA><dtsf:KwotaB>200</dtsf:KwotaB></jin:L></jin:RZiSPor></RZiS>\n" +
            "</JednostkaInnaWTys>\n";

        private const string Sprawozdanie1_3 =
            "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
            "<JednostkaMala xmlns=\"http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaWZlotych\"" +
            " xmlns:dtsf=\"" + Dtsf + "\" xmlns:jma=\"http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury\">\n" +
            "  <Naglowek><dtsf:OkresOd>2024-01-01</dtsf:OkresOd><dtsf:OkresDo>2024-12-31</dtsf:OkresDo><dtsf:DataSporzadzenia>2025-03-20</dtsf:DataSporzadzenia>\n" +
            "    <jma:KodSprawozdania kodSystemowy=\"SFJMAZ (1)\" wersjaSchemy=\"1-3\">SprawozdanieFinansoweJednostkaMalaWZlotych</jma:KodSprawozdania>\n" +
            "    <jma:WariantSprawozdania>1</jma:WariantSprawozdania></Naglowek>\n" +
            "  <WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna><P_1>\n" +
            "    <P_1A><dtsf:NazwaFirmy>Mała Firma S.A.</dtsf:NazwaFirmy><dtsf:Siedziba><dtsf:Wojewodztwo>MAŁOPOLSKIE</dtsf:Wojewodztwo>" +
            "<dtsf:Powiat>Kraków</dtsf:Powiat><dtsf:Gmina>Kraków</dtsf:Gmina><dtsf:Miejscowosc>Kraków</dtsf:Miejscowosc></dtsf:Siedziba></P_1A>\n" +
            "    <P_1B>" + Adres + "</P_1B><P_1C><dtsf:KodPKD>62.01.Z</dtsf:KodPKD></P_1C><P_1D>6760002345</P_1D><P_1E>0000067890</P_1E>\n" +
            "  </P_1><P_3><dtsf:DataOd>2024-01-01</dtsf:DataOd><dtsf:DataDo>2024-12-31</dtsf:DataDo></P_3><P_4>true</P_4></WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna>\n" +
            "  <BilansJednostkaMala><jma:Aktywa><dtsf:KwotaA>250000.50</dtsf:KwotaA><dtsf:KwotaB>200000.00</dtsf:KwotaB></jma:Aktywa></BilansJednostkaMala>\n" +
            "  <RZiSJednostkaMala><jma:RZiSPor><jma:J><dtsf:KwotaA>42000.10</dtsf:KwotaA><dtsf:KwotaB>30000.00</dtsf:KwotaB></jma:J></jma:RZiSPor></RZiSJednostkaMala>\n" +
            "</JednostkaMala>\n";

        private readonly string dir = Path.Combine(Path.GetTempPath(), "krs_docs_" + Guid.NewGuid().ToString("N"));
        private readonly CrbrHost crbr;
        private readonly GusHost gus;

        public KrsDocsTests()
        {
            Directory.CreateDirectory(dir);
            crbr = new CrbrHost(Path.Combine(dir, "crbr"), "http://127.0.0.1:18795/crbr/");
            Common.ApiServices.CrbrRestApi.Adres = crbr.Prefix;
            crbr.DodajBeneficjenta("5260001246", "BIURO TESTOWE SPÓŁKA Z OGRANICZONĄ ODPOWIEDZIALNOŚCIĄ", "Jan", "Kowalski", "80010112345");
            crbr.DodajBeneficjenta("5260001246", "BIURO TESTOWE SPÓŁKA Z OGRANICZONĄ ODPOWIEDZIALNOŚCIĄ", "Anna", "Nowak", "82020212345");
            crbr.DodajBeneficjenta("6760002345", "MAŁA FIRMA SPÓŁKA AKCYJNA", "Piotr", "Zieliński", "75030312345");
            gus = new GusHost(Path.Combine(dir, "gus"), "http://127.0.0.1:18796/bir/");
            BIRSearchService.Adres = gus.Prefix;
            gus.AddPodmiot(new DanePodmiotu() { Nip = "5260001246", Regon = "140000001", Nazwa = "BIURO TESTOWE SPÓŁKA Z OGRANICZONĄ ODPOWIEDZIALNOŚCIĄ" });
            gus.AddPkd("140000001", new List<PkdItem>() { new PkdItem() { Kod = "6920Z", Nazwa = "Działalność rachunkowo-księgowa", Przewazajace = 1 } });
            gus.AddPodmiot(new DanePodmiotu() { Nip = "6760002345", Regon = "120000002", Nazwa = "MAŁA FIRMA SPÓŁKA AKCYJNA" });
            gus.AddPkd("120000002", new List<PkdItem>() { new PkdItem() { Kod = "6201Z", Nazwa = "Działalność związana z oprogramowaniem", Przewazajace = 1 } });
        }

        public void Dispose()
        {
            crbr.Dispose();
            gus.Dispose();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Schema1_2StatementGivesResolution()
        {
            var tekst = Uchwala(Sprawozdanie1_2, typeof(Lordaza.Schema1_2.JIT.JednostkaInnaWTys), TypJednostkiKrs.InnaWTys,
                "Biuro Testowe Sp. z o.o.", "5260001246", "KRS 2023", "BIURO 0000012345");
            Assert.Contains("Przewodniczący: Jan Kowalski", tekst);
            Assert.Contains("Protokolant: Anna Nowak", tekst);
            Assert.Contains("Wynik finansowy: 310", tekst);

            // The balance notes of the same company name its CRBR owners as shareholders.
            var context = new ContextApp(null);
            var controller = new SprawozdaniaKrsController(context);
            controller.LoadFile(Path.Combine(dir, "5260001246.xml"));
            var manager = new KrsDokumentManager();
            manager.Init(new DateTime(2024, 6, 20), controller.DaneJednostki.NIP, context);
            manager.GenerateDocumentsSpolki(dir, controller.SchemaHelper, ExportType.Docx, controller.TypJednostkiKrs, new SpolkaParams() { AktywaIPasywa = true });
            using (var server = new RichEditDocumentServer())
            {
                server.LoadDocument(Assert.Single(manager.KrsFiles));
                Assert.Contains("udzialowiec1: Jan Kowalski", server.Text);
                Assert.Contains("udzialowiec2: Anna Nowak", server.Text);
            }
        }

        [Fact]
        public void Schema1_3StatementGivesResolution()
        {
            var tekst = Uchwala(Sprawozdanie1_3, typeof(Lordaza.Schema1_3.JM.JednostkaMala), TypJednostkiKrs.Mala,
                "Mała Firma S.A.", "6760002345", "KRS 2024", "MAŁA 0000067890");
            Assert.Contains("Przewodniczący: Piotr Zieliński", tekst);
            Assert.Contains("Protokolant: Piotr Zieliński", tekst);
            Assert.Contains("Miejscowość: Warszawa", tekst);
        }

        [Fact]
        public void WithoutCrbrTheMinutesAreStillMade()
        {
            var plik = Path.Combine(dir, "5260001246.xml");
            File.WriteAllText(plik, Sprawozdanie1_2);
            var context = new ContextApp(null);
            var controller = new SprawozdaniaKrsController(context);
            controller.LoadFile(plik);
            // Nothing answers here, so the CRBR fetch fails and the documents are made without owners.
            Common.ApiServices.CrbrRestApi.Adres = "http://127.0.0.1:18797/crbr/";

            var manager = new KrsDokumentManager();
            manager.Init(new DateTime(2024, 6, 20), controller.DaneJednostki.NIP, context);
            manager.GenerateDocumentsSpolki(dir, controller.SchemaHelper, ExportType.Docx, controller.TypJednostkiKrs,
                new SpolkaParams() { Protokol = true, ProtokolUchwalaDlaSpolJednoOsob = true });
            Assert.Equal(2, manager.KrsFiles.Count(File.Exists));
        }

        /// <summary>
        /// A small company's statement with the other-entity income statement: the profit is the net result,
        /// L in the comparative layout and O in the cost-of-sales one, not J.
        /// </summary>
        [Theory]
        [InlineData("RZiSPor", "<jin:J><dtsf:KwotaA>90</dtsf:KwotaA></jin:J><jin:L><dtsf:KwotaA>410</dtsf:KwotaA></jin:L>")]
        [InlineData("RZiSKalk", "<jin:J><dtsf:KwotaA>7</dtsf:KwotaA></jin:J><jin:L><dtsf:KwotaA>500</dtsf:KwotaA></jin:L><jin:O><dtsf:KwotaA>410</dtsf:KwotaA></jin:O>")]
        public void Schema1_3ResolutionGivesTheNetResultOfTheOtherEntityIncomeStatement(string uklad, string pozycje)
        {
            var xml = Sprawozdanie1_3.Replace(
                "<RZiSJednostkaMala><jma:RZiSPor><jma:J><dtsf:KwotaA>42000.10</dtsf:KwotaA><dtsf:KwotaB>30000.00</dtsf:KwotaB></jma:J></jma:RZiSPor></RZiSJednostkaMala>",
                "<RZiSJednostkaInna xmlns:jin=\"http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury\">" +
                $"<jin:{uklad}>{pozycje}</jin:{uklad}></RZiSJednostkaInna>");
            var tekst = Uchwala(xml, typeof(Lordaza.Schema1_3.JM.JednostkaMala), TypJednostkiKrs.Mala,
                "Mała Firma S.A.", "6760002345", "KRS 2024", "MAŁA 0000067890");
            Assert.Contains("Wynik finansowy: 410,00", tekst);
        }

        /// <summary>
        /// Reads the statement as the document screen does and makes the minutes with resolutions in DOCX;
        /// returns the document's text.
        /// </summary>
        private string Uchwala(string xml, Type typSchemy, TypJednostkiKrs typ, string nazwa, string nip, string rokKrs, string folderFirmy)
        {
            var plik = Path.Combine(dir, nip + ".xml");
            File.WriteAllText(plik, xml);
            var context = new ContextApp(null);

            var controller = new SprawozdaniaKrsController(context);
            controller.LoadFile(plik);
            Assert.IsType(typSchemy, controller.Jednostka);
            Assert.Equal(typ, controller.TypJednostkiKrs);
            Assert.Equal(TypPodmiotu.Spolka, controller.TypPodmiotu);
            Assert.Equal(nazwa, controller.DaneJednostki.NazwaFirmy);
            Assert.Equal(nip, controller.DaneJednostki.NIP);

            var pdf = Path.Combine(dir, nip + ".pdf");
            controller.ExportSprawozdanieToPdf(pdf);
            Assert.Equal("%PDF", new string(File.ReadAllBytes(pdf).Take(4).Select(b => (char)b).ToArray()));

            var manager = new KrsDokumentManager();
            manager.Init(new DateTime(2024, 6, 20), controller.DaneJednostki.NIP, context);
            manager.GenerateDocumentsSpolki(dir, controller.SchemaHelper, ExportType.Docx, controller.TypJednostkiKrs, new SpolkaParams() { Protokol = true });

            var docx = Assert.Single(manager.KrsFiles);
            Assert.Equal(Path.Combine(dir, rokKrs, folderFirmy), Path.GetDirectoryName(docx));
            Assert.StartsWith($"Protokół + uchwały {nip} ", Path.GetFileName(docx));
            Assert.EndsWith(".docx", docx);
            using (var server = new RichEditDocumentServer())
            {
                server.LoadDocument(docx);
                var tekst = server.Text;
                Assert.Contains($"Spółka: {nazwa}", tekst);
                Assert.Contains("Data uchwał: 20-06-2024", tekst);
                Assert.DoesNotContain("<", tekst);
                return tekst;
            }
        }
    }
}
