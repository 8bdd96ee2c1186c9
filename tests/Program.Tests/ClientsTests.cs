using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BIRService;
using BIRService.Models;
using BIRService.Server;
using Common.CRM.Events;
using Common.CRM.Items;
using Common.CRM.Params;
using Common.CRM.PdfFormItems;
using Common.CRM.View.Dialogs;
using Common.CRM.View.Module;
using Common.CRM.View.PdfReportDialogs;
using Common.CRM.View.Reports;
using DevExpress.Pdf;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Common.Core.Interfaces;
using Common.Core.Items;
using Faktobot.Logic;
using Faktobot.Logic.Items;
using Fk.InsertNexo;
using Fk.InsertNexo.Classes;
using Fk.InsertNexo.Creators;
using InsERT.Moria.Sfera;
using Common.Enums;
using Common.Functions;
using Common.Settings;
using Meltalix.Business;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using Npgsql;
using NHibernate.Linq;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The clients (062 Common.CRM): a client is added from the accounting program's company data with its folders,
    /// its payments are carried into a new period, and GUS data comes from the local stand-in of the register.
    /// </summary>
    public class ClientsTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "clients_" + Guid.NewGuid().ToString("N").Substring(0, 12));

        public ClientsTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private static string ConnectionString =>
            Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix";

        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 10);

        private static ContextApp NewContext()
        {
            var cs = new NpgsqlConnectionStringBuilder(ConnectionString);
            var context = new ContextApp(null);
            context.InitDbSession(new ConnectionItem
            {
                Nazwa = "Test",
                Server = cs.Host,
                Database = cs.Database,
                User = cs.Username,
                Password = Converters.Encrypt(cs.Password)
            });
            return context;
        }

        /// <summary>
        /// A row of the configuration table, as the configuration screens write it.
        /// </summary>
        private static void SetConfig(ContextApp context, string klucz, string wartosc)
        {
            var s = context.DbSession;
            using (var tx = s.BeginTransaction())
            {
                var row = s.Query<Konfiguracja>().Where(k => k.Klucz == klucz).OrderBy(k => k.ID).FirstOrDefault() ?? new Konfiguracja { Klucz = klucz };
                row.Wartosc = wartosc;
                s.SaveOrUpdate(row);
                tx.Commit();
            }
        }

        /// <summary>
        /// A valid NIP (weights 6 5 7 2 3 4 5 6 7, modulo 11) that no other test uses.
        /// </summary>
        private static string NewNip()
        {
            var rnd = new Random(Guid.NewGuid().GetHashCode());
            int[] w = { 6, 5, 7, 2, 3, 4, 5, 6, 7 };
            while (true)
            {
                var d = Enumerable.Range(0, 9).Select(i => rnd.Next(i == 0 ? 1 : 0, 10)).ToArray();
                int sum = d.Select((x, i) => x * w[i]).Sum() % 11;
                if (sum != 10)
                    return string.Concat(d) + sum;
            }
        }

        private Kontrahenci AddClient(ContextApp context, string login, string nip)
        {
            SetConfig(context, "LimitKlientow", "1000000");
            SetConfig(context, "ClientPath", Path.Combine(dir, "klienci"));
            SetConfig(context, "DocumentsPath", Path.Combine(dir, "dokumenty"));
            Directory.CreateDirectory(Path.Combine(dir, "klienci"));
            Directory.CreateDirectory(Path.Combine(dir, "dokumenty"));

            var obj = new KontrahenciObject(null, null, context);
            var events = new List<string>();
            obj.KntEvent += (s, e) => events.Add(e.Msg);
            var firma = new FirmaDane
            {
                NazwaProgramFK = login,
                Nazwa1 = "Piekarnia Kłos",
                Nazwa2 = "sp. z o.o.",
                NIP = nip,
                Ulica = "Polna",
                NrDomu = "7",
                KodPocztowy = "00-950",
                Miejscowosc = "Warszawa",
                Email = "biuro@piekarnia.example"
            };
            Assert.True(obj.InsertKontrahentFromFirma(firma, Path.Combine(dir, "klienci"), null, true, false, true, false, false), obj.Message);
            Assert.Contains(events, m => m.Contains(login));
            return context.DbSession.Query<Kontrahenci>().Single(k => k.PritenoLogin == login);
        }

        [Fact]
        public void AClientIsAddedWithItsFoldersFromTheCompanyData()
        {
            var context = NewContext();
            var login = Unique("KLIENT");
            var nip = NewNip();
            var knt = AddClient(context, login, nip);

            Assert.Equal("Piekarnia Kłos sp. z o.o.", knt.Nazwa);
            Assert.Equal(nip, knt.NIP);
            Assert.True(knt.Aktywny);
            Assert.True(knt.ScanSale);
            // The scan folder is named after the NIP, with the statements and sales subfolders.
            Assert.Equal(Path.Combine(dir, "klienci", nip), knt.FolderPath);
            Assert.True(Directory.Exists(Path.Combine(knt.FolderPath, "Wyciag")));
            Assert.True(Directory.Exists(Path.Combine(knt.FolderPath, "Sale")));
            // The documents folder is named after the login, with the templates folder.
            Assert.Equal(Path.Combine(dir, "dokumenty", login), knt.FolderDokumentow);
            Assert.True(Directory.Exists(Path.Combine(knt.FolderDokumentow, "SzablonyDocs")));

            // A second insert of the same login updates the client instead of adding one.
            var obj = new KontrahenciObject(null, null, context);
            var firma = new FirmaDane { NazwaProgramFK = login, Nazwa1 = "Piekarnia Kłos S.A.", NIP = nip };
            Assert.True(obj.InsertKontrahentFromFirma(firma, Path.Combine(dir, "klienci"), null, true, false, true, false, false), obj.Message);
            Assert.Equal(1, context.DbSession.Query<Kontrahenci>().Count(k => k.PritenoLogin == login));
            context.DbSession.Refresh(knt);
            Assert.Equal("Piekarnia Kłos S.A.", knt.Nazwa);
        }

        [Fact]
        public void AnInvalidNipIsRefusedUnlessAllowed()
        {
            var context = NewContext();
            SetConfig(context, "LimitKlientow", "1000000");
            var obj = new KontrahenciObject(null, null, context);
            var firma = new FirmaDane { NazwaProgramFK = Unique("ZLY"), Nazwa1 = "Bez NIP", NIP = "1234567890" };
            Assert.False(obj.InsertKontrahentFromFirma(firma, Path.Combine(dir, "brak"), null, false, false, true, false, false));
            Assert.Contains("1234567890", obj.Message);
        }

        [Fact]
        public void TheLastPaymentOfAClientIsCarriedIntoANewPeriod()
        {
            var context = NewContext();
            var knt = AddClient(context, Unique("PLAT"), NewNip());
            var s = context.DbSession;
            using (var tx = s.BeginTransaction())
            {
                var pl = new PlatnosciKnt
                {
                    Kontrahenci = knt,
                    PlatnoscKntTyp = PlatnoscKntTyp.PODSTAWOWA,
                    DataOd = new DateTime(2024, 1, 1),
                    DataDo = new DateTime(2024, 12, 31),
                    Kwota = 450m,
                    LimitFaktur = 30,
                    KwotaFvatPonadLimit = 5m
                };
                s.Save(pl);
                s.Save(new PlatnosciKntElement { PlatnosciKnt = pl, ZakresOd = 0, ZakresDo = 50, Kwota = 40000 });
                tx.Commit();
            }
            s.Refresh(knt);

            var param = new CopyPlatnosciKntParam
            {
                PlatnoscKntTyp = PlatnoscKntTyp.PODSTAWOWA,
                DataOd = new DateTime(2025, 1, 1),
                DataDo = new DateTime(2025, 12, 31)
            };
            param.Klienci.Add(knt);
            new Common.CRM.OperacjeSeryjneManager(context).KopiujPlatnosciKnt(null, param);

            s.Clear();
            var platnosci = s.Query<PlatnosciKnt>().Where(p => p.Kontrahenci.ID == knt.ID).OrderBy(p => p.DataOd).ToList();
            Assert.Equal(2, platnosci.Count);
            var nowa = platnosci[1];
            Assert.Equal(new DateTime(2025, 1, 1), nowa.DataOd);
            Assert.Equal(450m, nowa.Kwota);
            Assert.Equal(30, nowa.LimitFaktur);
            Assert.Equal(5m, nowa.KwotaFvatPonadLimit);
            Assert.Single(nowa.Zakresy);
            Assert.Equal(50, nowa.Zakresy[0].ZakresDo);
        }

        private class Postep : IProgress<ProgressItem>, ILoggerDialog
        {
            public List<string> Log { get; } = new List<string>();
            public int Max { get; private set; }
            public bool Koniec { get; private set; }
            public void Report(ProgressItem value) => Log.Add(value.Label);
            public void SetMaxValue(int max) => Max = max;
            public void EndTask() => Koniec = true;
        }

        [Fact]
        public void FaktobotComputesTheMonthsInvoicesOfTheFlaggedClients()
        {
            var context = NewContext();
            var knt = AddClient(context, Unique("FAKT"), NewNip());
            var akronim = "K" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();

            // The office's own company in nexo, which invoices its clients; the client is its contractor.
            var firma = "Biuro" + Guid.NewGuid().ToString("N").Substring(0, 8);
            InsERT.Mox.SerwerNexo.UtworzPodmiot("Nexo_" + firma, "Biuro Rachunkowe Saldo", "5260001246", "Rewizor", "aktywna", "PRO");
            var db = new NpgsqlConnectionStringBuilder(ConnectionString);
            var serwer = new SqlConnectionVars(DbType.InserNexo) { Server = db.Host, User = db.Username, Password = db.Password };
            Meltalix.DB.ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.InsertNexoSqlSer, serwer.GetConnJson(), context.DbSession);
            var nexo = new InsertNexoClass();
            nexo.Init(context);
            nexo.UruchomSfere(firma, NexoProducts.Rewizor);
            nexo.Zaloguj(string.Empty, firma, "Szef", string.Empty, false, null, out string err);
            Assert.Equal(string.Empty, err);
            var kontrahent = (KontrahentInsertNexoItem)nexo.NewKontrahent();
            kontrahent.TypPodmiotu = TypPodmiotu.Firma;
            kontrahent.Akronim = akronim;
            kontrahent.UstawNazwe(knt.Nazwa);
            kontrahent.NIP = knt.NIP;
            kontrahent.Kraj = "Polska";
            var creator = new PodmiotInsertNexoCreator(nexo, context);
            Assert.True(creator.Create(kontrahent), creator.Error);
            nexo.GetKontrahenci();
            // The program lists its contractors under their short names, which the client is linked by.
            akronim = nexo.KontrahenciList.Single(k => k.NIP == knt.NIP).Akronim;

            // The client is flagged for invoicing, with a monthly fee for the year.
            var s = context.DbSession;
            using (var tx = s.BeginTransaction())
            {
                knt.WystawiajFakturyAuto = true;
                knt.FaktobotKntAkronim = akronim;
                knt.DefDokumentuAutoFaktury = "FS";
                s.Update(knt);
                s.Save(new PlatnosciKnt { Kontrahenci = knt, PlatnoscKntTyp = PlatnoscKntTyp.PlutnoscFKwMies, DataOd = new DateTime(2024, 1, 1), DataDo = new DateTime(2024, 12, 31), Kwota = 450m });
                tx.Commit();
            }
            var cennik = new CennikAutoFakturyConfig();
            cennik.Podstawowa.Select = true;
            cennik.Podstawowa.KodTowarUsluga = "OBSLUGA_KSIEGOWA";
            Meltalix.DB.ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.FaktobotCennikFvatJson, Serialization.JsonObjectToString(cennik), s);

            try
            {
                var worker = new FaktobotAutoWorker(context);
                var postep = new Postep();
                worker.GenerateInvoices(postep, new FaktobotAutoWorkerParams
                {
                    Program = nexo,
                    OkresFvat = new DateTime(2024, 5, 1),
                    DataWystawienia = new DateTime(2024, 5, 31),
                    TerminPlatnosci = new DateTime(2024, 6, 14),
                    FormaPlatnosci = "Przelew"
                }, postep);

                Assert.True(postep.Koniec);
                Assert.Contains(postep.Log, l => l.Contains(knt.PritenoLogin));
                var faktura = worker.InvoicesList.Single(f => f.Kontrahent.Akronim == akronim);
                Assert.Equal(new DateTime(2024, 5, 31), faktura.DataOperacji);
                Assert.Equal("FS", faktura.DefDokumentu.Symbol);
                var pozycja = faktura.Pozycje.Single();
                Assert.Equal(450m, pozycja.Netto);
                Assert.Equal("OBSLUGA_KSIEGOWA", pozycja.NazwaTowaruUslugi);
            }
            finally
            {
                using (var tx = s.BeginTransaction())
                {
                    knt.WystawiajFakturyAuto = false;
                    s.Update(knt);
                    tx.Commit();
                }
            }
        }

        private static void RunOnUiThread(Action body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the window did not close");
            if (error != null)
                throw new Exception("UI thread failed", error);
        }

        private static Users NewAdmin(ContextApp context)
        {
            var s = context.DbSession;
            using (var tx = s.BeginTransaction())
            {
                var rules = new Rules { Name = "Administrator" };
                s.Save(rules);
                var user = new Users { Name = Unique("admin"), Rules = rules };
                s.Save(user);
                tx.Commit();
                return user;
            }
        }

        [Fact]
        public void ClientsModuleOpensWithItsRibbonAndTheClientFolders()
        {
            var context = NewContext();
            var login = Unique("OKNO");
            AddClient(context, login, NewNip());
            context.InitLoginUser(NewAdmin(context));
            RunOnUiThread(() =>
            {
                using (var module = new ClientsViewV2 { Context = context })
                {
                    Meltalix.Business.Interfaces.IModuleLoader loader = module;
                    loader.CreateMenu("Teczki klientów");
                    loader.InitMenuLang();
                    loader.LoadModuleFinish();
                    loader.AfterLoad();
                    var form = loader.StartModule();
                    form.StartPosition = FormStartPosition.Manual;
                    form.Bounds = new System.Drawing.Rectangle(0, 0, 1200, 700);
                    form.Show();
                    Application.DoEvents();

                    var page = module.Ribbon.Pages.Cast<RibbonPage>().Single();
                    var przyciski = page.Groups.Cast<RibbonPageGroup>().SelectMany(g => g.ItemLinks.Cast<BarItemLink>()).Select(l => l.Caption).ToList();
                    Assert.Contains("Pobierz dane z GUS", przyciski);
                    Assert.Contains("CSV", przyciski);
                    Assert.Contains("Generuj dokumenty", przyciski);
                    // An administrator may delete clients.
                    Assert.Contains(Common.CRM.Langs.CRM.UsunKlienta ?? "UsunKlienta", przyciski);

                    var teczki = (Common.CRM.View.Controls.TeczkiKlientowView)module.Controls.Find("teczkiKlientowView", true).Single();
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)teczki.GridView.MainView;
                    var wiersze = Enumerable.Range(0, view.RowCount).Select(i => view.GetRow(i) as Kontrahenci).ToList();
                    Assert.Contains(wiersze, k => k?.PritenoLogin == login);

                    var png = Environment.GetEnvironmentVariable("CLIENTS_SCREENSHOT");
                    if (!string.IsNullOrEmpty(png))
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            Application.DoEvents();
                            Thread.Sleep(50);
                        }
                        System.Diagnostics.Process.Start("import", "-window root " + png).WaitForExit();
                    }
                    form.Close();
                    Application.DoEvents();
                }
            });
        }

        private static T Pole<T>(object dialog, string nazwa)
        {
            return (T)dialog.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        }

        [Fact]
        public void TheCardSavesANewPaymentOfTheClient()
        {
            var context = NewContext();
            var knt = AddClient(context, Unique("KARTA"), NewNip());
            RunOnUiThread(() =>
            {
                // As the card's payments tab does: the dialog on the client, the card's save in one transaction.
                using (var tr = context.DbSession.BeginTransaction())
                using (var dialog = new PlatnoscKntDialog(knt) { Context = context })
                {
                    dialog.Show();
                    Application.DoEvents();
                    Pole<DateEdit>(dialog, "odEdit").DateTime = new DateTime(2025, 2, 1);
                    Pole<DateEdit>(dialog, "doEdit").DateTime = new DateTime(2025, 12, 31);
                    Pole<TextEdit>(dialog, "kwotaEdit").Text = "620,50";
                    Pole<SpinEdit>(dialog, "limitEdit").Value = 40;
                    Pole<SimpleButton>(dialog, "okButton").PerformClick();
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                    Assert.Contains(dialog.PlatnosciKnt, knt.PlatnosciKnt);
                    tr.Commit();
                }
            });
            using (var s = DbCore.GetCurrentSession())
            {
                var p = s.Query<PlatnosciKnt>().Single(a => a.Kontrahenci.ID == knt.ID);
                Assert.Equal(new DateTime(2025, 2, 1), p.DataOd);
                Assert.Equal(620.50m, p.Kwota);
                Assert.Equal(40, p.LimitFaktur);
                Assert.Equal(PlatnoscKntTyp.NieSet, p.PlatnoscKntTyp);
            }
        }

        [Fact]
        public void TheClientCardOpensAndItsGeneralTabShowsTheClient()
        {
            var context = NewContext();
            var knt = AddClient(context, Unique("KARTA"), NewNip());
            context.InitLoginUser(NewAdmin(context));
            RunOnUiThread(() =>
            {
                using (var dialog = new Klient2Dialog(knt) { Context = context })
                {
                    dialog.Show();
                    Application.DoEvents();
                    var backstage = Pole<BackstageViewControl>(dialog, "backstageViewControl1");
                    var tab = backstage.Items.OfType<BackstageViewTabItem>().Single(t => t.ContentControl.Controls[0] is Common.CRM.View.Controls.UzytkoweView);
                    backstage.SelectedTab = tab;
                    Application.DoEvents();
                    var uzytkowe = (Common.CRM.View.Controls.UzytkoweView)tab.ContentControl.Controls[0];
                    Assert.True(uzytkowe.IsLoaded);
                    Assert.Equal(knt.Email, Pole<TextEdit>(uzytkowe, "emailEdit").Text);
                    Assert.Equal(knt.FolderPath, Pole<ButtonEdit>(uzytkowe, "scanPathEdit").Text);
                    Assert.True(Pole<ToggleSwitch>(uzytkowe, "activeEdit").IsOn);
                    dialog.Close();
                }
            });
        }

        /// <summary>
        /// A one-page PDF whose AcroForm has a text field of each name (what the official forms hold).
        /// </summary>
        private static void SzablonPdf(string path, params string[] pola)
        {
            var obiekty = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R /AcroForm << /Fields [" + string.Join(" ", pola.Select((p, i) => (4 + i) + " 0 R")) + "] /NeedAppearances true >> >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Annots [" + string.Join(" ", pola.Select((p, i) => (4 + i) + " 0 R")) + "] >>"
            };
            obiekty.AddRange(pola.Select((p, i) => $"<< /Type /Annot /Subtype /Widget /FT /Tx /T ({p}) /V () /P 3 0 R /Rect [50 {780 - 30 * i} 400 {800 - 30 * i}] >>"));
            var sb = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < obiekty.Count; i++)
            {
                offsets.Add(sb.Length);
                sb.Append($"{i + 1} 0 obj\n{obiekty[i]}\nendobj\n");
            }
            int xref = sb.Length;
            sb.Append($"xref\n0 {obiekty.Count + 1}\n0000000000 65535 f \n");
            foreach (var o in offsets)
                sb.Append(o.ToString("0000000000") + " 00000 n \n");
            sb.Append($"trailer\n<< /Size {obiekty.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            File.WriteAllBytes(path, Encoding.ASCII.GetBytes(sb.ToString()));
        }

        [Fact]
        public void AnOfficialFormIsFilledWithTheClientsData()
        {
            var context = NewContext();
            var knt = AddClient(context, Unique("FORM"), NewNip());
            var docs = Path.Combine(Meltalix.App.MobConstants.START_APP_PATH, "docs");
            Directory.CreateDirectory(docs);
            var szablon = Path.Combine(docs, "NIP-8.pdf");
            SzablonPdf(szablon, "nip_field", "nazwa_field", "ulica_field", "nrDomu_field", "miejsc_field", "kodPocztowy_field");
            var wynik = Path.Combine(dir, "formularze");
            try
            {
                RunOnUiThread(() =>
                {
                    // As "Generuj dokumenty" does without asking: the form's dialog on the client, then the export.
                    using (var dialog = new Nip8ParamDialog(knt) { Context = context })
                    {
                        dialog.SetDefaultFileName(wynik);
                        dialog.LoadPdfForm();
                        dialog.CommitForm();
                        Assert.IsType<Nip8FormItem>(dialog.Item);
                        new PdfFormReport<IPdfFormItem>().Export(dialog.Item, dialog.FileName);
                    }
                });
                var plik = Path.Combine(wynik, "NIP-8.pdf");
                Assert.True(File.Exists(plik));
                using (var processor = new PdfDocumentProcessor())
                {
                    processor.LoadDocument(plik);
                    var dane = processor.GetFormData();
                    Assert.Equal(knt.NIP, dane["nip_field"].Value);
                    Assert.Equal("Piekarnia Kłos sp. z o.o.", dane["nazwa_field"].Value);
                    Assert.Equal("Polna", dane["ulica_field"].Value);
                    Assert.Equal("Warszawa", dane["miejsc_field"].Value);
                    Assert.Equal("00-950", dane["kodPocztowy_field"].Value);
                }
            }
            finally
            {
                File.Delete(szablon);
            }
        }

        [Fact]
        public void GusDataComesFromTheLocalRegister()
        {
            var store = Path.Combine(dir, "gus");
            using (var host = new GusHost(store, "http://127.0.0.1:8794/bir/"))
            {
                host.AddPodmiot(new DanePodmiotu
                {
                    Nip = "5260250274",
                    Regon = "000331501",
                    Nazwa = "Urząd Testowy",
                    Miejscowosc = "Warszawa",
                    Dane = new DaneRaportu { Ulica = "ul. Długa", NrDomu = "5", KodPocztowy = "00950", Poczta = "Warszawa" }
                });
                host.AddPkd("000331501", new List<PkdItem> { new PkdItem { Kod = "8411Z", Nazwa = "Kierowanie podstawowymi rodzajami działalności publicznej", Przewazajace = 1 } });

                var gus = new BIRSearchService("klucz", true) { Url = host.Prefix };
                var dane = gus.GetCompanyDataByNipId("526-025-02-74");
                Assert.Equal("000331501", dane.Regon);
                Assert.Equal("Urząd Testowy", dane.Nazwa);
                Assert.Equal("ul. Długa 5, 00-950 Warszawa", dane.Dane.AdresLinia);
                var pkd = gus.GetPkdPodmiotu(dane.Regon);
                Assert.Equal("8411Z", pkd.PKD.Single().Kod);
                Assert.ThrowsAny<Exception>(() => gus.GetCompanyDataByNipId("1111111111"));
            }
            // What the register keeps survives a restart.
            Assert.Contains("000331501", File.ReadAllText(Path.Combine(store, "store.json")));
        }
    }
}
