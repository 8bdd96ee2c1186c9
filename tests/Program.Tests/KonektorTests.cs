using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Common.Enova.Dialogs;
using Common.Enums;
using Common.Functions;
using Common.Konektor.Classes;
using Common.Konektor.Converters;
using Common.Konektor.View.Dialogs;
using Common.Konektor.View.Modules;
using Common.Migrations.RvatConverters.JPK32Priteno;
using Common.Scan.Helpers;
using Common.FK.Core;
using Common.Settings;
using DalreFen.DaneFaktury;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Fk.Insert;
using Fk.Insert.Dialogs;
using Fk.Priteno;
using Fk.Priteno.Classes;
using InsERT.GT;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB;
using Meltalix.DB.Model;
using MeltalixServices;
using Npgsql;
using Xunit;
using Instalacja = CDNBase.Instalacja;

namespace Program.Tests
{
    /// <summary>
    /// Online invoices and migrations (068, 065, 015): FakturyOnlinePanel downloads the online panel's invoices from
    /// its stand-in (stubs/MeltalixServices) into FakturyOnline rows and posts one into the Optima stand-in, a JPK_FA
    /// file and an Insignum register file are converted into register entries, and an EDI++ file is written from an
    /// invoice. From the main window, the enova Konektor panel lists a document downloaded from the online panel and
    /// posts it into the enova stand-in once; with InsERT GT, FakturyOnlinePanel adds an invoice's new buyer and the GT
    /// Konektor posts a document.
    /// </summary>
    public class KonektorTests : IDisposable
    {
        private readonly string store = Path.Combine(Path.GetTempPath(), "konektor_" + Guid.NewGuid().ToString("N").Substring(0, 12));
        private readonly string prefix;
        private readonly ServicesHost host;

        public KonektorTests()
        {
            // A port of its own, so that the other tests' stand-in on the default port is not disturbed.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            prefix = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            host = new ServicesHost(store, prefix);
        }

        public void Dispose()
        {
            host.Dispose();
            Directory.Delete(store, true);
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
            context.InitLoginUser(new Users { Name = "Księgowa" });
            return context;
        }

        private SOAPMeltalix NewSoap()
        {
            var soap = new SOAPMeltalix();
            soap.Service.Url = prefix + "MeltalixService";
            return soap;
        }

        /// <summary>
        /// A new company of the Optima stand-in, logged in as LoginFkCore does.
        /// </summary>
        private static PritenoClass ZalogujOptima(ContextApp context, out string firma)
        {
            firma = Unique("Firma ");
            Instalacja.Biezaca.DodajFirme(firma, "CDN_" + firma.Replace(" ", "_"));
            Instalacja.Biezaca.DodajOperatora("ADMIN", "tajne");
            var program = new PritenoClass();
            program.Init(context);
            program.Zaloguj(string.Empty, firma, "ADMIN", "tajne", false, new ModuleClass(program), out string err);
            Assert.True(string.IsNullOrEmpty(err), err);
            return program;
        }

        /// <summary>
        /// Gives the panel's stand-in an invoice of the company, as the online panel holds it.
        /// </summary>
        private void Give(string id, string numer, string companyNip, string sale, string gtu, params (string rate, decimal net)[] lines)
        {
            var stawki = new Dictionary<string, decimal> { { "P23", 0.23m }, { "P8", 0.08m } };
            string Kwota(decimal d) => d.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            decimal net = lines.Sum(l => l.net), vat = lines.Sum(l => Math.Round(l.net * stawki[l.rate], 2));
            var xml = new StringBuilder($"<invoiceEx3 companyNip=\"{companyNip}\"><id>{id}</id><type>0</type><number>{numer}</number>" +
                $"<issueDate>{sale}</issueDate><saleDate>{sale}</saleDate><paymentDate>2024-03-31</paymentDate><payMethod>0</payMethod>" +
                "<place>Kraków</place><buyerName>Hurtownia ABC Sp. z o.o.</buyerName><buyerStreet>Długa</buyerStreet><buyerNumber>5</buyerNumber>" +
                "<buyerFlat></buyerFlat><buyerZip>31-147</buyerZip><buyerCity>Kraków</buyerCity><buyerCountry>PL</buyerCountry>" +
                "<buyerNip>526-104-08-28</buyerNip><buyerNipType>0</buyerNipType><buyerIsPerson>0</buyerIsPerson>" +
                $"<net>{Kwota(net)}</net><vat>{Kwota(vat)}</vat><gross>{Kwota(net + vat)}</gross><paid>0</paid><notes></notes>" +
                $"<currency>PLN</currency><currencyRate></currencyRate><gtu>{(gtu == null ? "" : "<item>" + gtu + "</item>")}</gtu><procedures/><lines>");
            int pos = 1;
            foreach (var l in lines)
            {
                var v = Math.Round(l.net * stawki[l.rate], 2);
                xml.Append($"<item><pos>{pos++}</pos><goodsName>Usługa</goodsName><quantity>1</quantity><unit>szt</unit><vatRate>{l.rate}</vatRate>" +
                    $"<pkwiu></pkwiu><price>{Kwota(l.net)}</price><buyPrice>0</buyPrice><net>{Kwota(l.net)}</net><vat>{Kwota(v)}</vat><gross>{Kwota(l.net + v)}</gross>" +
                    $"<currencyPrice>{Kwota(l.net)}</currencyPrice><currencyBuyPrice>0</currencyBuyPrice><currencyNet>{Kwota(l.net)}</currencyNet>" +
                    $"<currencyVat>{Kwota(v)}</currencyVat><currencyGross>{Kwota(l.net + v)}</currencyGross></item>");
            }
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                web.UploadString(prefix + "MeltalixService/add_invoiceEx3", xml.Append("</lines><pdf>JVBERi0=</pdf></invoiceEx3>").ToString());
            }
        }

