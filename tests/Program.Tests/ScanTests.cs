using System;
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
using Common.Enums;
using Common.Scan.View.Inputs;
using Common.FK.Core;
using Common.Priteno.Dialogs.UI;
using Common.Scan;
using Common.Scan.View.Dialogs;
using Common.Scan.View.Modules;
using DalreFen.ExtApi;
using DalreFen.Logic.Property;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Fk.Priteno;
using Meltalix.Business;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB.Model;
using Meltalix.Logic;
using MeltalixServices;
using NHibernate.Linq;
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
                        ((SimpleButton)Edit(dlg, "daneokButton")).PerformClick();
                    })));
                    context.DbSession.Refresh(df);
                    Assert.Equal(DaneFakturyStatus.WebCorrected, df.Status);
                    Assert.Equal(context.LoginUser.Name, df.Zatwierdzil);
                    var rvat = (RejestrVatItem)modul.Program.GetRVatByID(df.IdDokProgramFK);
                    Assert.Equal("FV/7/06/2024", rvat.NumerDokumentu);
                    Assert.Equal(123m, rvat.Pozycje.Sum(p => p.Brutto));
                }
            });
        }

        [Fact]
        public void CheckStatusSaysTheSellerIsAnActiveVatPayer()
        {
            var url = RejestrWLApi.Url;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var wlUrl = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            try
            {
                using (var rejestr = new RejestrWLHost(Path.Combine(dir, "wl"), wlUrl))
                {
                    rejestr.DodajPodmiot("5260001246", "BIURO TESTOWE SPÓŁKA Z OGRANICZONĄ ODPOWIEDZIALNOŚCIĄ", "Czynny");
                    RejestrWLApi.Url = rejestr.Adres;
                    var faktura = new DalreFen.DaneFaktury.Faktura();
                    faktura.Kontrahent.NIP = "5260001246";
                    Meltalix.DB.Savers.AddDaneFaktury(context.DbSession, klient, Path.Combine(dir, "a.pdf"), DalreFen.DaneFaktury.Faktura.SerializeObject(faktura), 90, false, DaneFakturyType.Scan, context.LoginUser);
                    var od = DateTime.Now.AddSeconds(-1);
                    string komunikat = null;
                    Ui(() =>
                    {
                        using (var modul = Otworz())
                        using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                        {
                            timer.Tick += (s, e) =>
                            {
                                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name.Contains("MessageBox"));
                                if (box != null)
                                {
                                    komunikat = (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(box) ?? box.Text;
                                    box.Close();
                                }
                            };
                            timer.Start();
                            modul.Kliknij(0, Common.Scan.Langs.Scan.SprawdzStatusPodatnika);
                        }
                    });
                    Assert.Equal("Podatnik jest czynnym płatnikiem VAT", komunikat);
                    // The answer is recorded against the NIP.
                    Assert.True(context.DbSession.Query<NipsCheck>().Where(n => n.NIP == "5260001246" && n.DataSprawdzania >= od).ToList().Single().PlatnikVat);
                }
            }
            finally
            {
                RejestrWLApi.Url = url;
            }
        }

        private ModulSkanow Otworz()
        {
            var modul = new ModulSkanow { Context = context };
            Meltalix.Business.Interfaces.IModuleLoader loader = modul;
            loader.CreateMenu("Skany");
            loader.InitMenuLang();
            // Opening the module asks for the login to Optima: the company, the operator and the password.
            Obsluz<PritenoLoginModDlg>(dlg =>
            {
                ((ComboBoxEdit)Edit(dlg, "firmaEdit")).Text = firma;
                ((ComboBoxEdit)Edit(dlg, "operatorEdit")).Text = "ADMIN";
                Edit(dlg, "hasloEdit").Text = "tajne";
                dlg.BeginInvoke((Action)(() => ((SimpleButton)Edit(dlg, "okButton")).PerformClick()));
            }, () => loader.LoadModuleFinish());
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
        private static void Obsluz<T>(Action<T> work, Action run, Func<T, bool> which = null) where T : Form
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

        private static T Znajdz<T>(Control c) where T : Control => c as T ?? c.Controls.Cast<Control>().Select(Znajdz<T>).FirstOrDefault(x => x != null);

        private static Control Edit(Form dlg, string name) => dlg.Controls.Find(name, true).Single();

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
}
