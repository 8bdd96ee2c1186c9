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
    /// keeping a closed widget closed for its user.
    /// </summary>
    public class OfficeTests
    {
        private static string ConnectionString =>
            Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix";

        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 12);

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

        [Fact]
        public void DashboardKeepsAClosedWidgetClosedAfterARestart()
        {
            var context = NewContext();
            var user = new Users { Name = Unique("dash_"), Email = "dash@biuro.example", Rules = new Rules { Name = "Administrator" } };
            using (var tx = context.DbSession.BeginTransaction())
            {
                context.DbSession.Save(user.Rules);
                context.DbSession.Save(user);
                tx.Commit();
            }
            var files = new[]
            {
                Path.Combine(Meltalix.App.MobConstants.PROGRAM_DATA_USER_DIR, $"dashboard1_{user.ID}.xml"),
                Path.Combine(Meltalix.App.MobConstants.PROGRAM_DATA_USER_DIR, $"dashboardUser1_{user.ID}.xml")
            };
            try
            {
                Directory.CreateDirectory(Meltalix.App.MobConstants.PROGRAM_DATA_USER_DIR);
                bool grafikVisible = true, rssVisible = false;
                List<string> menu = null;
                RunOnUiThread(() =>
                {
                    // A widget whose control the program cannot make reports an error box: close such boxes.
                    var timer = new System.Windows.Forms.Timer { Interval = 100 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                        {
                            if (!(open is DashboardView) && open.Modal)
                                open.Close();
                        }
                    };
                    timer.Start();

                    // First start: the user closes the "Grafik" widget, closing the dashboard saves the layout.
                    using (var view = new DashboardView())
                    {
                        view.Init(user, context);
                        view.Shown += (s, e) => view.BeginInvoke(new Action(() =>
                        {
                            var widgets = Field<WidgetView>(view, "widgetView1");
                            var grafik = widgets.Documents.Single(d => d.ControlName == "GrafikView");
                            widgets.Documents.Remove(grafik);
                            grafik.Control.Dispose();
                            view.Close();
                        }));
                        view.ShowDialog();
                    }
                    Assert.True(File.Exists(files[1]), files[1]);

                    // Second start: the widget stays closed and the "Widoki" menu offers it back.
                    using (var view = new DashboardView())
                    {
                        view.Init(user, context);
                        view.Shown += (s, e) => view.BeginInvoke(new Action(() =>
                        {
                            var widgets = Field<WidgetView>(view, "widgetView1");
                            grafikVisible = widgets.Documents.Single(d => d.ControlName == "GrafikView").Control.Visible;
                            rssVisible = widgets.Documents.Single(d => d.ControlName == "RssDashboardView").Control.Visible;
                            menu = Field<PopupMenu>(view, "popupMenu1").ItemLinks.Cast<BarItemLink>().Select(l => l.Caption).ToList();
                            view.Close();
                        }));
                        view.ShowDialog();
                    }
                    timer.Stop();
                });

                Assert.False(grafikVisible);
                Assert.True(rssVisible);
                Assert.Contains("Grafik", menu);
            }
            finally
            {
                foreach (var f in files)
                    File.Delete(f);
                context.CloseDb();
            }
        }
    }
}
