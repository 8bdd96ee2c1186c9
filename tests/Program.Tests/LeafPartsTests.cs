using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Mt940.Api;
using Mt940.Models.Responses;
using Mt940.Utils;
using Mt940Server;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// 060's MT940 client against the stand-in service on 127.0.0.1.
    /// </summary>
    public class LeafPartsTests
    {
        [Fact]
        public void Mt940ClientListsAccountsAndDownloadsStatement()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            const string nrKonta = "78109010140000300200000001";
            var store = Path.Combine(Path.GetTempPath(), "mt940_" + Guid.NewGuid().ToString("N"));

            using (var host = new Mt940Host(store, $"http://127.0.0.1:{port}/api/", Mt940Host.DefaultUser, Mt940Host.DefaultPassword))
            {
                host.AddKlient("BIURO1", "KLIENT1");
                var kontoId = host.AddKonto("KLIENT1", nrKonta, "Bank Testowy", new DateTime(2030, 1, 1));
                host.AddOperacja(nrKonta, new DateTime(2024, 5, 2), 50000, "Zapłata FV 1/2024", "Firma A", "PL11109010140000300200000002");
                host.AddOperacja(nrKonta, new DateTime(2024, 5, 6), -12345, "Czynsz za maj", "Firma B", "PL22109010140000300200000003");
                host.AddOperacja(nrKonta, new DateTime(2024, 6, 3), 1000, "Zwrot", "Firma A", "PL11109010140000300200000002");

                Constants.URL = $"http://127.0.0.1:{port}/api";
                Constants.ExpDate = DateTime.MinValue;
                var service = ApiInstance.GetMt940Service();

                Assert.Equal("OK", service.ClientApiIdCheck("BIURO1", "KLIENT1"));
                var konta = service.GetClientAccount("KLIENT1");
                var konto = Assert.Single(konta.Accounts);
                Assert.Equal(nrKonta, konto.NrKonta);
                Assert.Equal("Bank Testowy", konto.NazwaBanku);
                Assert.Equal(kontoId, konto.Id);
                Assert.Equal(new DateTime(2030, 1, 1), service.GetDataWaznosciZgody(kontoId));

                WyciagBankowyResponse wyciag = service.GetWyciag(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), nrKonta);
                Assert.Equal(2, wyciag.Pozycje.Count);
                Assert.Equal(TypTransakcji.Obciazenie, wyciag.Pozycje[1].TypTransakcji);
                Assert.Equal(12345, wyciag.Pozycje[1].Kwota);
                Assert.Equal(37655, wyciag.Pozycje[1].SaldoPoOperacji);

                var mt940 = Mt940Generate.ToMt940(wyciag);
                Assert.Contains(":25:PL" + nrKonta + "\n", mt940);
                // Amounts in the Polish form of the program's culture: a decimal comma.
                Assert.Contains(":61:2405060506DN123,45NTRFNOREF //\n", mt940);
                Assert.Contains(":62F:C240531PLN376,55\n", mt940);
            }
        }
    }
}
