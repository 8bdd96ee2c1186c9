using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Common.Priteno.Dialogs.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.DB.Model;
using Mt940.Api;
using Mt940.Models.Responses;
using Mt940.Utils;
using Mt940Server;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// 060's MT940 client against the stand-in service on 127.0.0.1, and the module "Wyciągi MT940" that lists a
    /// client's statement from it.
    /// </summary>
    public class LeafPartsTests
    {
        [Fact]
        public void Mt940ClientListsAccountsAndDownloadsStatement()
        {
            const string nrKonta = "78109010140000300200000001";

            using (var host = Serwis())
            {
                host.AddKlient("BIURO1", "KLIENT1");
                var kontoId = host.AddKonto("KLIENT1", nrKonta, "Bank Testowy", new DateTime(2030, 1, 1));
                host.AddOperacja(nrKonta, new DateTime(2024, 5, 2), 50000, "Zapłata FV 1/2024", "Firma A", "PL11109010140000300200000002");
                host.AddOperacja(nrKonta, new DateTime(2024, 5, 6), -12345, "Czynsz za maj", "Firma B", "PL22109010140000300200000003");
                host.AddOperacja(nrKonta, new DateTime(2024, 6, 3), 1000, "Zwrot", "Firma A", "PL11109010140000300200000002");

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

        [Fact]
        public void Mt940ModuleListsTheClientsStatementWithTypesAmountsBalancesAndSums()
        {
            const string nrKonta = "61109010140000071219812874";
            using (var host = Serwis())
            using (var biuro = new BiuroOptima())
            {
                var firma = FkLogin.Unique("Wyciag ");
                CDNBase.Instalacja.Biezaca.DodajFirme(firma, "CDN_" + firma.Replace(" ", "_"));
                host.AddKlient("BIURO1", firma);
                var kontoId = host.AddKonto(firma, nrKonta, "Bank Testowy", new DateTime(2030, 1, 1));
                host.AddOperacja(nrKonta, new DateTime(2024, 6, 3), 123456, "Zapłata FV 7/2024", "Firma A", "PL11109010140000300200000002");
                host.AddOperacja(nrKonta, new DateTime(2024, 6, 10), -78910, "Czynsz za czerwiec", "Firma B", "PL22109010140000300200000003");
                host.AddOperacja(nrKonta, new DateTime(2024, 6, 20), 4500, "Zwrot nadpłaty", "Firma A", "PL11109010140000300200000002");
                var s = biuro.Context.DbSession;
                KontoMt940 konto;
                using (var tx = s.BeginTransaction())
                {
                    var klient = new Kontrahenci { Nazwa = "Klient " + firma, NIP = BiuroOptima.NowyNip(), PritenoLogin = firma, Aktywny = true, Mt940Enable = true, TypPodmiotu = Common.Enums.TypPodmiotuDB.Firma };
                    s.Save(klient);
                    konto = new KontoMt940 { Klient = klient, NrKonta = nrKonta, Mt940Id = kontoId, NazwaBanku = "Bank Testowy", DataWaznosciZgod = new DateTime(2030, 1, 1), DataUdostepnienia = new DateTime(2024, 1, 1) };
                    s.Save(konto);
                    tx.Commit();
                }

                UzytkownikOkna.RunOnUiThread(() =>
                {
                    using (var main = biuro.Start())
                    using (var user = new UzytkownikOkna())
                    {
                        // The module logs in to the client's Optima company when it opens.
                        user.LogujDoOptimy();
                        var optima = user.Answers[typeof(LoginPritenoDialog)];
                        user.Answers[typeof(LoginPritenoDialog)] = d =>
                        {
                            UzytkownikOkna.Field<ComboBoxEdit>(d, "firmaEdit").Text = firma;
                            optima(d);
                        };
                        main.Show();
                        Application.DoEvents();
                        var view = main.OpenModule(main.Modules.Single(m => m.Name == "Wyciągi MT940"));
                        Application.DoEvents();
                        UzytkownikOkna.Field<LookUpEdit>(view, "kontoBankoweEdit").EditValue = konto.ID;
                        var okres = UzytkownikOkna.Field<Common.Types.DataOdDoControl>(view, "okresEdit");
                        okres.DataOd = new DateTime(2024, 6, 1);
                        okres.DataDo = new DateTime(2024, 6, 30);
                        UzytkownikOkna.Field<SimpleButton>(view, "downloadItemsBtn").PerformClick();
                        Application.DoEvents();
                        Assert.Empty(user.Messages);

                        // Each row as the grid's columns read it: type, income, expense, balance after it.
                        var grid = UzytkownikOkna.Field<GridView>(view, "mainView");
                        GridColumn Kolumna(string name) => UzytkownikOkna.Field<GridColumn>(view, name);
                        var wiersze = Enumerable.Range(0, grid.RowCount)
                            .Select(i => (grid.GetRowCellValue(i, Kolumna("colTyp")), grid.GetRowCellValue(i, Kolumna("colKwota")),
                                grid.GetRowCellValue(i, Kolumna("colRozchod")), grid.GetRowCellValue(i, Kolumna("colSaldoPoTrans"))))
                            .OrderBy(w => w.Item4).ToList();
                        Assert.Equal(new (object, object, object, object)[]
                        {
                            ("Obciążenie", 0m, 789.10m, 445.46m),
                            ("Uznanie", 45.00m, 0m, 490.46m),
                            ("Uznanie", 1234.56m, 0m, 1234.56m)
                        }, wiersze);
                        Assert.Equal(1279.56m, Kolumna("colKwota").SummaryItem.SummaryValue);
                        Assert.Equal(789.10m, Kolumna("colRozchod").SummaryItem.SummaryValue);
                        main.Close();
                    }
                });
            }
        }

        /// <summary>
        /// The stand-in MT940 service on a free port of this machine, with 060 pointed at it and logging in anew.
        /// </summary>
        private static Mt940Host Serwis()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var store = Path.Combine(Path.GetTempPath(), "mt940_" + Guid.NewGuid().ToString("N"));
            Constants.URL = $"http://127.0.0.1:{port}/api";
            Constants.ExpDate = DateTime.MinValue;
            return new Mt940Host(store, $"http://127.0.0.1:{port}/api/", Mt940Host.DefaultUser, Mt940Host.DefaultPassword);
        }
    }
}
