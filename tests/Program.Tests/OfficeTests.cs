using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Common.Enums;
using Common.Functions;
using Common.Settings;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors;
using Meltalix.Business;
using Meltalix.Business.Interfaces;
using Meltalix.Dashboard;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Kancelaria.Items;
using Meltalix.Kancelaria.View.Dialogs;
using Meltalix.Kancelaria.View.Modules;
using MeltalixServices;
using NHibernate.Linq;
using Npgsql;
using TelteVia.Windykacja.Dialogs;
using Xunit;
using PdfDocument = UglyToad.PdfPig.PdfDocument;

namespace Program.Tests
{
    /// <summary>
    /// The office's work under Xvfb on the test database: a letter added in the correspondence (004) and its
    /// envelope printed, letters given to e-Nadawca (the services' stand-in) and their labels printed (the prints go
    /// to the stand-in printer, README), a payment reminder (052) reaching the stand-in SMTP server, and the
    /// dashboard (051) keeping each user's widgets and data.
    /// </summary>
    public class OfficeTests
    {
        private static string ConnectionString =>
            Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix";

        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 12);

        private static ContextApp NewContext()
        {
            var context = new ContextApp(null);
            context.InitDbSession(Connection());
            return context;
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

        private static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Fills the dialog's fields once it shows, then presses OK.
        /// </summary>
        private static DialogResult FillAndConfirm(Form dialog, Action fill)
        {
            dialog.Shown += (s, e) => dialog.BeginInvoke(new Action(() =>
            {
                fill();
                Field<SimpleButton>(dialog, "okButton").PerformClick();
                if (dialog.DialogResult == DialogResult.None)
                    dialog.DialogResult = DialogResult.Abort;
            }));
            return dialog.ShowDialog();
        }

        private static ConnectionItem Connection()
        {
            var cs = new NpgsqlConnectionStringBuilder(ConnectionString);
            return new ConnectionItem
            {
                Nazwa = "Test",
                Server = cs.Host,
                Database = cs.Database,
                User = cs.Username,
                Password = Converters.Encrypt(cs.Password)
            };
        }

        /// <summary>
        /// The database login of the tests as a user of the program, an administrator.
        /// </summary>
        private static void EnsureUser(ContextApp context, string name)
        {
            if (!context.DbSession.Query<Users>().Any(q => q.Name == name))
            {
                using (var tx = context.DbSession.BeginTransaction())
                {
                    var rules = new Rules { Name = Meltalix.App.AppStart.ADMINISTRATOR };
                    context.DbSession.Save(rules);
                    context.DbSession.Save(new Users { Name = name, Rules = rules });
                    tx.Commit();
                }
            }
        }

        private static Kontakt NowyKontakt(ContextApp context, string nazwa)
        {
            var kontakt = new Kontakt
            {
                TypPodmiotu = TypPodmiotu.Firma,
                Nazwa = nazwa,
                Ulica = "Długa",
                NrDomu = "5",
                NrLokalu = "2",
                KodPocztowy = "00-950",
                Miejscowosc = "Warszawa"
            };
            using (var tx = context.DbSession.BeginTransaction())
            {
                context.DbSession.Save(kontakt);
                tx.Commit();
            }
            return kontakt;
        }

        /// <summary>
        /// Clicks a ribbon button of the window by its caption, or the item of its drop-down menu.
        /// </summary>
        private static void Kliknij(Control window, string przycisk, string pozycja = null)
        {
            var item = Find(window, przycisk);
            Assert.True(item != null, przycisk);
            if (pozycja == null)
            {
                item.PerformClick();
                return;
            }
            var menu = (ToolStripDropDownItem)item;
            menu.ShowDropDown();
            var sub = menu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == pozycja);
            menu.HideDropDown();
            sub.PerformClick();
        }

