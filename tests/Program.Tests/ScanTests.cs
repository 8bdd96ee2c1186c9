using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BIRService;
using BIRService.Models;
using BIRService.Server;
using Common.Enova.Dialogs;
using Common.Enums;
using Common.Functions;
using Common.Scan.View.Inputs;
using Common.FK.Core;
using Common.Priteno.Dialogs.UI;
using Common.Scan;
using Common.Scan.View.Dialogs;
using Common.Scan.View.Modules;
using Common.Settings;
using DalreFen.ExtApi;
using DalreFen.Logic.Property;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Fk.Insert;
using Fk.Insert.Classes;
using Fk.Insert.Dialogs;
using Fk.Priteno;
using InsERT.GT;
using Meltalix.App;
using Meltalix.Business;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB.Model;
using Meltalix.DB;
using Meltalix.Logic;
using MeltalixServices;
using NHibernate.Linq;
using Npgsql;
using RejestrWL;
using SpyService.Wrapper;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Writer;
using Xunit;
using Instalacja = CDNBase.Instalacja;

namespace Program.Tests
{
    /// <summary>
    /// The scan module (046) with Optima's stand-in, under Xvfb: a client's documents in its list, a PDF put in the
    /// client's folder read by the module's OCR into the entry form, and the entry posted through FakturaCoreDialog.
    /// From the main window with enova: EVA (010) sends a scanned sheet to the services stand-in and takes it back
    /// checked, and the scan module posts an OCR'd purchase into the enova stand-in with a new contractor. With Optima,
    /// EVA's "Księguj" posts an approved document, and the scan module's "Pobierz z EVA" leaves a document that EVA
    /// cannot give back as it was; with InsERT GT, EVA shows a posted document in GT's entry form.
    /// </summary>
    public class ScanTests : IDisposable
    {
        private const string Font = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ScanTests-" + Guid.NewGuid().ToString("N"));
        private readonly ContextApp context = FkLogin.NewContext();
        private readonly string firma = FkLogin.Unique("Skan ");
        private readonly Kontrahenci klient;
        private readonly HttpListener uslugi = new HttpListener();
        private readonly ServicesHost panel;
        private readonly GusHost gus;

        /// <summary>The module as the main window opens it, logged in as its login dialog would log it in.</summary>
        private class ModulSkanow : ScanPanelPriteno
        {
            public GridView Widok => mainView;

            public PritenoClass Program => (PritenoClass)program;

            public void Edytuj(int wiersz)
            {
                mainView.FocusedRowHandle = wiersz;
                OnEditFaktura(false, Stopwatch.StartNew());
            }

            /// <summary>The row's popup menu item of that caption, clicked.</summary>
            public void Kliknij(int wiersz, string pozycja)
            {
                mainView.FocusedRowHandle = wiersz;
                var item = menu_items.Single(m => m.Caption == pozycja);
                typeof(DevExpress.Utils.Menu.DXMenuItem).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(item, null);
            }
        }

        public ScanTests()
        {
            Directory.CreateDirectory(dir);
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            uslugi.Prefixes.Add($"http://127.0.0.1:{port}/");
            // The online panel and the maker's services on a port of their own.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var panelUrl = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            panel = new ServicesHost(Path.Combine(dir, "panel"), panelUrl);
            probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var gusUrl = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/bir/";
            probe.Stop();
            gus = new GusHost(Path.Combine(dir, "gus"), gusUrl);
            BIRSearchService.Adres = gus.Prefix;
            gus.AddPodmiot(new DanePodmiotu { Nip = "5260001246", Regon = "140000001", Nazwa = "BIURO TESTOWE SPÓŁKA Z OGRANICZONĄ ODPOWIEDZIALNOŚCIĄ" });
            uslugi.Start();
            new Thread(Odpowiadaj) { IsBackground = true }.Start();
            RejestrWLApi.Url = $"http://127.0.0.1:{port}";
            SlownikApi.ApiUrl = $"http://127.0.0.1:{port}/";
            Instalacja.Biezaca.DodajFirme(firma, "CDN_" + firma.Replace(" ", "_"));
            Instalacja.Biezaca.DodajOperatora("ADMIN", "tajne");
            ContextApp.PROGRAM_TYP = ProgramFKTyp.ASTERIA_FK;
            using (var tx = context.DbSession.BeginTransaction())
            {
                var rola = new Rules { Name = FkLogin.Unique("Księgowa ") };
                context.DbSession.Save(rola);
                var user = new Users { Name = FkLogin.Unique("ksiegowa_"), Rules = rola };
                context.DbSession.Save(user);
                klient = new Kontrahenci { Nazwa = "Klient " + firma, NIP = "7771234567", PritenoLogin = firma, Aktywny = true, FolderPath = dir };
                context.DbSession.Save(klient);
                tx.Commit();
                context.InitLoginUser(user);
                context.LoadLicencja();
                context.Licencja.ServiceUrl = panelUrl;
            }
        }