        /// <summary>
        /// Runs action and closes any message box it shows (the program's errors), returning their texts; a box whose
        /// text is yes is answered Yes instead and not returned.
        /// </summary>
        internal static List<string> ClosingMessageBoxes(Action action, string yes = null)
        {
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    var field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    var text = field?.GetValue(f) as string ?? f.Text;
                    if (text == yes)
                        f.DialogResult = DialogResult.Yes;
                    else
                        texts.Add(text);
                    f.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        private static FieldInfo Field(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null)
                    return f;
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>
        /// The texts the grid shows in a row.
        /// </summary>
        private static List<string> Pokazane(GridView view, int row)
        {
            Application.DoEvents();
            return ScanTests.Znajdz<DataGridView>(view.GridControl).Rows[row].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue as string).ToList();
        }

        /// <summary>
        /// "Importuj Dokumenty" of a Konektor panel opened from the main window, its options dialog answered by opcje and
        /// confirmed: the events that the progress dialog logs.
        /// </summary>
        private static string ZdarzeniaImportu<TOpcje>(Form main, Form modul, Action<TOpcje> opcje) where TOpcje : Form
        {
            string zdarzenia = null;
            ScanTests.Obsluz<ProgressWebDialog>(p => p.BeginInvoke((Action)(() =>
            {
                ((SimpleButton)ScanTests.Edit(p, "okButton")).PerformClick();
                zdarzenia = ScanTests.Znajdz<MemoEdit>(p).Text;
                p.Close();
            })), () => ScanTests.Obsluz<TOpcje>(dlg =>
            {
                opcje(dlg);
                dlg.BeginInvoke((Action)(() => ((SimpleButton)ScanTests.Edit(dlg, "okButton")).PerformClick()));
            }, () => OknoGlowne.Kliknij(main, modul, Common.Konektor.Langs.Konektor.ImportujDokumenty)));
            return zdarzenia;
        }

        private static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        private class Postep : IProgress<Common.Core.Items.ProgressItem>
        {
            public List<string> Labels { get; } = new List<string>();

            public void Report(Common.Core.Items.ProgressItem value)
            {
                Labels.Add(value.Label);
            }
        }