        private static ToolStripItem Find(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                var strip = c as ToolStrip;
                var item = strip != null && strip.Visible ? strip.Items.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == text) : null;
                if ((item ?? (item = Find(c, text))) != null)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Ticks the letters' rows in the module's list, and only those.
        /// </summary>
        private static void Zaznacz(KorespondecjaModule module, params KorespondencjaItem[] items)
        {
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(module, "mainView");
            foreach (var h in view.GetSelectedRows())
                view.UnselectRow(h);
            for (int h = 0; h < view.RowCount; h++)
            {
                if (view.GetRow(h) is KorespondencjaItem row && items.Any(i => i.Przesylka.ID == row.Przesylka.ID))
                    view.SelectRow(h);
            }
            Assert.Equal(items.Length, view.GetSelectedRows().Length);
        }

        /// <summary>
        /// Runs action and closes the message boxes it shows (the program's errors), returning their texts.
        /// </summary>
        private static List<string> MessageBoxes(Action action)
        {
            var texts = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        texts.Add(string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text).Prepend(box.Text)));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        /// <summary>
        /// The folder where the stand-in printer (cups-pdf's queue "PDF", README) writes each print job as a PDF.
        /// </summary>
        private static readonly string DrukarkaPdf = Path.Combine("/var/spool/cups-pdf", Environment.UserName);

        internal static List<string> Wydruki() =>
            Directory.Exists(DrukarkaPdf) ? Directory.GetFiles(DrukarkaPdf, "*.pdf").ToList() : new List<string>();

        /// <summary>
        /// The PDFs the printer wrote since przed, once they are written whole.
        /// </summary>
        internal static List<string> Wydrukowane(List<string> przed)
        {
            var koniec = DateTime.Now.AddMinutes(1);
            while (true)
            {
                var nowe = Wydruki().Except(przed).ToList();
                if (nowe.Count > 0 && nowe.All(Caly))
                {
                    Thread.Sleep(1000);
                    if (Wydruki().Except(przed).Count() == nowe.Count)
                        return nowe;
                }
                Assert.True(DateTime.Now < koniec, "the printer wrote no PDF into " + DrukarkaPdf);
                Thread.Sleep(500);
            }
        }

        private static bool Caly(string pdf)
        {
            try
            {
                using (PdfDocument.Open(pdf))
                    return true;
            }
            catch
            {
                return false;
            }
        }

        [Fact]
        public void LetterIsAddedListedAndItsEnvelopePrintedToThePrinter()
        {
            var context = NewContext();
            var nazwa = Unique("Kancelaria ");
            var kontakt = NowyKontakt(context, nazwa);
            var przed = Wydruki();
            var pdfs = new List<string>();
            try
            {
                KorespondencjaItem item = null;
                RunOnUiThread(() =>
                {
                    // The letter goes through the dialog of the "Dodaj przesyłka - List" button, without e-Nadawca.
                    using (var dialog = new PrzesylkaListDialog(null) { Context = context })
                    {
                        var result = FillAndConfirm(dialog, () =>
                        {
                            Field<LookUpEdit>(dialog, "adresatEdit").EditValue = kontakt.ID;
                            Field<MemoEdit>(dialog, "opisEdit").Text = "Wezwanie do zapłaty";
                            Field<SpinEdit>(dialog, "masaEdit").Value = 20;
                        });
                        Assert.Equal(DialogResult.OK, result);
                        item = dialog.Korespondencja;
                    }

                    // The module lists it among the letters of the last month and prints its DL envelope.
                    var module = new KorespondecjaModule();
                    IModuleLoader loader = module;
                    loader.Context = context;
                    loader.CreateMenu("Korespondencja");
                    loader.InitMenuLang();
                    loader.LoadModuleFinish();
                    loader.AfterLoad();
                    using (var form = loader.StartModule())
                    {
                        form.Bounds = new System.Drawing.Rectangle(0, 0, 1000, 700);
                        form.Show();
                        Application.DoEvents();
                        var grid = Field<DevExpress.XtraGrid.GridControl>(module, "mainGrid");
                        var rows = ((BindingSource)grid.DataSource).List.Cast<KorespondencjaItem>().ToList();
                        Assert.Contains(rows, r => r.Przesylka.ID == item.Przesylka.ID && r.Kontakt.Nazwa == nazwa);
                        Zaznacz(module, item);
                        Kliknij(form, "Drukuj koperty", "DL");
                        form.Close();
                        Application.DoEvents();
                    }
                });

                using (var session = DbCore.GetCurrentSession())
                {
                    var saved = session.Get<Przesylka>(item.Przesylka.ID);
                    Assert.Equal(PrzesylkaStatus.Wydrukowano, saved.StatusPrzesylki);
                    Assert.Equal(20, saved.Masa);
                    Assert.Equal(nazwa, saved.Kontakt.Nazwa);
                    Assert.False(saved.IsENadawca);
                }

                pdfs = Wydrukowane(przed);
                using (var document = PdfDocument.Open(Assert.Single(pdfs)))
                {
                    Assert.Equal(1, document.NumberOfPages);
                    var text = string.Join(" ", document.GetPage(1).GetWords().Select(w => w.Text));
                    Assert.Contains(nazwa.Split(' ')[1], text);
                    Assert.Contains("00-950", text);
                    Assert.Contains("Warszawa", text);
                }
            }
            finally
            {
                pdfs.ForEach(File.Delete);
                context.CloseDb();
            }
        }

        [Fact]
        public void LettersGivenToENadawcaGetTrackingNumbersAreSentAndTheirLabelsPrinted()
        {
            var context = NewContext();
            var kontakty = new[] { NowyKontakt(context, Unique("Kancelaria ")), NowyKontakt(context, Unique("Hurtownia ")) };
            var usuniety = NowyKontakt(context, Unique("Drukarnia "));
            KorespondencjaItem wycofany = null;
            var store = Path.Combine(Path.GetTempPath(), Unique("enadawca_"));
            var przed = Wydruki();
            var pdfs = new List<string>();
            var cs = new NpgsqlConnectionStringBuilder(ConnectionString);
            try
            {
                // The integration's settings as the README sets them: three configuration rows.
                ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.EnadawcaUaktywnionyIntegracja, true, context.DbSession);
                ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.EnadawcaLogin, "biuro", context.DbSession);
                ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.EnadawcaHaslo, Converters.Encrypt("tajne"), context.DbSession);
                EnsureUser(context, cs.Username);
                var listy = new List<KorespondencjaItem>();
                using (var host = new ServicesHost(store))
                {
                    RunOnUiThread(() =>
                    {
                        using (var main = Meltalix.App.AppStart.Start(Connection(), cs.Username, cs.Password))
                        {
                            main.Show();
                            Application.DoEvents();
                            var module = main.OpenModule(main.Modules.First(m => m.Name == "Korespondencja"));
                            Application.DoEvents();
                            foreach (var kontakt in kontakty.Append(usuniety))
                            {
                                FkLogin.Confirm<PrzesylkaListDialog>(() => Kliknij(main, "Dodaj przesyłkę", "List"), dlg =>
                                {
                                    Assert.True(Field<CheckEdit>(dlg, "eNadawcaCheck").Checked);
                                    Field<LookUpEdit>(dlg, "adresatEdit").EditValue = kontakt.ID;
                                    Field<SpinEdit>(dlg, "masaEdit").Value = 35;
                                });
                            }
                            var grid = Field<DevExpress.XtraGrid.GridControl>(module, "mainGrid");
                            // One letter taken out of e-Nadawca's buffer and kept in the list is not sent.
                            wycofany = ((BindingSource)grid.DataSource).List.Cast<KorespondencjaItem>().Single(r => r.Kontakt.ID == usuniety.ID);
                            Zaznacz((KorespondecjaModule)module, wycofany);
                            FkLogin.Confirm<ClearEnvelopeOptionDialog>(() => Kliknij(main, "Usuń z E-nadawca"), dlg => Field<CheckEdit>(dlg, "usunZListyCheck").Checked = false);
                            FkLogin.Confirm<SendPrzesylkiDialog>(() => Kliknij(main, "Wyślij przesyłki"), dlg => Field<SpinEdit>(dlg, "urzadEdit").Value = 263);

                            listy = ((BindingSource)grid.DataSource).List.Cast<KorespondencjaItem>().Where(r => kontakty.Any(k => k.ID == r.Kontakt.ID)).ToList();
                            Assert.Equal(2, listy.Count);
                            Zaznacz((KorespondecjaModule)module, listy.ToArray());
                            Assert.Empty(MessageBoxes(() => Kliknij(main, "Drukuj koperty", "E-Nadawca")));
                            main.Close();
                        }
                    });
                }

                var numery = new List<string>();
                using (var session = DbCore.GetCurrentSession())
                {
                    foreach (var list in listy)
                    {
                        var saved = session.Get<Przesylka>(list.Przesylka.ID);
                        Assert.True(saved.IsENadawca);
                        Assert.Matches("^[0-9]{20}$", saved.NumerPrzesylki);
                        Assert.NotNull(saved.DataWysylki);
                        Assert.Equal(PrzesylkaStatus.Wydrukowano, saved.StatusPrzesylki);
                        numery.Add(saved.NumerPrzesylki);
                    }
                    Assert.Null(session.Get<Przesylka>(wycofany.Przesylka.ID).DataWysylki);
                    Assert.NotEqual(PrzesylkaStatus.Wyslano, session.Get<Przesylka>(wycofany.Przesylka.ID).StatusPrzesylki);
                }
                Assert.NotEqual(numery[0], numery[1]);

                pdfs = Wydrukowane(przed);
                using (var document = PdfDocument.Open(Assert.Single(pdfs)))
                {
                    Assert.Equal(2, document.NumberOfPages);
                    for (int i = 0; i < 2; i++)
                    {
                        var text = string.Join(" ", document.GetPage(i + 1).GetWords().Select(w => w.Text));
                        Assert.Contains(numery[i], text);
                        Assert.Contains(kontakty[i].Nazwa.Split(' ')[1], text);
                        Assert.Contains("00-950", text);
                    }
                }
            }
            finally
            {
                ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.EnadawcaUaktywnionyIntegracja, false, context.DbSession);
                pdfs.ForEach(File.Delete);
                if (Directory.Exists(store))
                    Directory.Delete(store, true);
                context.CloseDb();
            }
        }

        /// <summary>
        /// The text of a message as the stand-in stored it, its body decoded.
        /// </summary>
        internal static string Body(string eml)
        {
            var split = eml.IndexOf("\r\n\r\n", StringComparison.Ordinal);
            var headers = eml.Substring(0, split);
            var body = eml.Substring(split + 4);
            if (headers.IndexOf("Content-Transfer-Encoding: base64", StringComparison.OrdinalIgnoreCase) >= 0)
                return Encoding.UTF8.GetString(Convert.FromBase64String(body.Replace("\r\n", "").Trim()));
            if (headers.IndexOf("Content-Transfer-Encoding: quoted-printable", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                var bytes = new List<byte>();
                var text = body.Replace("=\r\n", "");
                for (int i = 0; i < text.Length; i++)
                {
                    if (text[i] == '=' && i + 2 < text.Length)
                    {
                        bytes.Add(Convert.ToByte(text.Substring(i + 1, 2), 16));
                        i += 2;
                    }
                    else
                        bytes.Add((byte)text[i]);
                }
                return Encoding.UTF8.GetString(bytes.ToArray());
            }
            return body;
        }

        [Fact]
        public void PaymentReminderReachesTheSmtpStandInAndIsLogged()
        {
            var store = Path.Combine(Path.GetTempPath(), Unique("office_smtp_"));
            var context = NewContext();
            var szablon = new SzablonWindykacji
            {
                Nazwa = Unique("Przypomnienie "),
                Typ = TypDzialania.Email,
                Tresc = "Przypomnienie",
                TrescHTML = "<p>Szanowni Państwo, [_NAZWA_]: prosimy o zapłatę [_KWOTA_] zł.</p><p>[_FAKTURY_]</p>",
                StopkaHTML = "<p>Biuro rachunkowe</p>"
            };
            using (var tx = context.DbSession.BeginTransaction())
            {
                context.DbSession.Save(szablon);
                tx.Commit();
            }
            var numer = Unique("FV/");
            var items = new List<PreliminarzItem>
            {
                new PreliminarzItem
                {
                    DokumentId = 17,
                    NumerFaktury = numer,
                    PodmiotNazwa = "Piekarnia Kłos",
                    PodmiotKod = "KLOS",
                    PodmiotEmail = "ksiegowosc@piekarnia.example",
                    PodmiotTelefon = "600100200",
                    DataWystawienia = DateTime.Today.AddDays(-40),
                    TerminPlatnosci = DateTime.Today.AddDays(-26),
                    KwotaFakury = 1230m,
                    KwotaPozostalo = 1230m
                }
            };
            try
            {
                using (var smtp = new SmtpStub(store, 0))
                // The office's SMS account, as the README sets it: three configuration rows.
                using (new StartTests.UstawienieProgramu("LoginSms", "biuro"))
                using (new StartTests.UstawienieProgramu("HasloSms", Converters.Encrypt("tajne")))
                using (new StartTests.UstawienieProgramu("PhoneFromSms", "Biuro"))
                {
                    // The user's outgoing mail settings, as the README sets them; the sign-in reads them.
                    var user = new Users { Name = Unique("ksiegowa_"), ImieNazwisko = "Anna Księgowa" };
                    using (var tx = context.DbSession.BeginTransaction())
                    {
                        context.DbSession.Save(user);
                        tx.Commit();
                    }
                    UserConfigWrapper.SaveConfigValue(UserConfigKey.SMTPServer, user, "127.0.0.1");
                    UserConfigWrapper.SaveConfigValue(UserConfigKey.SMTPPort, user, smtp.Port);
                    UserConfigWrapper.SaveConfigValue(UserConfigKey.SMTPNadawca, user, "biuro@biuro.example");
                    context.InitLoginUser(user);
                    context.LoadLicencja();
                    RunOnUiThread(() =>
                    {
                        // As the "Wyślij e-mail" item of the payments due list: the template fills the text.
                        using (var dialog = new SendCustomMsgDialog(TypDzialania.Email, items) { Context = context })
                        {
                            var result = FillAndConfirm(dialog, () =>
                            {
                                Field<TextEdit>(dialog, "tematEdit").Text = "Przypomnienie " + numer;
                                Field<LookUpEdit>(dialog, "szablonEdit").EditValue = szablon.ID;
                            });
                            Assert.Equal(DialogResult.OK, result);
                        }
                        // "Wyślij SMS": the text typed, to the client's phone.
                        using (var dialog = new SendCustomMsgDialog(TypDzialania.SMS, items) { Context = context })
                        {
                            Assert.Equal(DialogResult.OK, FillAndConfirm(dialog, () => Field<MemoEdit>(dialog, "trescEdit").Text = "Przypomnienie " + numer));
                        }
                    });
                    Assert.Contains("biuro/Biuro 600100200: Przypomnienie " + numer, SMSApi.SMSSender.Wyslane);

                    var mail = smtp.Messages().Single();
                    Assert.Contains("X-Envelope-To: <ksiegowosc@piekarnia.example>", mail);
                    Assert.Contains("Subject: Przypomnienie " + numer, mail);
                    var body = Body(mail);
                    Assert.Contains(numer, body);
                    Assert.Contains("Piekarnia Kłos", body);
                    Assert.Contains("Biuro rachunkowe", body);
                }

                using (var session = DbCore.GetCurrentSession())
                {
                    var log = session.Query<WindykacjaLog>().Single(a => a.NumerDok == numer && a.Akcja == TypDzialania.Email);
                    Assert.False(log.Blad);
                    Assert.Equal(MessageTyp.MAIL, log.Message.TypWiadomosci);
                    Assert.Equal(new[] { "ksiegowosc@piekarnia.example" }, log.Message.Odbiorcy.ToArray());
                }
            }
            finally
            {
                context.CloseDb();
                if (Directory.Exists(store))
                    Directory.Delete(store, true);
            }
        }

        private static ToolStripItem FindItem(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                var strip = c as ToolStrip;
                var item = strip != null && strip.Visible ? strip.Items.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == text) : null;
                if ((item ?? (item = FindItem(c, text))) != null)
                    return item;
            }
            return null;
        }

        private static List<string> Lista(Control widget, int column)
        {
            return Field<ListView>(widget, "lista").Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToList();
        }

        /// <summary>
        /// Two users open the dashboard from the main window; one closes two widgets and adds one back from "Widoki";
        /// after a restart each sees their own widgets, each widget the user's clients and their activity, no error box.
        /// </summary>
        [Fact]
        public void TwoUsersKeepTheirOwnDashboardWidgetsAndDataAfterARestart()
        {
            var context = NewContext();
            var session = context.DbSession;
            var login = new NpgsqlConnectionStringBuilder(ConnectionString);
            var store = Path.Combine(Path.GetTempPath(), Unique("dashboard_"));
            string Nip() => string.Concat(Guid.NewGuid().ToByteArray().Take(10).Select(b => (char)('0' + b % 10)));
            Users anna, piotr;
            Kontrahenci piekarnia, warsztat;
            using (var tx = session.BeginTransaction())
            {
                // Anna is the database's login of the tests, Piotr a second user of the office.
                anna = session.Query<Users>().FirstOrDefault(q => q.Name == login.Username);
                if (anna == null)
                {
                    anna = new Users { Name = login.Username, Rules = new Rules { Name = Meltalix.App.AppStart.ADMINISTRATOR } };
                    session.Save(anna.Rules);
                    session.Save(anna);
                }
                piotr = new Users { Name = Unique("piotr_"), Rules = new Rules { Name = Meltalix.App.AppStart.ADMINISTRATOR } };
                session.Save(piotr.Rules);
                session.Save(piotr);
                piekarnia = new Kontrahenci { Nazwa = "Piekarnia", PritenoLogin = Unique("piekarnia_"), NIP = Nip(), Aktywny = true, Users = anna };
                warsztat = new Kontrahenci { Nazwa = "Warsztat", PritenoLogin = Unique("warsztat_"), NIP = Nip(), Aktywny = true, Users = piotr, OpiekunKadry = anna };
                session.Save(piekarnia);
                session.Save(warsztat);
                tx.Commit();
            }
            var files = new[] { anna, piotr }.SelectMany(u => new[] { $"dashboard1_{u.ID}.xml", $"dashboardUser1_{u.ID}.xml" })
                .Select(f => Path.Combine(Meltalix.App.MobConstants.PROGRAM_DATA_USER_DIR, f)).ToList();
            try
            {
                files.ForEach(File.Delete);
                using (var host = new ServicesHost(store, ServicesHost.DefaultPrefix))
                using (var web = new System.Net.WebClient { Encoding = Encoding.UTF8 })
                {
                    // The clients' activity in the maker's service, given to its stand-in.
                    var wczoraj = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss");
                    foreach (var (nip, typ, text) in new[] { (piekarnia.NIP, "ksiegowe", "Dodano fakturę FV/7"), (warsztat.NIP, "ksiegowe", "Dodano wyciąg"), (warsztat.NIP, "kadrowe", "Zgłoszono urlop") })
                    {
                        web.UploadString(ServicesHost.DefaultPrefix + "MeltalixService/add_inboxItemEx",
                            $"<inboxItemEx><id>{Guid.NewGuid():N}</id><nip>{nip}</nip><time>{wczoraj}</time><text>{text}</text><type>{typ}</type></inboxItemEx>");
                    }

                    var errors = new List<string>();
                    var seen = new Dictionary<string, (List<string> shown, List<string> menu, List<string> inbox, List<string> klienci)>();
                    RunOnUiThread(() =>
                    {
                        var timer = new System.Windows.Forms.Timer { Interval = 100 };
                        timer.Tick += (s, e) =>
                        {
                            foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                            {
                                errors.Add(open.Text);
                                open.Close();
                            }
                        };
                        timer.Start();

                        // Each start is the program's: the main window behind the licence check opens the module.
                        void Dashboard(Users user, string key, Action<DashboardView, WidgetView> act)
                        {
                            using (var main = Meltalix.App.AppStart.Start(Connection(), login.Username, login.Password))
                            {
                                main.Context.InitLoginUser(main.Context.DbSession.Get<Users>(user.ID));
                                main.Show();
                                var view = (DashboardView)main.OpenModule(main.Modules.First(m => m.Name == "Dashboard"));
                                for (var i = 0; i < 500 && Field<object>(view, "view_items") == null; i++)
                                {
                                    Application.DoEvents();
                                    Thread.Sleep(20);
                                }
                                var widgets = Field<WidgetView>(view, "widgetView1");
                                act?.Invoke(view, widgets);
                                Application.DoEvents();
                                var docs = widgets.Documents.Where(d => d.Control.Visible).ToList();
                                seen[key] = (docs.Select(d => d.ControlName).OrderBy(n => n).ToList(),
                                    Field<PopupMenu>(view, "popupMenu1").ItemLinks.Cast<BarItemLink>().Select(l => l.Caption).ToList(),
                                    Lista(docs.Single(d => d.ControlName == "InBoxView").Control, 1),
                                    Lista(docs.Single(d => d.ControlName == "KlienciChartView").Control, 0));
                                view.Close();
                                main.Close();
                            }
                        }

                        // Anna closes "Aktywność klienta" and "Kanały RSS" and adds "Aktywność klienta" back from "Widoki";
                        // closed once more, it comes back from "Widoki" again.
                        Dashboard(anna, "anna", (view, widgets) =>
                        {
                            void Zamknij(string name) => ((Button)widgets.Documents.Single(d => d.ControlName == name).Control.Parent.Controls.Find("close", true).Single()).PerformClick();
                            void DodajZWidokow()
                            {
                                var widoki = (ToolStripDropDownItem)FindItem(view, "Widoki");
                                widoki.ShowDropDown();
                                widoki.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Aktywność klienta").PerformClick();
                                widoki.HideDropDown();
                            }
                            foreach (var name in new[] { "InBoxView", "RssDashboardView" })
                                Zamknij(name);
                            Assert.DoesNotContain(widgets.Documents, d => d.ControlName == "InBoxView");
                            DodajZWidokow();
                            Zamknij("InBoxView");
                            DodajZWidokow();
                        });
                        Dashboard(piotr, "piotr", null);
                        Dashboard(anna, "anna2", null);
                        Dashboard(piotr, "piotr2", null);
                        timer.Stop();
                    });

                    Assert.Empty(errors);
                    var wszystkie = new[] { "GrafikView", "InBoxView", "KlienciChartView", "RssDashboardView", "TipMainView" };
                    Assert.Equal(wszystkie.Where(n => n != "RssDashboardView"), seen["anna"].shown);
                    Assert.Equal(new[] { "Kanały RSS" }, seen["anna2"].menu);
                    Assert.Equal(wszystkie.Where(n => n != "RssDashboardView"), seen["anna2"].shown);
                    Assert.Equal(wszystkie, seen["piotr2"].shown);
                    Assert.Empty(seen["piotr2"].menu);
                    foreach (var key in new[] { "anna", "anna2" })
                    {
                        Assert.Equal(new[] { "Dodano fakturę FV/7", "Zgłoszono urlop" }, seen[key].inbox.OrderBy(t => t));
                        Assert.Contains(piekarnia.PritenoLogin, seen[key].klienci);
                        Assert.DoesNotContain(warsztat.PritenoLogin, seen[key].klienci);
                    }
                    Assert.Equal(new[] { "Dodano wyciąg" }, seen["piotr2"].inbox);
                    Assert.Equal(new[] { warsztat.PritenoLogin }, seen["piotr2"].klienci);
                }
            }
            finally
            {
                files.ForEach(File.Delete);
                if (Directory.Exists(store))
                    Directory.Delete(store, true);
                context.CloseDb();
            }
        }
    }
}