        public void Dispose()
        {
            uslugi.Close();
            panel.Dispose();
            gus.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// The white list and the dictionary service know nothing.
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
                var bytes = Encoding.UTF8.GetBytes(ctx.Request.Url.AbsolutePath.StartsWith("/api/search/") ? "{\"result\":{\"subject\":null,\"requestId\":\"t\"}}" : "[]");
                ctx.Response.ContentType = "application/json";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        [Fact]
        public void ModuleListsTheClientsDocuments()
        {
            var xml = DalreFen.DaneFaktury.Faktura.SerializeObject(new DalreFen.DaneFaktury.Faktura());
            Meltalix.DB.Savers.AddDaneFaktury(context.DbSession, klient, Path.Combine(dir, "a.pdf"), xml, 90, false, DaneFakturyType.Scan, context.LoginUser);
            Meltalix.DB.Savers.AddDaneFaktury(context.DbSession, klient, Path.Combine(dir, "b.pdf"), xml, 80, false, DaneFakturyType.Scan, context.LoginUser);
            Ui(() =>
            {
                using (var modul = Otworz())
                {
                    Assert.Equal(2, modul.Widok.RowCount);
                    var pliki = Enumerable.Range(0, 2).Select(i => ((ScanDataClass)modul.Widok.GetRow(i)).DaneFaktury.PdfName).OrderBy(p => p).ToArray();
                    Assert.Equal(new[] { Path.Combine(dir, "a.pdf"), Path.Combine(dir, "b.pdf") }, pliki);
                }
            });
        }

        [Fact]
        public void TheMyDocumentsFilterShowsOnlyTheDocumentsGivenTheUserToAccept()
        {
            var xml = DalreFen.DaneFaktury.Faktura.SerializeObject(new DalreFen.DaneFaktury.Faktura());
            var moj = Meltalix.DB.Savers.AddDaneFaktury(context.DbSession, klient, Path.Combine(dir, "a.pdf"), xml, 90, false, DaneFakturyType.Scan, context.LoginUser);
            var obcy = Meltalix.DB.Savers.AddDaneFaktury(context.DbSession, klient, Path.Combine(dir, "b.pdf"), xml, 80, false, DaneFakturyType.Scan, context.LoginUser);
            using (var tx = context.DbSession.BeginTransaction())
            {
                var inny = new Users { Name = FkLogin.Unique("inny_"), Rules = context.LoginUser.Rules };
                context.DbSession.Save(inny);
                foreach (var (df, user) in new[] { (moj, context.LoginUser), (obcy, inny) })
                {
                    var eod = new EODToAccept { DaneFaktury = df, Uzytkownik = user, Note = string.Empty };
                    context.DbSession.Save(eod);
                    df.DoAkceptacji.Add(eod);
                }
                tx.Commit();
            }
            Ui(() =>
            {
                using (var modul = Otworz())
                {
                    OknoGlowne.Pole<CheckEdit>(modul, "eodMojeCheck").Checked = true;
                    Assert.Equal(1, modul.Widok.RowCount);
                    Assert.Equal(moj.PdfName, ((ScanDataClass)modul.Widok.GetRow(0)).DaneFaktury.PdfName);
                }
            });
        }

        [Fact]
        public void ADocumentWithoutTheProcessedFlagOpensAsANewEntry()
        {
            var df = Zeskanuj();
            using (var tx = context.DbSession.BeginTransaction())
            {
                df.PrzetworzonoPlik = null;
                tx.Commit();
            }
            string numer = null;
            var zapis = false;
            Ui(() =>
            {
                using (var modul = Otworz())
                {
                    WFormularzu(modul, dlg =>
                    {
                        Assert.EndsWith("[Nowy wpis]", dlg.Text);
                        dlg.Close();
                    });
                    // One downloaded from the online panel (status Tak, not processed yet) opens for entry too: filled
                    // from the scan, with its save buttons on.
                    var wiersz = (ScanDataClass)modul.Widok.GetRow(0);
                    wiersz.DaneFaktury.Status = DaneFakturyStatus.Tak;
                    wiersz.DaneFaktury.PrzetworzonoPlik = false;
                    WFormularzu(modul, dlg =>
                    {
                        numer = Edit(dlg, "fvatNrEdit").Text;
                        zapis = Edit(dlg, "daneokButton").Enabled && Edit(dlg, "okContinueButton").Enabled;
                        dlg.Close();
                    });
                }
            });
            Assert.Equal("FV/7/06/2024", numer);
            Assert.True(zapis);
        }

        [Fact]
        public void PdfFromDiskIsReadIntoTheEntryForm()
        {
            var df = Zeskanuj();
            Assert.Contains("5260001246", df.Xml);
            Ui(() =>
            {
                using (var modul = Otworz())
                {
                    Assert.Equal(1, modul.Widok.RowCount);
                    WFormularzu(modul, dlg =>
                    {
                        Assert.Equal("FV/7/06/2024", Edit(dlg, "fvatNrEdit").Text);
                        dlg.Close();
                    });
                }
            });
        }

        [Fact]
        public void PostingWritesTheVatEntryAndApprovesTheDocument()
        {
            var df = Zeskanuj();
            Ui(() =>
            {
                using (var modul = Otworz())
                {
                    WFormularzu(modul, dlg => dlg.BeginInvoke((Action)(() =>
                    {
                        // The seller is new to Optima: added from GUS by the scanned NIP, then the payment form is chosen.
                        var kontrahent = Znajdz<KontrahentInput>(dlg);
                        Obsluz<XtraForm>(f =>
                        {
                            f.Controls.OfType<TextEdit>().Single().Text = "526-000-12-46";
                            f.BeginInvoke((Action)(() => f.Controls.OfType<SimpleButton>().First(b => b.Text == "OK").PerformClick()));
                        }, () => kontrahent.CreateKontrahent(), f => f.Text == "Nowy kontrahent");
                        var forma = (ComboBoxEdit)Edit(dlg, "formaPlatnosciEdit");
                        forma.SelectedItem = forma.Properties.Items.Cast<object>().First(i => i.ToString() == "przelew");
                        // The purchase is marked with Optima's JPK_V7 code MK.
                        Znajdz<KodyJpkInput>(dlg).SelectItemsByKod(new List<string> { "MK" });
                        ((SimpleButton)Edit(dlg, "daneokButton")).PerformClick();
                    })));
                    context.DbSession.Refresh(df);
                    Assert.Equal(DaneFakturyStatus.WebCorrected, df.Status);
                    Assert.Equal(context.LoginUser.Name, df.Zatwierdzil);
                    var rvat = (RejestrVatItem)modul.Program.GetRVatByID(df.IdDokProgramFK);
                    Assert.Equal("FV/7/06/2024", rvat.NumerDokumentu);
                    Assert.Equal(123m, rvat.Pozycje.Sum(p => p.Brutto));
                    var wpis = modul.Program.GetRejestrVatByID(df.IdDokProgramFK, modul.Program.CreateAdoSession());
                    Assert.Equal(new[] { "MK" }, wpis.KodyJPKV7.Cast<CDNHeal.DokKodyJPKV7>().Select(k => k.Kod));

                    // Opened again, the posted document is read back from Optima without a word; once its entry has
                    // lost the payment form it cannot be read back whole, and the preview says so.
                    using (StartTests.OnOpen<FakturaCoreDialog>(dlg => dlg.Close()))
                    {
                        Assert.Empty(KonektorTests.ClosingMessageBoxes(() => modul.Edytuj(0)));
                    }
                    wpis.FormaPlatnosci = null;
                    using (StartTests.OnOpen<FakturaCoreDialog>(dlg => dlg.Close()))
                    {
                        Assert.Single(KonektorTests.ClosingMessageBoxes(() => modul.Edytuj(0)));
                    }
                }
            });
        }

        [Fact]
        public void EvaSendsAScannedDocumentToTheServiceAndTakesItBackChecked()
        {
            // The office's client is known to EVA; the client's company is an enova company of the same name.
            using (var tx = context.DbSession.BeginTransaction())
            {
                klient.EvaApiId = FkLogin.Unique("eva");
                context.DbSession.Update(klient);
                tx.Commit();
            }
            _ = Soneta.Business.App.BusApplication.Instance[firma];
            var evaUrl = context.Licencja.ServiceUrl + "eva/";
            OknoGlowne.Uruchom(ProgramFKTyp.ENOVA_FK, main =>
            {
                main.Context.Licencja.ServiceUrl = context.Licencja.ServiceUrl;
                main.Context.Licencja.ServiceEvaUrl = evaUrl;
                Form modul = null;
                Obsluz<LoginEnovaDialog>(dlg =>
                {
                    ((ComboBoxEdit)Edit(dlg, "firmaEdit")).Text = firma;
                    ((ComboBoxEdit)Edit(dlg, "userEdit")).Text = "Administrator";
                    Edit(dlg, "passEdit").Text = string.Empty;
                    dlg.BeginInvoke((Action)(() => ((SimpleButton)Edit(dlg, "okButton")).PerformClick()));
                }, () => modul = main.OpenModule(main.Modules.First(m => m.Name == ModulesName.EVA)));
                var widok = OknoGlowne.Pole<GridView>(modul, "mainView");

                // A sheet scanned in the module waits to be sent to EVA.
                OknoGlowne.Kliknij(main, modul, "Skanuj");
                Assert.Equal(1, widok.RowCount);
                var dokument = (ScanDataClass)widok.GetRow(0);
                Assert.Equal(DaneFakturyStatus.NewScan, dokument.DaneFaktury.Status);

                // Sent with the checkers' assistance from the row's menu.
                widok.FocusedRowHandle = 0;
                var wyslij = OknoGlowne.Pole<System.Collections.Generic.List<DXMenuItem>>(modul, "menu_items").Single(m => m.Caption == "Wyślij do EVA z asystą");
                typeof(DXMenuItem).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(wyslij, null);
                Assert.Equal(DaneFakturyStatus.WysylanySerwer, dokument.DaneFaktury.Status);
                Assert.False(string.IsNullOrEmpty(dokument.DaneFaktury.WebIndeks));

                // The service's checker takes the document with its file and sends back the corrected invoice.
                var eva = new Meltalix.Business.ExternalApi.EvaAPI(evaUrl);
                eva.Login(MobConstants.EvaApiUser, MobConstants.EvaApiPassword);
                var doSprawdzenia = eva.GetInvoiceToCheck(klient.EvaApiId).Single();
                Assert.Equal(dokument.DaneFaktury.WebIndeks, doSprawdzenia.Id);
                Assert.Equal(File.ReadAllBytes(dokument.DaneFaktury.PdfName), Convert.FromBase64String(eva.DownloadInvoiceFile(doSprawdzenia.Id)));
                var poprawiona = new DalreFen.DaneFaktury.Faktura();
                poprawiona.NrFaktury.NrFaktury = "FV/9/03/2024";
                poprawiona.Kontrahent.NIP = "5260001246";
                eva.CommitInvoice(doSprawdzenia.Id, DalreFen.DaneFaktury.Faktura.SerializeObject(poprawiona), DaneFakturyStatus.Poprawiony);

                // The list read again takes the checked document back.
                OknoGlowne.Kliknij(main, modul, "Odśwież listę");
                dokument = (ScanDataClass)widok.GetRow(0);
                Assert.Equal(DaneFakturyStatus.Poprawiony, dokument.DaneFaktury.Status);
                Assert.Equal(DocumentStatusWWW.Pobrano, dokument.DaneFaktury.StatusEva);
                Assert.True(dokument.DaneFaktury.PobranyzWWW);
                Assert.Equal("FV/9/03/2024", dokument.Faktura.NrFaktury.NrFaktury);
                Assert.Equal(DaneFakturyStatus.Poprawiony, context.DbSession.Get<DaneFaktury>(dokument.DaneFaktury.ID).Status);
            });
        }

        [Fact]
        public void EvaPostsAnApprovedDocumentIntoOptima()
        {
            // A purchase invoice the EVA checkers approved, with Optima's register and VAT rate.
            var optima = (PritenoClass)FkLogin.Login(ProgramFKTyp.ASTERIA_FK, context, "ADMIN", "tajne", firma);
            var stawka = optima.StawkaVatBySymbol(StawkaVatSymbol.S23).ID.ToString();
            Common.FK.Core.LoginFkCore.Logout(optima);
            var faktura = new DalreFen.DaneFaktury.Faktura { Rejestr = "ZAKUP" };
            faktura.NrFaktury.NrFaktury = "FZ/8/03/2024";
            faktura.Data.Data = "2024-03-05";
            faktura.Kontrahent.NIP = "5260001246";
            faktura.Kontrahent.Nazwa = "Biuro Testowe Sp. z o.o.";
            faktura.PozycjeFvat.PozycjaNr = new[] { new DalreFen.DaneFaktury.NrPozycjiClass { LpPozycji = 1, StawkaVat = "23", StawkaVatId = stawka, KwotaNetto = 100m, KwotaVat = 23m } };
            Meltalix.DB.Savers.AddDaneFaktury(context.DbSession, klient, Path.Combine(dir, "a.pdf"), DalreFen.DaneFaktury.Faktura.SerializeObject(faktura), 90, false, DaneFakturyType.Delegated, context.LoginUser);
            var df = context.DbSession.Query<DaneFaktury>().Single(d => d.Kontrahent.ID == klient.ID);
            using (var tx = context.DbSession.BeginTransaction())
            {
                df.Status = DaneFakturyStatus.Zatwierdzony;
                context.DbSession.Update(df);
                tx.Commit();
            }
            var skan = Meltalix.DB.Savers.AddDaneFaktury(context.DbSession, klient, Path.Combine(dir, "b.pdf"), string.Empty, 0, false, DaneFakturyType.Delegated, context.LoginUser);
            var zdarzenia = new List<string>();
            OknoGlowne.Uruchom(ProgramFKTyp.ASTERIA_FK, main =>
            {
                using (new KontekstWatku())
                {
                    main.Context.Licencja.ServiceEvaUrl = context.Licencja.ServiceUrl + "eva/";
                    Form modul = null;
                    Obsluz<PritenoLoginModDlg>(ZalogujDoOptimy, () => modul = main.OpenModule(main.Modules.First(m => m.Name == ModulesName.EVA)));
                    var widok = OknoGlowne.Pole<GridView>(modul, "mainView");
                    // A status box ticked alone lists the documents of its status: "Nowy" the new scan, "Zatwierdzony" the approved one.
                    int Sam(string zaznaczone)
                    {
                        foreach (var pole in new[] { "nowyCheck", "poprawionyCheck", "nieczytelnyCheck", "zatwierdzonyCheck", "wyslanyCheck", "wymagaUwagiCheck", "nieDoKsiegCheck" })
                            OknoGlowne.Pole<CheckEdit>(modul, pole).Checked = pole == zaznaczone;
                        Assert.Equal(1, widok.RowCount);
                        return ((ScanDataClass)widok.GetRow(0)).DaneFaktury.ID;
                    }
                    Assert.Equal(skan.ID, Sam("nowyCheck"));
                    Assert.Equal(df.ID, Sam("zatwierdzonyCheck"));
                    widok.SelectRow(0);

                    // "Księguj" posts it; the dialog is closed once its work is done.
                    Obsluz<ExportInvoicesToFKDialog>(dlg =>
                    {
                        var koniec = new System.Windows.Forms.Timer { Interval = 200 };
                        koniec.Tick += (s, e) =>
                        {
                            zdarzenia = ((ListBox)Znajdz<ImageListBoxControl>(dlg)).Items.Cast<object>().Select(i => i.ToString()).ToList();
                            if (zdarzenia.Contains(Common.Scan.Langs.Scan.Alert4) && ((SimpleButton)Edit(dlg, "closeButton")).Enabled)
                            {
                                koniec.Dispose();
                                dlg.Close();
                            }
                        };
                        koniec.Start();
                    }, () => OknoGlowne.Kliknij(main, modul, "Księguj"));
                }
            });
            Assert.Contains(Common.Scan.Langs.Scan.DodanoFakture + " FZ/8/03/2024", zdarzenia);
            context.DbSession.Refresh(df);
            Assert.Equal(DaneFakturyStatus.ZatwerdzanyRecznie, df.Status);
            var program = (PritenoClass)FkLogin.Login(ProgramFKTyp.ASTERIA_FK, context, "ADMIN", "tajne", firma);
            try
            {
                var rvat = (RejestrVatItem)program.GetRVatByID(df.IdDokProgramFK);
                Assert.Equal("FZ/8/03/2024", rvat.NumerDokumentu);
                Assert.Equal("5260001246", rvat.Kontrahent.NIP);
                Assert.Equal(123m, rvat.Pozycje.Sum(p => p.Brutto));
            }
            finally
            {
                Common.FK.Core.LoginFkCore.Logout(program);
            }
        }

        [Fact]
        public void ADocumentEvaCannotGiveBackStaysAsItWasInTheScanModule()
        {
            // A sheet sent to EVA for checking, waiting there under an id the service does not hold.
            using (var tx = context.DbSession.BeginTransaction())
            {
                klient.EvaApiId = FkLogin.Unique("eva");
                context.DbSession.Update(klient);
                tx.Commit();
            }
            var ocr = new DalreFen.DaneFaktury.Faktura();
            ocr.NrFaktury.NrFaktury = "FV/9/03/24";
            var xml = DalreFen.DaneFaktury.Faktura.SerializeObject(ocr);
            var pdf = Path.Combine(dir, "eva.pdf");
            FakturaPdf(pdf);
            var df = Meltalix.DB.Savers.AddDaneFaktury(context.DbSession, klient, pdf, xml, 90, false, DaneFakturyType.Web_Scan, context.LoginUser);
            using (var tx = context.DbSession.BeginTransaction())
            {
                df.Status = DaneFakturyStatus.WebWaiting;
                df.WebIndeks = FkLogin.Unique("brak");
                tx.Commit();
            }
            context.Licencja.ServiceEvaUrl = context.Licencja.ServiceUrl + "eva/";
            var eva = new Meltalix.Business.ExternalApi.EvaAPI(context.Licencja.ServiceEvaUrl);
            eva.Login(MobConstants.EvaApiUser, MobConstants.EvaApiPassword);

            // The row as stored, after the module's download and a later commit of the same session.
            void Zapisany(DaneFakturyType typ, DaneFakturyStatus status, string zapisanyXml)
            {
                using (var tx = context.DbSession.BeginTransaction())
                {
                    tx.Commit();
                }
                context.DbSession.Refresh(df);
                Assert.Equal(typ, df.DaneFakturyType);
                Assert.Equal(status, df.Status);
                Assert.Equal(zapisanyXml, df.Xml);
            }

            Ui(() =>
            {
                using (var modul = Otworz())
                {
                    // The download fails: the document stays a scan waiting for EVA.
                    Assert.Single(PobierzZEva(modul));
                    Zapisany(DaneFakturyType.Web_Scan, DaneFakturyStatus.WebWaiting, xml);

                    // Held by the service but not checked yet, its answer is no invoice: the document stays too.
                    using (var tx = context.DbSession.BeginTransaction())
                    {
                        df.WebIndeks = eva.AddInvoice(klient, df.ID, null, TypRejestruView.Zakup, pdf, false, df.DataSkanowania);
                        tx.Commit();
                    }
                    Assert.Single(PobierzZEva(modul));
                    Zapisany(DaneFakturyType.Web_Scan, DaneFakturyStatus.WebWaiting, xml);

                    // Checked, it is taken back with the checkers' invoice.
                    var poprawiona = new DalreFen.DaneFaktury.Faktura();
                    poprawiona.NrFaktury.NrFaktury = "FV/9/03/2024";
                    var poprawionaXml = DalreFen.DaneFaktury.Faktura.SerializeObject(poprawiona);
                    eva.CommitInvoice(df.WebIndeks, poprawionaXml, DaneFakturyStatus.Poprawiony);
                    Assert.Empty(PobierzZEva(modul));
                    Zapisany(DaneFakturyType.Web_Invoice, DaneFakturyStatus.Poprawiony, poprawionaXml);
                    Assert.Contains(Enumerable.Range(0, modul.Widok.RowCount).Select(i => (ScanDataClass)modul.Widok.GetRow(i)),
                        s => s.DaneFaktury.ID == df.ID && s.Faktura.NrFaktury.NrFaktury == "FV/9/03/2024");
                }
            });
        }

        /// <summary>
        /// "Pobierz z EVA" clicked and its question answered yes; the other message boxes are closed, their texts
        /// returned.
        /// </summary>
        private static List<string> PobierzZEva(ModulSkanow modul) =>
            KonektorTests.ClosingMessageBoxes(() =>
            {
                OknoGlowne.Pole<DevExpress.XtraBars.BarButtonItem>(modul, "barButtonItem8").PerformClick();
                Application.DoEvents();
            }, Common.Scan.Langs.Scan.CzyNaPEwnoPobracDocZEva);

        [Fact]
        public void EvaShowsADocumentPostedIntoGtInGtsPurchaseView()
        {
            // The client's company is a GT company of the same name, holding the purchase the scanned document was posted as.
            const string serwer = "Host=127.0.0.1;Port=5432;Username=meltalix;Password=meltalix";
            SerwerGT.UtworzPodmiot(serwer, firma, klient.Nazwa, klient.NIP, 2);
            void Zaloguj(Form dlg)
            {
                ((ComboBoxEdit)Edit(dlg, "firmaEdit")).Text = firma;
                ((ComboBoxEdit)Edit(dlg, "operatorEdit")).Text = "Szef";
                Edit(dlg, "hasloEdit").Text = string.Empty;
            }
            try
            {
                // The company's posting template for purchases (register RZ): half of the net amount to account 402.
                using (var baza = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(serwer) { Database = firma }.ConnectionString))
                {
                    baza.Open();
                    new NpgsqlCommand("insert into im_SchematImportu (si_Id, si_Symbol, si_Nazwa, si_IdRejestruKs, si_TypDokZrodlowego) values (1, 'ZAK', 'Zakup', 2, 53);"
                        + " insert into im_SchematImportuPozDekretu (sid_Id, sid_IdSchematImportu, sid_NrKonta, sid_Strona, sid_IdKwoty, sid_ProcentKwoty) values (1, 1, '402', 0, 1, 50)", baza).ExecuteNonQuery();
                }
                var ustawienia = new InsertSetting { Server = "127.0.0.1", UserID = "meltalix", Password = Converters.Encrypt("meltalix") };
                ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.wynik_dane_logowania_insert, ustawienia.ToJson(), context.DbSession);
                ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.zapamietaj_dane_logowania_insert, true, context.DbSession);
                var insert = (InsertClass)FkLogin.LoginFirm<LoginInsertBaseDialog>(ProgramFKTyp.INSERT_FK, context, firma, Zaloguj);
                var knt = new KontrahentInsertItem { Akronim = "BIURO", NIP = "5260001246", IsoCode = "PL", Ulica = "Prosta", NrDomu = "12", KodPocztowy = "00-850", Miejscowosc = "Warszawa", Grupa = insert.GetGrupyKh().First() };
                knt.UstawNazwe("Biuro Testowe Sp. z o.o.");
                Assert.True(insert.GetPodmiotCreator().Create(knt));
                var dzien = DateTime.Today;
                var rvat = new RejestrVatInsertItem
                {
                    TypRejestru = TypRejestru.Zakup, NumerDokumentu = "FV/7/06/2024", Opis = "Usługa księgowa", Uwagi = string.Empty,
                    Podmiot = new KontrahentItem { ID = knt.ID, NIP = knt.NIP, Akronim = knt.Akronim },
                    DataWystawienia = dzien, DataOtrzymania = dzien, DataZakDostawy = dzien, Termin = dzien, RokVat = dzien.Year, MiesiacVat = dzien.Month,
                    EwidencjaID = insert.EwidencjeZakup.First(e => e.Nazwa == "Zakup krajowy").ID, Rodzaj = insert.Rodzaj.First(r => r.Nazwa == "Kosztowe"),
                    Kategoria = insert.KategorieList.First(k => k.Kod == "Zakup towarów"), Waluta = "PLN", KodyJpkVat = new List<KodJPKVatItem>()
                };
                rvat.Pozycje.Add(new PozycjaVat(insert.NazwyStawekVat) { IDStawkaVat = insert.StawkaVatBySymbol(StawkaVatSymbol.S23).ID, Netto = 100m });
                var rvatCreator = insert.GetRvatCreator();
                Assert.True(rvatCreator.Create(rvat), rvatCreator.Error);
                var faktura = new DalreFen.DaneFaktury.Faktura();
                faktura.NrFaktury.NrFaktury = "FV/7/06/2024";
                faktura.Data.Data = dzien.ToString("yyyy-MM-dd");
                faktura.Kontrahent.NIP = "5260001246";
                faktura.PozycjeFvat.PozycjaNr = new[] { new DalreFen.DaneFaktury.NrPozycjiClass { LpPozycji = 1, StawkaVat = "23", StawkaVatId = insert.StawkaVatBySymbol(StawkaVatSymbol.S23).ID.ToString(), KwotaNetto = 100m, KwotaVat = 23m } };
                LoginFkCore.Logout(insert);
                var pdf = Path.Combine(dir, "gt.pdf");
                FakturaPdf(pdf);
                var df = Meltalix.DB.Savers.AddDaneFaktury(context.DbSession, klient, pdf, DalreFen.DaneFaktury.Faktura.SerializeObject(faktura), 90, false, DaneFakturyType.Delegated, context.LoginUser);
                using (var tx = context.DbSession.BeginTransaction())
                {
                    // Posted: approved, processed and pointing at GT's entry.
                    df.Status = DaneFakturyStatus.Okay;
                    df.PrzetworzonoPlik = true;
                    df.IdDokProgramFK = rvatCreator.IdFk;
                    tx.Commit();
                }

