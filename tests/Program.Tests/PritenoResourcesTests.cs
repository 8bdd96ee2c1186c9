// Tests of 024_Priteno, the resource server that Optima's COM clients ask for dictionary texts: a collection is
// chosen by name and a text looked up by key, the OpConst dictionaries answer by code and by name, and the SQL
// dictionaries are written to the language-texts table through ADO. The service layer's (034) messages are read
// from its resources and filled the way its wrappers fill them; 061's edition resources answer by name.
using System.Globalization;
using System.Linq;
using ADODB;
using Priteno.Core.Common;
using Priteno.Core.Declarations.Lock.Resources;
using Priteno.Core.FixedAssets.Resources;
using Priteno.ERP;
using Priteno.ResourceService.OpConst;
using ResourceServer.OpConst;
using ResourceServer.ResForSql;
using SmartFormat;
using Xunit;

namespace Program.Tests
{
    public class PritenoResourcesTests
    {
        [Fact]
        public void ResourceServerAnswersFromTheCollectionChosenByName()
        {
            var server = new ResourceServer.ResourceServer();

            server.ResourceType = server.ResourceTypeFromCollectionName("CDNCONST.Kraje");
            Assert.Equal("POLSKA", server.GetString("POLSKA"));
            Assert.Equal("ANTYGUA I BARBUDA", server.GetString("ANTIGUA_I_BARBUDA"));

            server.ResourceType = server.ResourceTypeFromCollectionName("CDNCONST.TYPYSCHEM");
            Assert.Equal("LISTA PŁAC", server.GetString("LISTA_PŁAC"));
            Assert.Null(server.GetString("NIE_MA_TAKIEGO_KLUCZA"));

            server.ResourceType = server.ResourceTypeFromCollectionName("CDNCONST.TYPYKONT");
            Assert.Null(server.GetString("NIE_MA_TAKIEGO_KLUCZA"));
        }

        [Fact]
        public void OpConstDictionariesAnswerByCodeAndByName()
        {
            var odbiorcy = new OpConstStatusyOdbiorcy();
            Assert.Equal("Eksport", odbiorcy.getItemByKey(1).name);
            Assert.Equal(2, odbiorcy.getItemByName("eksport - zwrot vat").column);

            var dostawcy = new OpConstStatusyDostawcy();
            Assert.Equal("Import", dostawcy.getItemByKey(1).name);
            Assert.Null(dostawcy.getItemByKey(2));

            Assert.Equal("Nie księgować", new OpConstKolumnyKPSprzedaz().getItemByKey(0).name);
            Assert.Equal("Elixir", new OpConstFormatyDanychBankowych().getItemByKey(1).name);

            var wojewodztwo = new OpConstWojewodztwa().getItemByKey(3);
            Assert.Equal("04", wojewodztwo.Kod);
            Assert.Equal("kujawsko-pomorskie", wojewodztwo.Nazwa);
        }

        [Fact]
        public void TradeDocumentTypesAndImportComponentsAnswerFromTheirLists()
        {
            var typy = new OpConstTypyHaMag();
            Assert.Equal("Faktura sprzedaży", typy.getItemByKey(302).Opis);
            Assert.Equal("Przesunięcie MM", typy.getItemByKey(312).Opis);
            Assert.Null(typy.getItemByKey(1));

            var dokument = new OpConstTypyDokumentow(CultureInfo.CurrentUICulture).getItemByKey(301);
            Assert.Equal("FZ - faktura zakupu", dokument.Typ);
            Assert.Equal(301, dokument.Klasa);

            var skladniki = new OpConstSkladnikiImportu();
            Assert.Equal(1, skladniki.Count);
            Assert.Equal("Kontrahenci", skladniki.getItemByKey(1).Opis);
        }

        [Fact]
        public void ErpResourcesAnswerForTheDefaultEdition()
        {
            Assert.Equal("Eksport płac", new ERPHR().GetString("PlaEksportProcedureUiName"));
            Assert.Equal("Baza konfiguracyjna Priteno", ErpResources.FormatErpName("Baza konfiguracyjna {0}"));
            Assert.NotNull(ErpResources.ApplicationLogo);
            Assert.NotNull(ErpResources.ApplicationLogoSvg);
        }

        [Fact]
        public void OffLineSectionsCarryTheirNamesAndDescriptions()
        {
            var eksport = new OpConstOffLineExpSkladnikiXML();
            Assert.Equal(40, eksport.Count);
            Assert.Equal("Słowniki", eksport.getItemByKey(1).name);
            Assert.Equal("SLO.ATR.XML", eksport.getItemByKey(2).schema);

            var import = new OpConstOffLineImpSkladnikiXML();
            Assert.Equal(30, import.Count);
            var zamkniecie = import.getItemByKey(30);
            Assert.Equal("DOK.KZM", zamkniecie.code);
            Assert.Equal("Zamknięcie miesiąca", zamkniecie.name);
            Assert.Equal("Import z pliku XML: banki", import.getItemByKey(6).description);
        }

        [Fact]
        public void SqlDictionariesAreWrittenToTheLanguageTextsTable()
        {
            var connection = new ConnectionClass();
            new SqlCultureResourcesService().MoveResToDatabase(connection);

            var teksty = connection.Zapisane.Single(z => z.Key.Contains("calrebex.ZasobyJezykowe")).Value;
            Assert.Contains(teksty, w => (string)w["ZJE_Id"] == "Months_M1" && (string)w["ZJE_Komunikat"] == "Styczeń" && (int)w["ZJE_Jezyk"] == 1);
            Assert.Equal(3, teksty.Count(w => (string)w["ZJE_Id"] == "StatusyZNP_PrzeslaneDoSpedytora"));

            var formaty = connection.Zapisane.Single(z => z.Key.Contains("cdn.FormatyDanychBankowych")).Value;
            Assert.Contains(formaty, w => (string)w["FDB_Klucz"] == "nazwa_Elixir" && (string)w["FDB_Nazwa"] == "Elixir" && (int)w["FDB_Jezyk"] == 1045);
            var elementy = connection.Zapisane.Single(z => z.Key.Contains("cdn.BnkFormatyRodzajeElementow")).Value;
            Assert.Contains(elementy, w => (string)w["BRE_Nazwa"] == "Kwota płatności");
        }

        [Fact]
        public void ServiceLayerMessagesAreReadFromItsResources()
        {
            var locked = new DeclarationLockInformationResourceWrapper().DeclarationForOwnerLocked("PIT-36", "Jan Kowalski", false);
            Assert.Equal("Zablokowano deklarację PIT-36 właściciela Jan Kowalski.", locked.Message);
            var dra = new DeclarationLockInformationResourceWrapper().DraPrepareForOwnerSuccess("Jan Kowalski", "01032024");
            Assert.Equal("Przygotowano deklarację DRA do wysłania: 01032024.", dra.Message);

            var logs = new PritenoLogsService();
            new FixedAssetsResourceWrapper(logs, Smart.CreateDefaultSmartFormat()).AddDepreciationMonthOutsideAccountingPeriodsError(new YearMonth(2024, 3));
            Assert.Equal("Miesiąc 03/2024 leży poza okresami obrachunkowymi.", logs.GetLogs().Errors.Single().Message);
        }
    }
}