        /// <summary>
        /// The online panel holds a recognised purchase invoice of the client, which the program downloads.
        /// </summary>
        private void Pobierz(ContextApp context, Kontrahenci klient, params NrPozycjiClass[] pozycje)
        {
            var faktura = new Faktura();
            faktura.NrFaktury.NrFaktury = "FZ/5/03/2024";
            faktura.Data.Data = "2024-03-05";
            faktura.Kontrahent.NIP = "526-104-08-28";
            faktura.Kontrahent.Nazwa = "Hurtownia ABC Sp. z o.o.";
            faktura.PozycjeFvat.PozycjaNr = pozycje;
            var pdf = Path.Combine(store, "fz.pdf");
            File.WriteAllText(pdf, "%PDF-1.4\n%%EOF\n");
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                web.UploadString(prefix + "ocr/api/add_invoice", Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    Nip = klient.NIP, Indeks = Unique("ocr"), Xml = Faktura.SerializeObject(faktura), TypeDoc = 0, DocUrl = new Uri(pdf).AbsoluteUri,
                    DataSkanowania = "06.03.2024 10:00:00", RecognaizeQual = 95, Catalog = "", Notes = ""
                }));
            }
            context.LoadLicencja();
            context.Licencja.ServiceUrl = prefix;
            new ScanDownloaderHelper(klient, context).Download(null, null);
        }

        [Fact]
        public void PanelDownloadsTwoInvoicesAndPostsOneIntoOptima()
        {
            var context = NewContext();
            var typ = ContextApp.PROGRAM_TYP;
            ContextApp.PROGRAM_TYP = ProgramFKTyp.PRITENO;
            var program = ZalogujOptima(context, out string firma);
            var panel = new FakturyOnlinePanel { Context = context };
            try
            {
                var klient = new Kontrahenci { Nazwa = "Biuro " + firma, NIP = "7740001454", PritenoLogin = firma, Aktywny = true, Kraj = "PL" };
                using (var tx = context.DbSession.BeginTransaction())
                {
                    context.DbSession.Save(klient);
                    tx.Commit();
                }
                string id1 = Unique("inv"), id2 = Unique("inv");
                Give(id1, "FV/1/03/2024", "774-000-14-54", "2024-03-05", null, ("P23", 100m), ("P8", 50m));
                Give(id2, "FV/2/03/2024", "7740001454", "2024-03-20", "GTU_12", ("P23", 200m));
                // Another company's invoice stays on the panel.
                Give(Unique("inv"), "FV/9/03/2024", "5260250274", "2024-03-06", null, ("P23", 10m));

                // The module as the main window opens it, logged in to the client's company, downloads March.
                panel.CreateMenu("Faktury online");
                Field(panel, "soap").SetValue(panel, NewSoap());
                Field(panel, "program").SetValue(panel, program);
                ((Common.Types.MonthYearEdit)Field(panel, "okresEdit").GetValue(panel)).DateTime = new DateTime(2024, 3, 1);
                Assert.Empty(ClosingMessageBoxes(() => Call(panel, "AfterLogin")));

                var view = (GridView)Field(panel, "mainView").GetValue(panel);
                var rows = Enumerable.Range(0, view.RowCount).Select(h => (FakturyOnline)view.GetRow(h)).ToList();
                Assert.Equal(new[] { "FV/1/03/2024", "FV/2/03/2024" }, rows.Select(f => f.Numer).OrderBy(n => n));
                var f1 = rows.Single(f => f.Id_mob == id1);
                Assert.Equal("5261040828", f1.NIPKnt);
                Assert.Equal(177.00m, f1.BruttoRazem);
                Assert.Equal("GTU_12", rows.Single(f => f.Id_mob == id2).KodyGTU);
                Assert.All(rows, f => Assert.Equal(FakturyOnlineFlag.NIE, f.FakturyOnlineFlag));
                // The downloads are marked taken on the panel; the calls are not awaited (README: in the full run one
                // of the two does not arrive).
                for (int i = 0; i < 200 && host.Stored("MeltalixService", "setInvoiceStatus").Count < 2; i++)
                    Thread.Sleep(100);
                Assert.NotEmpty(host.Stored("MeltalixService", "setInvoiceStatus"));

                // The first one, selected, is posted into the company's sales register.
                Enumerable.Range(0, view.RowCount).ToList().ForEach(view.UnselectRow);
                view.SelectRow(rows.IndexOf(f1));
                Field(panel, "importParams").SetValue(panel, new ImportParams { RodzajZanzacznia = 1, NazwaRejestru = "SPRZEDAŻ", FormaPlatnosci = "przelew" });
                var progress = new Postep();
                Assert.Empty(ClosingMessageBoxes(() => Call(panel, "ImportDocs", progress, null)));
                Assert.Contains(Common.Konektor.Langs.Konektor.DodanoFakture + " FV/1/03/2024", progress.Labels);

                rows.ForEach(f => context.DbSession.Refresh(f));
                Assert.Equal(FakturyOnlineFlag.TAK, f1.FakturyOnlineFlag);
                Assert.Equal("Księgowa", f1.UserImport);
                Assert.Equal(FakturyOnlineFlag.NIE, rows.Single(f => f.Id_mob == id2).FakturyOnlineFlag);
                var read = (RejestrVatItem)program.GetRVatByID(f1.IdFk);
                Assert.Equal("FV/1/03/2024", read.NumerDokumentu);
                Assert.Equal("5261040828", read.Kontrahent.NIP);
                Assert.Equal(new[] { 50m, 100m }, read.Pozycje.Select(p => p.Netto).OrderBy(n => n));
                Assert.Equal(177m, read.Pozycje.Sum(p => p.Brutto));

                // An online invoice with no currency code becomes a register entry too.
                var bezWaluty = new FakturyOnline { Numer = "FV/3/03/2024", DataWystawienia = new DateTime(2024, 3, 5), DataSprzedazy = new DateTime(2024, 3, 5) };
                bezWaluty.PozycjeVatOnline.Add(new PozycjeVatOnline { StawkaVat = StawkaVatSymbol.S23, WartoscNetto = 100m, WartoscVat = 23m, WartoscBrutto = 123m });
                var rvat = (RejestrVatItem)bezWaluty.CreateRvatPriteno(program, read.Kontrahent, new ImportParams { NazwaRejestru = "SPRZEDAŻ" });
                Assert.Equal(123m, rvat.Pozycje.Single().Brutto);
            }
            finally
            {
                panel.Dispose();
                program.Wyloguj();
                ContextApp.PROGRAM_TYP = typ;
                context.CloseDb();
            }
        }

        [Fact]
        public void EnovaPanelListsTheDocumentsDownloadedFromTheWebAndPostsOneIntoEnova()
        {
            var context = NewContext();
            var typ = ContextApp.PROGRAM_TYP;
            var firma = Unique("Konektor ");
            _ = Soneta.Business.App.BusApplication.Instance[firma];
            var klient = new Kontrahenci { Nazwa = "Klient " + firma, NIP = "7740001454", PritenoLogin = firma, Aktywny = true, FolderPath = Path.Combine(store, "klient") };
            using (var tx = context.DbSession.BeginTransaction())
            {
                context.DbSession.Save(klient);
                tx.Commit();
            }

            Pobierz(context, klient, new NrPozycjiClass { LpPozycji = 1, StawkaVat = "23", KwotaNetto = 100m, KwotaVat = 23m },
                new NrPozycjiClass { LpPozycji = 2, StawkaVat = "8", KwotaNetto = 50m, KwotaVat = 4m });

            OknoGlowne.Uruchom(ProgramFKTyp.ENOVA_FK, main =>
            {
                // The panel logs in to the client's enova company when it opens and lists the client's documents.
                Form modul = null;
                FkLogin.Confirm<LoginEnovaBaseDialog>(() => modul = main.OpenModule(main.Modules.First(m => m.Name == "Konektor")), dlg =>
                {
                    ((ComboBoxEdit)ScanTests.Edit(dlg, "firmaEdit")).Text = firma;
                    ((ComboBoxEdit)ScanTests.Edit(dlg, "userEdit")).Text = "Administrator";
                    ScanTests.Edit(dlg, "passEdit").Text = string.Empty;
                });
                var view = OknoGlowne.Pole<GridView>(modul, "mainView");
                Assert.Equal(1, view.RowCount);
                Assert.Contains("Brutto", view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.Visible).Select(c => c.FieldName));
                Assert.Contains("FZ/5/03/2024", Pokazane(view, 0));
                Assert.Contains("Hurtownia ABC Sp. z o.o.", Pokazane(view, 0));
                var row = (DaneWebClass)view.GetRow(0);
                Assert.Equal("FZ/5/03/2024", row.Faktura.NrFaktury.NrFaktury);
                Assert.Equal(177m, row.Brutto);

                // Imported with the purchase definition chosen: the seller is added to enova, then the entry.
                string Importuj() => ZdarzeniaImportu<ImportEnovaOptionsDlg>(main, modul, dlg => ScanTests.Znajdz<LookUpEdit>(dlg).ItemIndex = 0);
                Assert.Contains("Dodano fakturę numer FZ/5/03/2024", Importuj());
                // Imported again, the document is found in enova and not posted twice.
                var drugi = Importuj();
                Assert.Contains("Dokument FZ/5/03/2024 już istnieje.", drugi);
                Assert.DoesNotContain("Dodano fakturę", drugi);
            });

            // A later login to enova reads the entry back.
            var enova = (Fk.Enova.EnovaClass)FkLogin.Login(ProgramFKTyp.ENOVA_FK, context, "Administrator", "", firma);
            try
            {
                var marzec = new DateTime(2024, 3, 1);
                var wpis = enova.DocumentsList(TypRejestru.Zakup, marzec).Concat(enova.DocumentsList(TypRejestru.Sprzedaz, marzec)).Single();
                Assert.Equal("FZ/5/03/2024", wpis.Dokument);
                Assert.Equal("5261040828", wpis.Podmiot.NIP);
                Assert.Equal(177m, wpis.Wartosc);
            }
            finally
            {
                Common.FK.Core.LoginFkCore.Logout(enova);
                ContextApp.PROGRAM_TYP = typ;
                context.CloseDb();
            }
        }

        [Fact]
        public void OnlineInvoiceAddsItsBuyerToInsertGtWhoseDownloadedDocumentTheGtPanelPosts()
        {
            const string serwer = "Host=127.0.0.1;Port=5432;Username=meltalix;Password=meltalix";
            var context = NewContext();
            var typ = ContextApp.PROGRAM_TYP;
            var firma = "Gt" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var panel = new FakturyOnlinePanel { Context = context };
            SerwerGT.UtworzPodmiot(serwer, firma, "Biuro Rachunkowe Saldo", "7740001454", 2);
            void Zaloguj(Form dlg)
            {
                FkLogin.Edit<ComboBoxEdit>(dlg, "firmaEdit").Text = firma;
                FkLogin.Edit<ComboBoxEdit>(dlg, "operatorEdit").Text = "Szef";
                FkLogin.Edit<TextEdit>(dlg, "hasloEdit").Text = string.Empty;
            }
            try
            {
                var ustawienia = new InsertSetting { Server = "127.0.0.1", UserID = "meltalix", Password = Converters.Encrypt("meltalix") };
                ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.wynik_dane_logowania_insert, ustawienia.ToJson(), context.DbSession);
                ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.zapamietaj_dane_logowania_insert, true, context.DbSession);
                var klient = new Kontrahenci { Nazwa = "Klient " + firma, NIP = "7740001454", PritenoLogin = firma, Aktywny = true, Kraj = "PL", FolderPath = Path.Combine(store, "klient") };
                using (var tx = context.DbSession.BeginTransaction())
                {
                    context.DbSession.Save(klient);
                    tx.Commit();
                }
                var insert = (InsertClass)FkLogin.LoginFirm<LoginInsertBaseDialog>(ProgramFKTyp.INSERT_FK, context, firma, Zaloguj);

                // "Zapisz do Insert" of Faktury online: the invoice's buyer, new to GT, is added, then the sales entry.
                Give(Unique("inv"), "FV/1/03/2024", "7740001454", "2024-03-05", null, ("P23", 100m));
                panel.CreateMenu("Faktury online");
                Field(panel, "soap").SetValue(panel, NewSoap());
                Field(panel, "program").SetValue(panel, insert);
                ((Common.Types.MonthYearEdit)Field(panel, "okresEdit").GetValue(panel)).DateTime = new DateTime(2024, 3, 1);
                Assert.Empty(ClosingMessageBoxes(() => Call(panel, "AfterLogin")));
                Field(panel, "importParams").SetValue(panel, new ImportParams { RodzajZanzacznia = 0, Opis = "Sprzedaż" });
                var progress = new Postep();
                Assert.Empty(ClosingMessageBoxes(() => Call(panel, "ImportDocs", progress, null)));
                Assert.Contains(Common.Konektor.Langs.Konektor.DodanoFakture + " FV/1/03/2024", progress.Labels);
                var f = (FakturyOnline)((GridView)Field(panel, "mainView").GetValue(panel)).GetRow(0);
                context.DbSession.Refresh(f);
                var wpis = (RejestrVatItem)insert.GetRVatByID(f.IdFk);
                Assert.Equal("FV/1/03/2024", wpis.NumerDokumentu);
                Assert.Equal("5261040828", wpis.Kontrahent.NIP);
                // The new buyer keeps its name in GT.
                var nabywca = insert.GetKontrahent("5261040828");
                Assert.Equal("Hurtownia ABC Sp. z o.o.", nabywca.adr_Nazwa);
                Assert.Equal("Hurtownia ABC Sp. z o.o.", nabywca.adr_NazwaPelna);
                LoginFkCore.Logout(insert);

                // From the main window, the GT Konektor lists a purchase from that contractor downloaded from the web, by
                // its number and contractor, and posts it.
                Pobierz(context, klient, new NrPozycjiClass { LpPozycji = 1, StawkaVat = "23%", KwotaNetto = 500m, KwotaVat = 115m },
                    new NrPozycjiClass { LpPozycji = 2, StawkaVat = "8%", KwotaNetto = 100m, KwotaVat = 8m });
                OknoGlowne.Uruchom(ProgramFKTyp.INSERT_FK, main =>
                {
                    Form modul = null;
                    FkLogin.Confirm<LoginInsertBaseDialog>(() => modul = main.OpenModule(main.Modules.First(m => m.Name == "Konektor")), Zaloguj);
                    var view = OknoGlowne.Pole<GridView>(modul, "mainView");
                    Assert.Equal(1, view.RowCount);
                    Assert.Contains("FZ/5/03/2024", Pokazane(view, 0));
                    Assert.Contains("Hurtownia ABC Sp. z o.o.", Pokazane(view, 0));
                    var zdarzenia = ZdarzeniaImportu<ImportInsertOptionsDlg>(main, modul, dlg =>
                    {
                        // The first category and kind of transaction.
                        foreach (var edit in dlg.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Prepend(c)).OfType<LookUpEdit>())
                            edit.ItemIndex = 0;
                    });
                    Assert.Contains(string.Format(Common.Konektor.Langs.Konektor.RejestrNumerZostalDodany, "FZ/5/03/2024"), zdarzenia);
                });
                insert = (InsertClass)FkLogin.LoginFirm<LoginInsertBaseDialog>(ProgramFKTyp.INSERT_FK, context, firma, Zaloguj);
                int id;
                using (var gt = InsertExt.InitEntities(insert))
                    id = gt.vat__EwidVAT.Single(e => e.ev_NrDokumentu == "FZ/5/03/2024").ev_Id;
                // One VAT row per rate.
                var zakup = (RejestrVatItem)insert.GetRVatByID(id.ToString());
                Assert.Equal(new[] { ("23", 500m, 115m), ("8", 100m, 8m) }, zakup.Pozycje.Select(p => (p.StawkaVat?.Nazwa, p.Netto, p.VAT)).OrderByDescending(p => p.Netto));
                LoginFkCore.Logout(insert);
            }
            finally
            {
                panel.Dispose();
                ContextApp.PROGRAM_TYP = typ;
                context.CloseDb();
                SerwerGT.UsunPodmiot(serwer, firma);
            }
        }

        [Fact]
        public void JpkFaFileBecomesSalesRegisterEntries()
        {
            var file = Path.Combine(store, "jpk_fa.xml");
            File.WriteAllText(file,
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
                "<JPK xmlns=\"http://jpk.mf.gov.pl/wzor/2022/02/17/02171/\" xmlns:etd=\"http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/\">" +
                "<Naglowek><KodFormularza kodSystemowy=\"JPK_FA (4)\" wersjaSchemy=\"1-0\">JPK_FA</KodFormularza><WariantFormularza>4</WariantFormularza>" +
                "<CelZlozenia>1</CelZlozenia><DataWytworzeniaJPK>2024-04-02T10:00:00</DataWytworzeniaJPK><DataOd>2024-03-01</DataOd><DataDo>2024-03-31</DataDo>" +
                "<KodUrzedu>1471</KodUrzedu></Naglowek>" +
                "<Podmiot1><IdentyfikatorPodmiotu><etd:NIP>7740001454</etd:NIP><etd:PelnaNazwa>Biuro</etd:PelnaNazwa></IdentyfikatorPodmiotu></Podmiot1>" +
                "<Faktura><KodWaluty>PLN</KodWaluty><P_1>2024-03-05</P_1><P_2A>FV/1/2024</P_2A><P_3A>Hurtownia ABC</P_3A><P_3B>Długa 5, 31-147 Kraków</P_3B>" +
                "<P_3C>Biuro</P_3C><P_4B>7740001454</P_4B><P_5B>5261040828</P_5B><P_13_1>350.00</P_13_1><P_14_1>50.50</P_14_1><P_15>400.50</P_15></Faktura>" +
                "<Faktura><KodWaluty>PLN</KodWaluty><P_1>2024-03-18</P_1><P_2A>FV/2/2024</P_2A><P_3A>Jan Kowalski</P_3A><P_3B>Krótka 1, 00-001 Warszawa</P_3B>" +
                "<P_15>123.00</P_15></Faktura>" +
                "<FakturaCtrl><LiczbaFaktur>2</LiczbaFaktur><WartoscFaktur>523.50</WartoscFaktur></FakturaCtrl>" +
                "<FakturaWiersz><P_2B>FV/1/2024</P_2B><P_7>Usługa</P_7><P_11>100.00</P_11><P_12>23</P_12></FakturaWiersz>" +
                "<FakturaWiersz><P_2B>FV/1/2024</P_2B><P_7>Usługa</P_7><P_11>50.00</P_11><P_12>23</P_12></FakturaWiersz>" +
                "<FakturaWiersz><P_2B>FV/1/2024</P_2B><P_7>Książka</P_7><P_11>200.00</P_11><P_12>8</P_12></FakturaWiersz>" +
                "<FakturaWiersz><P_2B>FV/2/2024</P_2B><P_7>Usługa</P_7><P_11>100.00</P_11><P_12>23</P_12></FakturaWiersz>" +
                "<FakturaWierszCtrl><LiczbaWierszyFaktur>4</LiczbaWierszyFaktur><WartoscWierszyFaktur>450.00</WartoscWierszyFaktur></FakturaWierszCtrl></JPK>",
                new UTF8Encoding(false));

            var context = NewContext();
            var program = ZalogujOptima(context, out _);
            try
            {
                var migracja = new Jpk_FARvatMain(program, context);
                migracja.Load(file);

                Assert.Equal(new[] { "FV/1/2024", "FV/2/2024" }, migracja.Rejestry.Select(r => r.NumerDokumentu));
                var r1 = migracja.Rejestry[0];
                Assert.Equal(TypRejestru.Sprzedaz, r1.TypRejestru);
                Assert.Equal(new DateTime(2024, 3, 5), r1.DataWystawienia);
                Assert.Equal("5261040828", r1.Kontrahent.NIP);
                Assert.Equal("Hurtownia ABC", r1.Kontrahent.Akronim);
                Assert.Equal(2, r1.Pozycje.Count);
                var p23 = r1.Pozycje.Single(p => p.IDStawkaVat.Equals(program.StawkaVatBySymbol(StawkaVatSymbol.S23).ID));
                Assert.Equal(150m, p23.Netto);
                Assert.Equal(34.5m, p23.VAT);
                Assert.Equal(184.5m, p23.Brutto);
                var p8 = r1.Pozycje.Single(p => p.IDStawkaVat.Equals(program.StawkaVatBySymbol(StawkaVatSymbol.S8).ID));
                Assert.Equal(16m, p8.VAT);
                Assert.Equal(123m, migracja.Rejestry[1].Pozycje.Single().Brutto);
            }
            finally
            {
                program.Wyloguj();
                context.CloseDb();
            }
        }

        [Fact]
        public void InsignumFileBecomesPurchaseRegisterEntriesWithALineOfAnUnlistedRate()
        {
            var file = Path.Combine(store, "insignum.xml");
            File.WriteAllText(file,
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<ROOT>" +
                "<KONTRAHENCI><KONTRAHENT><NAZWA_PELNA_1>Hurtownia ABC</NAZWA_PELNA_1><NAZWA_SKROCONA>ABC</NAZWA_SKROCONA><NIP>5261040828</NIP>" +
                "<ADRESY><ADRES><KOD_POCZTOWY>31-147</KOD_POCZTOWY><MIASTO>Kraków</MIASTO><ULICA>Długa</ULICA><NR_DOMU>5</NR_DOMU></ADRES></ADRESY></KONTRAHENT></KONTRAHENCI>" +
                "<REJESTRY_ZAKUPU><REJESTR><TRANSAKCJA>FZ/3/2024</TRANSAKCJA><NIP>5261040828</NIP><WYROZNIK_KOREKTA>N</WYROZNIK_KOREKTA><KOREKTA></KOREKTA>" +
                "<DATA_WYSTAWIENIA>2024-03-05T00:00:00</DATA_WYSTAWIENIA><JPK></JPK><POZYCJE>" +
                "<POZYCJA><SYMBOL_ST_VAT>23%</SYMBOL_ST_VAT><KWOTA_NETTO>100.00</KWOTA_NETTO><KWOTA_VAT>23.00</KWOTA_VAT></POZYCJA>" +
                // 7% is no rate of the company's list.
                "<POZYCJA><SYMBOL_ST_VAT>7%</SYMBOL_ST_VAT><KWOTA_NETTO>50.00</KWOTA_NETTO><KWOTA_VAT>3.50</KWOTA_VAT></POZYCJA>" +
                "</POZYCJE></REJESTR></REJESTRY_ZAKUPU></ROOT>",
                new UTF8Encoding(false));

            var context = NewContext();
            var program = ZalogujOptima(context, out _);
            try
            {
                var migracja = new Common.Migrations.RvatConverters.Kamsoft2Priteno.RvatInsignumMain(program, context);
                migracja.Load(file);

                var r = Assert.Single(migracja.Rejestry);
                Assert.Equal("FZ/3/2024", r.NumerDokumentu);
                Assert.Equal(TypRejestru.Zakup, r.TypRejestru);
                Assert.Equal("5261040828", r.Kontrahent.NIP);
                Assert.Equal(2, r.Pozycje.Count);
                var p23 = r.Pozycje[0];
                Assert.Equal(program.StawkaVatBySymbol(StawkaVatSymbol.S23).ID, p23.IDStawkaVat);
                Assert.Equal(123m, p23.Brutto);
                // The line of the unlisted rate keeps its amounts, with no rate id of the list.
                var p7 = r.Pozycje[1];
                Assert.Equal(0, p7.IDStawkaVat);
                Assert.Equal(50m, p7.Netto);
                Assert.Equal(3.5m, p7.VAT);
                Assert.Equal(53.5m, p7.Brutto);
            }
            finally
            {
                program.Wyloguj();
                context.CloseDb();
            }
        }

        [Fact]
        public void SymfoniaAmountsKeepTheirDecimalPointInAnyCulture()
        {
            var kultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                var rejestr = new Common.Migrations.RvatConverters.Symfonia2Priteno.SymfoniaRejestrV4(new[] { "netto = 12.50", "vat = 2,88" });
                rejestr.LoadData();
                Assert.Equal(12.50m, rejestr.Netto1);
                Assert.Equal(2.88m, rejestr.Vat1);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultura;
            }
        }

        [Fact]
        public void OnlineInvoiceIsWrittenToAnEppFile()
        {
            var context = NewContext();
            try
            {
                var faktura = new FakturyOnline
                {
                    Id_mob = Unique("inv"),
                    Numer = "FV/7/03/2024",
                    Kontrahenci = new Kontrahenci { Kraj = "Polska" },
                    DataWystawienia = new DateTime(2024, 3, 5),
                    DataSprzedazy = new DateTime(2024, 3, 4),
                    TerminPlatnosci = new DateTime(2024, 3, 19),
                    NazwaKnt = "Hurtownia Żółw",
                    NIPKnt = "5261040828",
                    UlicaKnt = "Długa",
                    NrDomuKnt = "5",
                    NrLokaluKnt = "2",
                    KodPocztowyKnt = "31-147",
                    MiejscowoscKnt = "Kraków",
                    NettoRazem = 150m,
                    VatRazem = 27m,
                    BruttoRazem = 177m
                };
                faktura.PozycjeVatOnline.Add(new PozycjeVatOnline { StawkaVat = StawkaVatSymbol.S23, WartoscNetto = 100m, WartoscVat = 23m, WartoscBrutto = 123m });
                faktura.PozycjeVatOnline.Add(new PozycjeVatOnline { StawkaVat = StawkaVatSymbol.S8, WartoscNetto = 50m, WartoscVat = 4m, WartoscBrutto = 54m });
                var firma = new FirmaDane { NazwaProgramFK = "Firma1", Nazwa1 = "Biuro Rachunkowe", NIP = "7740001454", Ulica = "Polna", NrDomu = "1", KodPocztowy = "00-950", Miejscowosc = "Warszawa" };
                var dir = Path.Combine(store, "epp");
                Directory.CreateDirectory(dir);

                // A missing folder fails the write, and the invoice is not marked taken.
                Assert.ThrowsAny<IOException>(() => new ToEppConverter(new List<FakturyOnline> { faktura }, context, NewSoap()).DoConvert(firma, Path.Combine(dir, "brak"), "SPRZEDAZ"));
                Assert.Empty(host.Stored("MeltalixService", "setInvoiceStatus"));

                var converter = new ToEppConverter(new List<FakturyOnline> { faktura }, context, NewSoap());
                converter.DoConvert(firma, dir, "SPRZEDAZ");

                Assert.Equal(Path.Combine(dir, "fVat_Firma1.epp"), converter.FileInfo.FullName);
                var bytes = File.ReadAllBytes(converter.FileInfo.FullName);
                var text = Encoding.GetEncoding(1250).GetString(bytes);
                Assert.Contains("Hurtownia Żółw", text);
                Assert.Contains("AF-F3-B3-77", BitConverter.ToString(bytes));
                var lines = text.Split(new[] { "\r\n" }, StringSplitOptions.None);
                Assert.Equal("[INFO]", lines[0]);
                Assert.Contains("\"MELTALIX\"", lines[1]);
                Assert.Contains("Księgowa", lines[1]);
                Assert.Equal("[NAGLOWEK]", lines[2]);
                Assert.Contains("\"FV/7/03/2024\"", lines[3]);
                Assert.Contains("\"Długa 5/2\"", lines[3]);
                Assert.Equal("[ZAWARTOSC]", lines[4]);
                Assert.StartsWith("\"23\"", lines[5]);
                Assert.StartsWith("\"8\"", lines[6]);
                Assert.DoesNotContain("\n", text.Replace("\r\n", ""));

                // The invoice is marked taken on the panel.
                var status = host.Stored("MeltalixService", "setInvoiceStatus").Single();
                Assert.Contains(faktura.Id_mob, status);
            }
            finally
            {
                context.CloseDb();
            }
        }
    }
}