                // From the main window, EVA logged into GT opens the document's entry form: GT's view filled from the entry.
                Control widokGt = null;
                string numer = null, nip = null;
                decimal? poPierwszym = null, poDrugim = null;
                OknoGlowne.Uruchom(ProgramFKTyp.INSERT_FK, main =>
                {
                    main.Context.Licencja.ServiceEvaUrl = context.Licencja.ServiceUrl + "eva/";
                    Form modul = null;
                    FkLogin.Confirm<LoginInsertDialog>(() => modul = main.OpenModule(main.Modules.First(m => m.Name == ModulesName.EVA)), Zaloguj);
                    OknoGlowne.Pole<GridView>(modul, "mainView").FocusedRowHandle = 0;
                    Obsluz<FakturaCoreDialog>(dlg =>
                    {
                        widokGt = Znajdz<Common.Scan.View.ViewControl.Insert.BaseInsertControl>(dlg);
                        numer = Edit(dlg, "fvatNrEdit").Text;
                        nip = Znajdz<KontrahentInput>(dlg).SelectedKnt?.NIP;
                        dlg.Close();
                    }, () => OknoGlowne.Wywolaj(modul, "EditFaktura"));

                    // Checked again and not posted yet, it opens for entry with the company's template: an amount the
                    // user types on the template's row stays as it is however often the amounts are fetched again.
                    var dokument = (Common.Scan.ScanDataClass)OknoGlowne.Pole<GridView>(modul, "mainView").GetRow(0);
                    dokument.DaneFaktury.Status = DaneFakturyStatus.Poprawiony;
                    dokument.DaneFaktury.PrzetworzonoPlik = false;
                    dokument.DaneFaktury.IdDokProgramFK = null;
                    Obsluz<FakturaCoreDialog>(dlg =>
                    {
                        var dekret = Znajdz<Common.Scan.View.ViewControl.Insert.BaseInsertDekretControl>(dlg);
                        var wiersz = OknoGlowne.Pole<BindingSource>(dekret, "kontoItemBindingSource").Cast<KontoItem>().SingleOrDefault(k => k.Konto == "402");
                        if (wiersz != null)
                        {
                            wiersz.Kwota = 100m;
                            OknoGlowne.Wywolaj(dekret, "PobierzKwotyButton2_Click", null, EventArgs.Empty);
                            poPierwszym = wiersz.Kwota;
                            OknoGlowne.Wywolaj(dekret, "PobierzKwotyButton2_Click", null, EventArgs.Empty);
                            poDrugim = wiersz.Kwota;
                        }
                        dlg.Close();
                    }, () => OknoGlowne.Wywolaj(modul, "EditFaktura"));
                });
                Assert.IsType<Common.Scan.View.ViewControl.Insert.Dekret.InsertDekretZakupControl>(widokGt);
                Assert.Equal("FV/7/06/2024", numer);
                Assert.Equal("5260001246", nip);
                Assert.NotNull(poPierwszym);
                Assert.Equal(poPierwszym, poDrugim);
            }
            finally
            {
                SerwerGT.UsunPodmiot(serwer, firma);
            }
        }

        [Fact]
        public void OcrdPurchaseIsPostedIntoEnovaWithANewContractorAndTheChosenDefinition()
        {
            var df = Zeskanuj();
            _ = Soneta.Business.App.BusApplication.Instance[firma];
            string idFk = null;
            OknoGlowne.Uruchom(ProgramFKTyp.ENOVA_FK, main =>
            {
                // The maker's services (the online panel) are the stand-in's.
                main.Context.Licencja.ServiceUrl = context.Licencja.ServiceUrl;
                Form modul = null;
                Obsluz<LoginEnovaDialog>(dlg =>
                {
                    ((ComboBoxEdit)Edit(dlg, "firmaEdit")).Text = firma;
                    ((ComboBoxEdit)Edit(dlg, "userEdit")).Text = "Administrator";
                    Edit(dlg, "passEdit").Text = string.Empty;
                    dlg.BeginInvoke((Action)(() => ((SimpleButton)Edit(dlg, "okButton")).PerformClick()));
                }, () => modul = main.OpenModule(main.Modules.First(m => m.Name == ModulesName.SKANY)));
                Assert.IsType<ScanPanelEnova>(modul);
                var widok = OknoGlowne.Pole<GridView>(modul, "mainView");
                Assert.Equal(1, widok.RowCount);
                widok.FocusedRowHandle = 0;

                // The row opened (a double click) shows enova's purchase entry.
                Obsluz<FakturaCoreDialog>(dlg => dlg.BeginInvoke((Action)(() =>
                {
                    Assert.Equal("FV/7/06/2024", Edit(dlg, "nrFvatEdit").Text);
                    // The seller is new to enova: added from GUS by the scanned NIP.
                    var kontrahent = Znajdz<KontrahentInput>(dlg);
                    Obsluz<XtraForm>(f =>
                    {
                        f.Controls.OfType<TextEdit>().Single().Text = "526-000-12-46";
                        f.BeginInvoke((Action)(() => f.Controls.OfType<SimpleButton>().First(b => b.Text == "OK").PerformClick()));
                    }, () => kontrahent.CreateKontrahent(), f => f.Text == "Nowy kontrahent");
                    Assert.Equal("5260001246", kontrahent.SelectedKnt.NIP);
                    // The purchase definitions are offered; the user picks one.
                    var definicja = (LookUpEdit)Edit(dlg, "definicjaEdit");
                    Assert.Equal(new[] { "ZAK" }, definicja.Properties.GetRows().Cast<Meltalix.Data.Items.DaneIdKodClass>().Select(d => d.Kod));
                    definicja.EditValue = null;
                    definicja.ItemIndex = 0;
                    ((SimpleButton)Edit(dlg, "daneokButton")).PerformClick();
                })), () => OknoGlowne.Wywolaj(modul, "EditFaktura", false));
                var dokument = (ScanDataClass)widok.GetRow(0);
                idFk = dokument.DaneFaktury.IdDokProgramFK;
                Assert.False(string.IsNullOrEmpty(idFk));
            });

            // A later login to enova reads the entry back.
            var enova = (Fk.Enova.EnovaClass)FkLogin.Login(ProgramFKTyp.ENOVA_FK, context, "Administrator", "", firma);
            try
            {
                var rvat = enova.GetRVatByID<Fk.Enova.Classes.RejestrVatEnovaItem>(idFk);
                Assert.Equal("FV/7/06/2024", rvat.NumerDokumentu);
                Assert.Equal("ZAK", rvat.DefDokumentu.Symbol);
                Assert.Equal("5260001246", rvat.Podmiot.NIP);
                Assert.Equal("BIURO TESTOWE SPÓŁKA Z OGRANICZONĄ ODPOWIEDZIALNOŚCIĄ", rvat.Podmiot.Nazwa);
                Assert.Equal(123m, rvat.RazemBrutto);
                Assert.Equal(23m, rvat.RazemVat);
            }
            finally
            {
                Common.FK.Core.LoginFkCore.Logout(enova);
            }
        }

        [Fact]
        public void CheckStatusSaysTheSellerIsAnActiveVatPayer()
        {
            var url = RejestrWLApi.Url;
            // The register's stand-in where the program's configuration points the client.
            var wlUrl = StartTests.Ustawienie("RejestrWLUrl");
            try
            {
                using (var rejestr = new RejestrWLHost(Path.Combine(dir, "wl"), wlUrl + "/"))
                {
                    rejestr.DodajPodmiot("5260001246", "BIURO TESTOWE SPÓŁKA Z OGRANICZONĄ ODPOWIEDZIALNOŚCIĄ", "Czynny");
                    RejestrWLApi.Url = wlUrl;
                    var faktura = new DalreFen.DaneFaktury.Faktura();
                    faktura.Kontrahent.NIP = "5260001246";
                    Meltalix.DB.Savers.AddDaneFaktury(context.DbSession, klient, Path.Combine(dir, "a.pdf"), DalreFen.DaneFaktury.Faktura.SerializeObject(faktura), 90, false, DaneFakturyType.Scan, context.LoginUser);
                    var od = DateTime.Now.AddSeconds(-1);
                    List<string> komunikaty = null;
                    Ui(() =>
                    {
                        using (var modul = Otworz())
                        {
                            komunikaty = KonektorTests.ClosingMessageBoxes(() => modul.Kliknij(0, Common.Scan.Langs.Scan.SprawdzStatusPodatnika));
                        }
                    });
                    Assert.Equal("Podatnik jest czynnym płatnikiem VAT", Assert.Single(komunikaty));
                    // The answer is recorded against the NIP.
                    Assert.True(context.DbSession.Query<NipsCheck>().Where(n => n.NIP == "5260001246" && n.DataSprawdzania >= od).ToList().Single().PlatnikVat);
                }
            }
            finally
            {
                RejestrWLApi.Url = url;
            }
        }

        [Fact]
        public void CrmTaskOfAScannedInvoiceIsTheClientsAppointment()
        {
            var pdf = Path.Combine(dir, "crm.pdf");
            FakturaPdf(pdf);
            Meltalix.DB.Savers.AddDaneFaktury(context.DbSession, klient, pdf, DalreFen.DaneFaktury.Faktura.SerializeObject(new DalreFen.DaneFaktury.Faktura()), 90, false, DaneFakturyType.Scan, context.LoginUser);
            var dokumenty = Directory.CreateDirectory(Path.Combine(dir, "dokumenty")).FullName;
            // The office's event dictionary: the appointment's labels.
            var zdarzenia = new[]
            {
                new ZdarzeniaSlownik { Nazwa = "Spotkanie", Skrot = "SP", LabelId = 2, Aktywne = true, Kolor = "#A8D5FF" },
                new ZdarzeniaSlownik { Nazwa = "Telefon", Skrot = "TEL", LabelId = 10, Aktywne = true, Kolor = "#FFF7A5" }
            };
            using (var tx = context.DbSession.BeginTransaction())
            {
                Array.ForEach(zdarzenia, z => context.DbSession.Save(z));
                tx.Commit();
            }
            var start = DateTime.Today.AddDays(1).AddHours(10);
            object klientWidoku = null, plikWidoku = null;
            string pozaWidokiem = null;
            List<string> odmowy = null;
            var otwarty = false;
            try
            {
                using (new StartTests.UstawienieProgramu("DocumentsPath", dokumenty))
                {
                    OknoGlowne.Uruchom(ProgramFKTyp.ASTERIA_FK, main =>
                    {
                        main.Context.Licencja.ServiceUrl = context.Licencja.ServiceUrl;
                        Form modul = null;
                        Obsluz<PritenoLoginModDlg>(ZalogujDoOptimy, () => modul = main.OpenModule(main.Modules.First(m => m.Name == ModulesName.SKANY)));
                        OknoGlowne.Pole<GridView>(modul, "mainView").FocusedRowHandle = 0;
                        var utworz = OknoGlowne.Pole<List<DXMenuItem>>(modul, "menu_items").Single(m => m.Caption == "Utwórz zadanie CRM");
                        using (StartTests.OnOpen<Common.CRM.View.Dialogs.AppiontmentDialog>(dlg =>
                        {
                            // The view fits the dialog (designed at another font than the view): its description
                            // and file lie inside its layout.
                            var uklad = Edit(dlg, "layoutControl1");
                            pozaWidokiem = string.Join(" ", new[] { "opisEdit", "filePathEdit" }.Where(n => !uklad.ClientRectangle.Contains(Edit(dlg, n).Bounds)));
                            klientWidoku = ((LookUpEdit)Edit(dlg, "clientEdit")).EditValue;
                            plikWidoku = Edit(dlg, "filePathEdit").Text;
                            // OK with no event chosen is refused and the task stays open.
                            var zdarzenie = (LookUpEdit)Edit(dlg, "edtLabel");
                            zdarzenie.EditValue = null;
                            ((SimpleButton)Edit(dlg, "okButton")).PerformClick();
                            otwarty = dlg.Visible && dlg.DialogResult == DialogResult.None;
                            zdarzenie.EditValue = 10;
                            ((Common.Types.DateTimeControl)Edit(dlg, "edtStartDate")).DateTime = start;
                            ((Common.Types.DateTimeControl)Edit(dlg, "edtEndDate")).DateTime = start.AddHours(1);
                            ((SimpleButton)Edit(dlg, "okButton")).PerformClick();
                        }))
                        {
                            odmowy = KonektorTests.ClosingMessageBoxes(() => typeof(DXMenuItem).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(utworz, null));
                        }
                    });
                }
                Assert.Equal(string.Empty, pozaWidokiem);
                Assert.Equal(klient.ID, klientWidoku);
                Assert.Equal(pdf, plikWidoku);
                Assert.Equal(Meltalix.Lang.MainLang.error_form, Assert.Single(odmowy));
                Assert.True(otwarty);
                // The appointment is kept with its client, dates and its copy of the file in the office's documents.
                var zadanie = context.DbSession.Query<Appointments>().Where(a => a.ClientId == klient.ID).ToList().Single();
                Assert.Equal(10, zadanie.Label);
                Assert.Equal(start, zadanie.StartDate);
                // A new task ends on its start's day, at the time given.
                Assert.Equal(start.AddHours(1), zadanie.EndDate);
                Assert.Equal("Telefon\r\n" + klient.Nazwa, zadanie.Subject);
                Assert.Equal(Path.Combine(dokumenty, StartTests.Db.Username, "crm.pdf"), zadanie.FilePath);
                Assert.Equal(File.ReadAllBytes(pdf), File.ReadAllBytes(zadanie.FilePath));
            }
            finally
            {
                using (var tx = context.DbSession.BeginTransaction())
                {
                    Array.ForEach(zdarzenia, z => context.DbSession.Delete(z));
                    tx.Commit();
                }
            }
        }

        [Fact]
        public void AFileDownloadedFromTheOcrPanelIsDownloadedAgainFromItsRowsMenu()
        {
            // The OCR panel holds a recognised document of the client; the program downloads it and the panel marks it taken.
            var pdf = Path.Combine(dir, "panel.pdf");
            FakturaPdf(pdf);
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                web.UploadString(context.Licencja.ServiceUrl + "ocr/api/add_invoice", Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    Nip = klient.NIP, Indeks = FkLogin.Unique("ocr"), Xml = DalreFen.DaneFaktury.Faktura.SerializeObject(new DalreFen.DaneFaktury.Faktura()), TypeDoc = 0,
                    DocUrl = new Uri(pdf).AbsoluteUri, DataSkanowania = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"), RecognaizeQual = 95, Catalog = "", Notes = ""
                }));
            }
            var pobieranie = new Common.Scan.Helpers.ScanDownloaderHelper(klient, context);
            pobieranie.Download(null, null);
            var df = pobieranie.Faktury.Values.Single();
            var pierwszy = df.PdfName;
            File.Delete(pierwszy);

            List<string> komunikaty = null;
            Ui(() =>
            {
                using (var modul = Otworz())
                {
                    komunikaty = KonektorTests.ClosingMessageBoxes(() => modul.Kliknij(0, "Pobierz ponownie plik"));
                }
            });
            Assert.Empty(komunikaty);
            context.DbSession.Refresh(df);
            Assert.NotEqual(pierwszy, df.PdfName);
            Assert.Equal(File.ReadAllBytes(pdf), File.ReadAllBytes(df.PdfName));
        }

        /// <summary>
        /// The login to Optima that opening a module asks for: the company, the operator and the password.
        /// </summary>
        private void ZalogujDoOptimy(PritenoLoginModDlg dlg)
        {
            ((ComboBoxEdit)Edit(dlg, "firmaEdit")).Text = firma;
            ((ComboBoxEdit)Edit(dlg, "operatorEdit")).Text = "ADMIN";
            Edit(dlg, "hasloEdit").Text = "tajne";
            dlg.BeginInvoke((Action)(() => ((SimpleButton)Edit(dlg, "okButton")).PerformClick()));
        }

        private ModulSkanow Otworz()
        {
            var modul = new ModulSkanow { Context = context };
            Meltalix.Business.Interfaces.IModuleLoader loader = modul;
            loader.CreateMenu("Skany");
            loader.InitMenuLang();
            // Opening the module asks for the login to Optima: the company, the operator and the password.
            Obsluz<PritenoLoginModDlg>(ZalogujDoOptimy, () => loader.LoadModuleFinish());
            loader.AfterLoad();
            modul.Show();
            Application.DoEvents();
            return modul;
        }

        /// <summary>
        /// Opens the first row's entry form and hands it to work once it is shown; a message box fails the test.
        /// </summary>
        private static void WFormularzu(ModulSkanow modul, Action<FakturaCoreDialog> work)
        {
            Obsluz(work, () => modul.Edytuj(0));
        }

        /// <summary>
        /// Runs run and hands the dialog T to work once it is shown; a message box fails the test.
        /// </summary>
        internal static void Obsluz<T>(Action<T> work, Action run, Func<T, bool> which = null) where T : Form
        {
            string message = null;
            var done = false;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name.Contains("MessageBox"));
                if (box != null)
                {
                    // Mono's message box paints its text: it is read from the form's field.
                    message = box.Text + " " + box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(box);
                    box.Close();
                    Application.OpenForms.OfType<T>().FirstOrDefault(f => which == null || which(f))?.Close();
                    return;
                }
                var dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (which == null || which(f)));
                if (dlg != null && !done)
                {
                    done = true;
                    work(dlg);
                }
            };
            timer.Start();
            try
            {
                run();
            }
            finally
            {
                timer.Dispose();
            }
            Assert.True(message == null, message);
            Assert.True(done, typeof(T).Name + " did not open");
        }

        internal static T Znajdz<T>(Control c) where T : Control => c as T ?? c.Controls.Cast<Control>().Select(Znajdz<T>).FirstOrDefault(x => x != null);

        internal static Control Edit(Form dlg, string name) => dlg.Controls.Find(name, true).Single();

        /// <summary>
        /// An invoice PDF put in the client's purchase folder, read by the module's OCR.
        /// </summary>
        private DaneFaktury Zeskanuj()
        {
            FakturaPdf(Path.Combine(new ClientMainPathGenerator(klient).ZakupPath.DocumentPath, "faktura.pdf"));
            new ScanInvoiceWorkManual(context.DbSession).ScanOCR(null, new ScanInvoiceOcrParams { Klient = klient }, null);
            return context.DbSession.Query<DaneFaktury>().Single(d => d.Kontrahent.ID == klient.ID);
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

        private static void Ui(Action body)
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
            Assert.True(thread.Join(TimeSpan.FromMinutes(3)), "the window did not close");
            if (error != null)
                throw new Exception("UI thread failed", error);
        }
    }

    /// <summary>
    /// The program's main window behind the licence check (AppStart.Start), logged in as the tests' database login,
    /// an administrator, with the office's FK program set in the configuration as the licence check sets it.
    /// </summary>
    internal static class OknoGlowne
    {
        private static NpgsqlConnectionStringBuilder Db => new NpgsqlConnectionStringBuilder(
            Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix");

        private static ConnectionItem Polaczenie()
        {
            var cs = Db;
            return new ConnectionItem { Nazwa = "Test", Server = cs.Host, Database = cs.Database, User = cs.Username, Password = Converters.Encrypt(cs.Password) };
        }

        /// <summary>
        /// Runs body on a UI thread of its own with the main window shown; the configuration and the FK program are
        /// restored afterwards.
        /// </summary>
        public static void Uruchom(ProgramFKTyp typ, Action<MainForm> body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    NaWatkuUI(typ, body);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            }) { IsBackground = true };
            // A window left hanging must not keep the test run alive.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(3)), "the window did not close");
            if (error != null)
                throw new Exception("UI thread failed", error);
        }

        private static void NaWatkuUI(ProgramFKTyp typ, Action<MainForm> body)
        {
            var context = new ContextApp(null);
            context.InitDbSession(Polaczenie());
            if (!context.DbSession.Query<Users>().Any(q => q.Name == Db.Username))
            {
                using (var tx = context.DbSession.BeginTransaction())
                {
                    var rules = new Rules { Name = AppStart.ADMINISTRATOR };
                    context.DbSession.Save(rules);
                    context.DbSession.Save(new Users { Name = Db.Username, Rules = rules });
                    tx.Commit();
                }
            }
            var poprzedni = AppLoader.LoadProgramFkTyp();
            var poprzedniTyp = ContextApp.PROGRAM_TYP;
            AppLoader.UpdateTypProgramuFK(typ);
            try
            {
                using (var main = AppStart.Start(Polaczenie(), Db.Username, Db.Password))
                {
                    main.Show();
                    Application.DoEvents();
                    body(main);
                    main.Close();
                }
            }
            finally
            {
                AppLoader.UpdateTypProgramuFK(poprzedni);
                ContextApp.PROGRAM_TYP = poprzedniTyp;
            }
        }

        /// <summary>
        /// Clicks the ribbon item of that caption, in the main window's ribbon (a merged module) or the module's own.
        /// </summary>
        public static void Kliknij(Form main, Form modul, string text)
        {
            var item = Znajdz(main, text) ?? Znajdz(modul, text);
            Assert.True(item != null, text + " not found");
            item.PerformClick();
            Application.DoEvents();
        }

        private static ToolStripItem Znajdz(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                var strip = c as ToolStrip;
                var item = strip != null && strip.Visible ? strip.Items.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == text && i.Visible && i.Enabled) : null;
                if ((item ?? (item = Znajdz(c, text))) != null)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Calls the module's own handler of a user's action (a double click, a menu item).
        /// </summary>
        public static object Wywolaj(object owner, string name, params object[] args)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var method = type.GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly);
                if (method != null)
                    return method.Invoke(owner, args);
            }
            throw new MissingMethodException(owner.GetType().Name, name);
        }

        public static T Pole<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }
    }
}
