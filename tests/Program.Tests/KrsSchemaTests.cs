using System;
using System.IO;
using Lordaza.Schema.Core;
using Lordaza.Schema.Utils;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// e-Sprawozdania files of both schema versions are recognised through 029's map (as 072's
    /// SprawozdaniaKrsController.LoadFile does) and read into 056's classes and helpers.
    /// </summary>
    public class KrsSchemaTests
    {
        private const string Dtsf = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/";

        private const string Sprawozdanie1_2 =
            "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
            "<JednostkaInnaWTys xmlns=\"http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWTysiacach\"" +
            " xmlns:dtsf=\"" + Dtsf + "\" xmlns:jin=\"http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury\">\n" +
            "  <Naglowek>\n" +
            "    <dtsf:OkresOd>2023-01-01</dtsf:OkresOd><dtsf:OkresDo>2023-12-31</dtsf:OkresDo><dtsf:DataSporzadzenia>2024-03-15</dtsf:DataSporzadzenia>\n" +
            "    <jin:KodSprawozdania kodSystemowy=\"SFJINT (1)\" wersjaSchemy=\"1-2\">SprawozdanieFinansoweJednostkaInnaWTysiacach</jin:KodSprawozdania>\n" +
            "    <jin:WariantSprawozdania>1</jin:WariantSprawozdania>\n" +
            "  </Naglowek>\n" +
            "  <WprowadzenieDoSprawozdaniaFinansowego>\n" +
            "    <P_1>\n" +
            "      <P_1A><dtsf:NazwaFirmy>Biuro Testowe Sp. z o.o.</dtsf:NazwaFirmy>" +
            "<dtsf:Siedziba><dtsf:Wojewodztwo>MAZOWIECKIE</dtsf:Wojewodztwo><dtsf:Powiat>Warszawa</dtsf:Powiat><dtsf:Gmina>Warszawa</dtsf:Gmina><dtsf:Miejscowosc>Warszawa</dtsf:Miejscowosc></dtsf:Siedziba></P_1A>\n" +
            "      <P_1B><dtsf:Adres><dtsf:KodKraju>PL</dtsf:KodKraju><dtsf:Wojewodztwo>MAZOWIECKIE</dtsf:Wojewodztwo><dtsf:Powiat>Warszawa</dtsf:Powiat><dtsf:Gmina>Warszawa</dtsf:Gmina>" +
            "<dtsf:Ulica>Prosta</dtsf:Ulica><dtsf:NrDomu>1</dtsf:NrDomu><dtsf:Miejscowosc>Warszawa</dtsf:Miejscowosc><dtsf:KodPocztowy>00-001</dtsf:KodPocztowy><dtsf:Poczta>Warszawa</dtsf:Poczta></dtsf:Adres></P_1B>\n" +
            "      <P_1C><dtsf:KodPKD>69.20.Z</dtsf:KodPKD></P_1C>\n" +
            "      <P_1D>5260001246</P_1D><P_1E>0000012345</P_1E>\n" +
            "    </P_1>\n" +
            "    <P_3><dtsf:DataOd>2023-01-01</dtsf:DataOd><dtsf:DataDo>2023-12-31</dtsf:DataDo></P_3>\n" +
            "    <P_4>true</P_4>\n" +
            "  </WprowadzenieDoSprawozdaniaFinansowego>\n" +
            "  <Bilans><jin:Aktywa><dtsf:KwotaA>1250</dtsf:KwotaA><dtsf:KwotaB>980</dtsf:KwotaB></jin:Aktywa></Bilans>\n" +
            "</JednostkaInnaWTys>\n";

        private const string Sprawozdanie1_3 =
            "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
            "<JednostkaMala xmlns=\"http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaWZlotych\"" +
            " xmlns:dtsf=\"" + Dtsf + "\" xmlns:jma=\"http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury\">\n" +
            "  <Naglowek>\n" +
            "    <dtsf:OkresOd>2024-01-01</dtsf:OkresOd><dtsf:OkresDo>2024-12-31</dtsf:OkresDo><dtsf:DataSporzadzenia>2025-03-20</dtsf:DataSporzadzenia>\n" +
            "    <jma:KodSprawozdania kodSystemowy=\"SFJMAZ (1)\" wersjaSchemy=\"1-3\">SprawozdanieFinansoweJednostkaMalaWZlotych</jma:KodSprawozdania>\n" +
            "    <jma:WariantSprawozdania>1</jma:WariantSprawozdania>\n" +
            "  </Naglowek>\n" +
            "  <WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna>\n" +
            "    <P_1>\n" +
            "      <P_1A><dtsf:NazwaFirmy>Mała Firma S.A.</dtsf:NazwaFirmy>" +
            "<dtsf:Siedziba><dtsf:Wojewodztwo>MAŁOPOLSKIE</dtsf:Wojewodztwo><dtsf:Powiat>Kraków</dtsf:Powiat><dtsf:Gmina>Kraków</dtsf:Gmina><dtsf:Miejscowosc>Kraków</dtsf:Miejscowosc></dtsf:Siedziba></P_1A>\n" +
            "      <P_1C><dtsf:KodPKD>62.01.Z</dtsf:KodPKD><dtsf:KodPKD>62.02.Z</dtsf:KodPKD></P_1C>\n" +
            "      <P_1D>6760002345</P_1D><P_1E>0000067890</P_1E>\n" +
            "    </P_1>\n" +
            "    <P_3><dtsf:DataOd>2024-01-01</dtsf:DataOd><dtsf:DataDo>2024-12-31</dtsf:DataDo></P_3>\n" +
            "    <P_4>true</P_4>\n" +
            "  </WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna>\n" +
            "  <BilansJednostkaMala><jma:Aktywa><dtsf:KwotaA>250000.50</dtsf:KwotaA><dtsf:KwotaB>200000.00</dtsf:KwotaB></jma:Aktywa></BilansJednostkaMala>\n" +
            "  <RZiSJednostkaMala><jma:RZiSPor>\n" +
            "    <jma:A><dtsf:KwotaA>500000.00</dtsf:KwotaA><dtsf:KwotaB>400000.00</dtsf:KwotaB></jma:A>\n" +
            "    <jma:J><dtsf:KwotaA>42000.10</dtsf:KwotaA><dtsf:KwotaB>30000.00</dtsf:KwotaB></jma:J>\n" +
            "  </jma:RZiSPor></RZiSJednostkaMala>\n" +
            "</JednostkaMala>\n";

        /// <summary>
        /// The first binding of Manager.PowiazaniaSchem whose class deserializes the file wins.
        /// </summary>
        private static Pozwizanie Wczytaj(string xml, out object jednostka)
        {
            var file = Path.GetTempFileName();
            File.WriteAllText(file, xml);
            try
            {
                foreach (var powiazanie in Manager.PowiazaniaSchem)
                {
                    try
                    {
                        jednostka = Common.Functions.Serialization.DeserializeFile(powiazanie.TypInstancji, file);
                        return powiazanie;
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
            }
            finally
            {
                File.Delete(file);
            }
            throw new Exception("Błąd ładowania pliku sprawozdania");
        }

        [Fact]
        public void Schema1_2StatementIsReadAndHelpedBySchema1_3()
        {
            var powiazanie = Wczytaj(Sprawozdanie1_2, out var obj);

            Assert.Equal(typeof(Lordaza.Schema1_2.JIT.JednostkaInnaWTys), powiazanie.TypInstancji);
            Assert.Equal(TypJednostkiKrs.InnaWTys, powiazanie.TypJednostki);
            var jednostka = (Lordaza.Schema1_2.JIT.JednostkaInnaWTys)obj;
            Assert.Equal(new DateTime(2023, 12, 31), jednostka.Naglowek.OkresDo);
            Assert.Equal("1-2", jednostka.Naglowek.KodSprawozdania.wersjaSchemy);
            Assert.Equal("Biuro Testowe Sp. z o.o.", jednostka.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.NazwaFirmy);
            Assert.Equal("69.20.Z", jednostka.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1C[0].Value);
            Assert.Equal("1250", jednostka.Bilans.Aktywa.KwotaA);

            var helper = (ISchemaHelper)Activator.CreateInstance(powiazanie.HelperType);
            helper.Init(jednostka);
            var dane = helper.GetFirmaData();
            Assert.Equal("5260001246", dane.NIP);
            Assert.Equal("Biuro Testowe Sp. z o.o.", dane.NazwaFirmy);
            Assert.Equal(new DateTime(2023, 1, 1), dane.DataSprOd);
            Assert.Equal("0000012345", helper.GetDaneGlowne()["krs"]);
        }

        [Fact]
        public void Schema1_3StatementIsRead()
        {
            var powiazanie = Wczytaj(Sprawozdanie1_3, out var obj);

            Assert.Equal(typeof(Lordaza.Schema1_3.JM.JednostkaMala), powiazanie.TypInstancji);
            Assert.Equal(TypJednostkiKrs.Mala, powiazanie.TypJednostki);
            var jednostka = (Lordaza.Schema1_3.JM.JednostkaMala)obj;
            Assert.Equal(new DateTime(2024, 1, 1), jednostka.Naglowek.OkresOd);
            var wprowadzenie = Assert.IsType<Lordaza.Schema1_3.JM.JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna>(jednostka.Item);
            Assert.Equal(2, wprowadzenie.P_1.P_1C.Count);
            Assert.Equal(250000.50m, ((Lordaza.Schema1_3.JMikro.BilansJednostkaMala)jednostka.Item1).Aktywa.KwotaA);
            var rzis = (Lordaza.Schema1_3.JM.RZiSJednostkaMala)jednostka.Item2;
            Assert.Equal(42000.10m, ((Lordaza.Schema1_3.RZiSJednostkaMalaRZiSPor)rzis.Item).J.KwotaA);

            var helper = (ISchemaHelper)Activator.CreateInstance(powiazanie.HelperType);
            helper.Init(jednostka);
            var dane = helper.GetFirmaData();
            Assert.Equal("6760002345", dane.NIP);
            Assert.Equal("Mała Firma S.A.", dane.NazwaFirmy);
            Assert.Equal(new DateTime(2024, 12, 31), dane.DataSprDo);
        }
    }
}
