using System.Linq;
using System.Reflection;
using DalreFen.DaneFaktury;
using DalreFen.DaneFaktury.Attributes;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The scanned invoice (DalreFen.DaneFaktury.Faktura) as the OCR job fills it, stores it as XML and hands it on.
    /// </summary>
    public class FkItemsTests
    {
        private static Faktura Rozpoznana()
        {
            var faktura = new Faktura();
            faktura.NrFaktury.NrFaktury = "FV/7/2024";
            faktura.Data.Data = "2024-05-06";
            faktura.Kontrahent.NIP = "5260001246";
            faktura.Items.Add(new ValuesItems { Name = "OO", Item = true });
            faktura.PozycjeFvat.PozycjaNr = new[]
            {
                new NrPozycjiClass { LpPozycji = 1, KwotaNetto = 1000.00M, KwotaVat = 230.00M, StawkaVat = "23", StawkaVatMob = StawkaVatMob.V_23 },
                new NrPozycjiClass { LpPozycji = 2, KwotaNetto = 100.00M, KwotaVat = 8.00M, StawkaVat = "8", StawkaVatMob = StawkaVatMob.V_8 }
            };
            return faktura;
        }

        [Fact]
        public void VatSummaryAddsNetAndVatIntoGross()
        {
            var faktura = Rozpoznana();

            Assert.Equal(1230.00M, faktura.PozycjeFvat.PozycjaNr[0].KwotaBrutto);
            Assert.Equal(1100.00M, faktura.PozycjeFvat.NettoRazem);
            Assert.Equal(1338.00M, faktura.PozycjeFvat.BruttoRazem);
            Assert.True(faktura.Check());

            faktura.Kontrahent.NIP = string.Empty;
            Assert.False(faktura.Check());
        }

        [Fact]
        public void XmlKeepsTheInvoiceAndItsReverseCharge()
        {
            var xml = Faktura.SerializeObject(Rozpoznana());
            var faktura = Faktura.DeserializeXml(xml);

            Assert.Equal("FV/7/2024", faktura.NrFaktury.NrFaktury);
            Assert.Equal(new System.DateTime(2024, 5, 6), faktura.Data.DataVal);
            Assert.True(faktura.IsInverted);
            Assert.Equal(StawkaVatMob.V_23, faktura.PozycjeFvat.PozycjaNr[0].StawkaVatMob);
            Assert.Equal(StawkaVatMob.V_8, faktura.PozycjeFvat.PozycjaNr[1].StawkaVatMob);
            Assert.Equal(1338.00M, faktura.PozycjeFvat.BruttoRazem);
        }

        [Fact]
        public void RateNamesOfEveryCallerMeanOneRateWhosePercentIsItsValue()
        {
            Assert.Equal(StawkaVatMob.V_23, (StawkaVatMob)23);
            Assert.Equal(StawkaVatMob.V_23, StawkaVatMob.DWADZIESCIA_TRZY);
            Assert.Equal(StawkaVatMob.V_23, StawkaVatMob.Vat23);
            Assert.Equal(StawkaVatMob.V_23, StawkaVatMob.OO);
            Assert.Equal(StawkaVatMob.V_ZW, StawkaVatMob.ZW);
            Assert.NotEqual(StawkaVatMob.ZW, StawkaVatMob.NP);
        }

        [Fact]
        public void AnalysersRunWithTheNipBeforeTheVatLinesAndTheDateBeforeTheDueDate()
        {
            var order = typeof(Faktura).GetProperties()
                .Select(p => p.GetCustomAttribute<AnalizeAttribute>())
                .Where(a => a != null)
                .OrderBy(a => a.OrderIndex)
                .Select(a => a.DataType)
                .ToList();

            Assert.True(order.IndexOf(AnalizeDataType.Nip) < order.IndexOf(AnalizeDataType.PozycjeFvat));
            Assert.True(order.IndexOf(AnalizeDataType.Waluta) < order.IndexOf(AnalizeDataType.PozycjeFvat));
            Assert.True(order.IndexOf(AnalizeDataType.Data) < order.IndexOf(AnalizeDataType.DataTermin));
            Assert.Equal(AnalizeDataType.Kontrahent, AnalizeDataType.Nip);
        }
    }
}
