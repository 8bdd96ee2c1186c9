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
using Mailer;
using Meltalix.Business;
using Meltalix.Business.Interfaces;
using Meltalix.Dashboard;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Kancelaria.Items;
using Meltalix.Kancelaria.View.Dialogs;
using Meltalix.Kancelaria.View.Modules;
using Meltalix.Kancelaria.View.Reports;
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
    /// envelope made as a PDF, a payment reminder (052) reaching the stand-in SMTP server, and the dashboard (051)
    /// keeping each user's widgets and data.
    /// </summary>
    public class OfficeTests
    {
        private static string ConnectionString =>
            Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix";

        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 12);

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

        [Fact]
        public void LetterIsAddedListedAndItsEnvelopeMadeAsPdf()
        {
            var context = NewContext();
            var nazwa = Unique("Kancelaria ");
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
            var pdf = Path.Combine(Path.GetTempPath(), Unique("koperta_") + ".pdf");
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

                    // The module lists it among the letters of the last month.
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
                        form.Close();
                        Application.DoEvents();
                    }
                });

                using (var session = DbCore.GetCurrentSession())
                {
                    var saved = session.Get<Przesylka>(item.Przesylka.ID);
                    Assert.Equal(PrzesylkaStatus.Utworzono, saved.StatusPrzesylki);
                    Assert.Equal(20, saved.Masa);
                    Assert.Equal(nazwa, saved.Kontakt.Nazwa);
                    Assert.False(saved.IsENadawca);
                }

                File.WriteAllBytes(pdf, new EnvelopeCreator().Create(RozmiarKoperty.DL, new List<KorespondencjaItem> { item }));

                using (var document = PdfDocument.Open(pdf))
                {
                    var page = document.GetPage(1);
                    Assert.Equal(1, document.NumberOfPages);
                    // DL: 220 x 110 mm, in points.
                    Assert.InRange(page.Width, 620, 626);
                    Assert.InRange(page.Height, 309, 314);
                    var text = string.Join(" ", page.GetWords().Select(w => w.Text));
                    Assert.Contains(nazwa.Split(' ')[1], text);
                    Assert.Contains("00-950", text);
                    Assert.Contains("Warszawa", text);
                }
            }
            finally
            {
                File.Delete(pdf);
                context.CloseDb();
            }
        }

        /// <summary>
        /// The text of a message as the stand-in stored it, its body decoded.
        /// </summary>
        private static string Body(string eml)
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
                    DataWystawienia = DateTime.Today.AddDays(-40),
                    TerminPlatnosci = DateTime.Today.AddDays(-26),
                    KwotaFakury = 1230m,
                    KwotaPozostalo = 1230m
                }
            };
            try
            {
                using (var smtp = new SmtpStub(store, 0))
                {
                    context.MailSetting = new MailSetting { Host = "127.0.0.1", Port = smtp.Port, From = "biuro@biuro.example" };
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
                    });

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
                    var log = session.Query<WindykacjaLog>().Single(a => a.NumerDok == numer);
                    Assert.False(log.Blad);
                    Assert.Equal(TypDzialania.Email, log.Akcja);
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

                        // Anna closes "Aktywność klienta" and "Kanały RSS" and adds "Aktywność klienta" back from "Widoki".
                        Dashboard(anna, "anna", (view, widgets) =>
                        {
                            foreach (var name in new[] { "InBoxView", "RssDashboardView" })
                                ((Button)widgets.Documents.Single(d => d.ControlName == name).Control.Parent.Controls.Find("close", true).Single()).PerformClick();
                            Assert.DoesNotContain(widgets.Documents, d => d.ControlName == "InBoxView");
                            var widoki = (ToolStripDropDownItem)FindItem(view, "Widoki");
                            widoki.ShowDropDown();
                            widoki.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Aktywność klienta").PerformClick();
                            widoki.HideDropDown();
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
