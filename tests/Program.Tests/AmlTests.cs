using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Aml;
using Aml.Controllers;
using Aml.Items;
using Aml.View.Controls;
using Aml.View.Dialogs;
using Aml.View.Forms;
using Common.Enums;
using Common.Functions;
using Common.Settings;
using DevExpress.XtraEditors;
using Meltalix.Business;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate.Linq;
using Npgsql;
using Xunit;
using PdfDocument = UglyToad.PdfPig.PdfDocument;

namespace Program.Tests
{
    /// <summary>
    /// AML and RODO (022, 043): a transaction written as eGIIF2 XML, the transaction screen's lists and the test
    /// questions, the procedure files per catalog, a breach saved through NaruszenieDialog, and
    /// under Xvfb the knowledge-test result (TestResultForm) printing a certificate PDF with the office's name.
    /// </summary>
    public class AmlTests
    {
        private static string ConnectionString =>
            Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix";

        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 10);

        private static ContextApp NewContext(Users user)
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
            using (var tx = context.DbSession.BeginTransaction())
            {
                context.DbSession.Save(user);
                tx.Commit();
            }
            context.InitLoginUser(user);
            return context;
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

        /// <summary>
        /// Once the form shows: runs act, closing the message boxes it opens, then closes the form.
        /// </summary>
        private static void OnShown(Form form, Action act)
        {
            var closer = new System.Windows.Forms.Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name.Contains("MessageBox")).ToList())
                    box.Close();
            };
            form.Shown += (s, e) => form.BeginInvoke(new Action(() =>
            {
                closer.Start();
                try
                {
                    act();
                }
                finally
                {
                    closer.Stop();
                    if (form.DialogResult == DialogResult.None)
                        form.DialogResult = DialogResult.Abort;
                }
            }));
        }

        [Fact]
        public void TransactionIsWrittenAsEgiif2Xml()
        {
            var firma = new Kontrahenci { Nazwa = "Hurtownia Testowa Sp. z o.o.", NIP = "5260250274", TypPodmiotuAml = "5", Miejscowosc = "Kraków", Ulica = "Długa 5", KodPocztowy = "30-001", Kraj = "PL" };
            var prezes = new OsobaUpowaznionaAml { Podmiot = firma, Imie = "Jan", Nazwisko = "Kowalski", Pesel = "80010112345", Obywatelstwo = "PL", RodzDokumentuTozs = "DO", NumerDokumentuTozs = "ABC123456" };
            firma.OsobyUpowaznioneAml.Add(prezes);
            var osoba = new Kontrahenci { Nazwa = "Anna Nowak", TypPodmiotuAml = "1", Miejscowosc = "Gdańsk", Ulica = "Polna 1", KodPocztowy = "80-001", Kraj = "PL" };
            osoba.OsobyUpowaznioneAml.Add(new OsobaUpowaznionaAml { Podmiot = osoba, Imie = "Anna", Nazwisko = "Nowak", Pesel = "90020254321", Obywatelstwo = "PL" });
            var transakcja = new Transakcja
            {
                NrEwidencyjny = "7",
                Rodzaj = "PRZ",
                Typ = "Transfer",
                Tytul = "Zapłata za FV/1/2024",
                DataRealizacji = new DateTime(2024, 3, 15, 10, 30, 0),
                KwotaTransakcji = 20000m,
                Jednostka = "PLN",
                SposobWydania = 1,
                Rachunek1 = "PL61109010140000071219812874",
                Rachunek2 = "PL27114020040000300201355387",
                Zleceniodawca = firma,
                OsobaUpowazniona = prezes,
                Beneficjent = osoba
            };
            var dir = Path.Combine(Path.GetTempPath(), Unique("giif_"));
            Directory.CreateDirectory(dir);
            try
            {
                new TransakcjeController().SaveTransakcjaToXML(new List<Transakcja> { transakcja }, dir);

                var file = Assert.Single(Directory.GetFiles(dir));
                Assert.Equal($"Transakcje_Transfer_{DateTime.Now:dd-MM-yyyy}.xml", Path.GetFileName(file));
                var xml = XDocument.Load(file);
                Assert.Equal("Dokument", xml.Root.Name.LocalName);
                var karta = Assert.Single(xml.Descendants().Where(e => e.Name.LocalName == "Karta"));
                string Value(string name) => karta.Descendants().First(e => e.Name.LocalName == name).Value;
                Assert.Equal("7_PRZ", Value("IdentyfikatorTr"));
                Assert.Equal(20000m, decimal.Parse(Value("KwotaTr"), System.Globalization.CultureInfo.InvariantCulture));
                Assert.Equal("PLN", Value("KodWalutyTr"));
                Assert.Equal("5260250274", Value("PodmiotNIP"));
                Assert.Equal("Hurtownia Testowa Sp. z o.o.", Value("NazwaPodmiotu"));
                Assert.Equal(new[] { "PL61109010140000071219812874", "PL27114020040000300201355387" }, karta.Descendants().Where(e => e.Name.LocalName == "IBAN").Select(e => e.Value));
                Assert.Equal(new[] { "80010112345", "90020254321" }, karta.Descendants().Where(e => e.Name.LocalName == "PESEL").Select(e => e.Value).Distinct());
                Assert.DoesNotContain(karta.Elements(), e => e.Name.LocalName == "KwotaPoPrzewalutowaniu" && e.Value == "");
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void TransactionScreenLoadsItsTypesKindsAndQuestions()
        {
            var context = NewContext(new Users { Name = Unique("aml_"), ImieNazwisko = "Pracownik AML" });
            try
            {
                var controller = new TransakcjeController();
                controller.Init(context);
                controller.LoadSource();

                // The types are the ones the eGIIF2 export writes a document for; every kind belongs to one of them.
                Assert.Equal(new[] { "Gotowka", "Wymiana", "Transfer" }, controller.Typy.Select(t => t.Kod));
                Assert.All(controller.Rodzaje, r => Assert.Contains(controller.Typy, t => t.Kod == r.Grupa));
                Assert.Contains(RepositoryHelper.LoadRepository(RepositoryHelper.KRAJE), k => k.Kod == "PL" && k.Wartosc == "Polska");

                foreach (var typ in new[] { RepositoryType.GIIF, RepositoryType.RODO })
                {
                    var p = Assert.Single(RepositoryHelper.LoadPytania(typ));
                    Assert.Equal(1, new PytanieItem(p.Tresc, p.Odpowiedz1, p.Odpowiedz2, p.Odpowiedz3, p.Odpowiedz4, p.Odpowiedz5).PoprawneCount);
                }
            }
            finally
            {
                context.CloseDb();
            }
        }

        [Fact]
        public void ProcedureFilesAreListedPerCatalog()
        {
            var helper = new ResourcesHelper();
            var giif = helper.GetFiles(RepositoryType.GIIF);
            Assert.Equal(8, giif.Count);
            Assert.All(giif.Values, pliki => Assert.Single(pliki));
            Assert.Equal("Procedura_wewnetrzna.docx", giif["Pośrednicy w obrocie nieruchomości"].Single().Name);
            var rodo = helper.GetFiles(RepositoryType.RODO);
            Assert.Equal(3, rodo.Count);
            Assert.Equal("Rejestr_naruszen.docx", rodo["Rejestr naruszeń"].Single().Name);

            using (var stream = typeof(ResourcesHelper).Assembly.GetManifestResourceStream(rodo["Dla klienta"].Single().Path))
            {
                Assert.Equal((byte)'P', (byte)stream.ReadByte());
                Assert.Equal((byte)'K', (byte)stream.ReadByte());
            }
        }

        [Fact]
        public void BreachIsSavedByNaruszenieDialog()
        {
            var user = new Users { Name = Unique("iod_"), ImieNazwisko = "Inspektor Danych" };
            var context = NewContext(user);
            var miejsce = Unique("Sekretariat ");
            try
            {
                Naruszenie saved = null;
                RunOnUiThread(() =>
                {
                    using (var dialog = new NaruszenieDialog(null) { Context = context })
                    {
                        OnShown(dialog, () =>
                        {
                            Field<PracownikView>(dialog, "pracownikView1").User = user;
                            Field<TextEdit>(dialog, "miejscNaruszeniaEdit").Text = miejsce;
                            Field<MemoEdit>(dialog, "charakterNarEdit").Text = "Zgubiony pendrive z listami płac";
                            Field<SpinEdit>(dialog, "liczbaRekEdit").Value = 12;
                            Field<CheckEdit>(dialog, "narZgloszoneCheck").Checked = true;
                            Field<TextEdit>(dialog, "miejscZgloszeniaEdit").Text = "UODO";
                            Field<SimpleButton>(dialog, "okButton").PerformClick();
                        });
                        Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                        saved = dialog.Naruszenie;
                    }
                });

                using (var session = DbCore.GetCurrentSession())
                {
                    var row = session.Get<Naruszenie>(saved.ID);
                    Assert.Equal(miejsce, row.MiejsceNaruszenia);
                    Assert.Equal(user.ID, row.User.ID);
                    Assert.Equal(12, row.LiczbaRekordow);
                    Assert.True(row.NaruszenieZgloszone);
                    Assert.Equal(DateTime.Today, row.DataZgloszenia);
                    Assert.Equal("UODO", row.MiejsceZgloszenia);
                    Assert.Equal("Zgubiony pendrive z listami płac", row.CharakterNaruszenia);
                }
            }
            finally
            {
                context.CloseDb();
            }
        }

        [Fact]
        public void PassedTestPrintsCertificateWithOfficeName()
        {
            var user = new Users { Name = Unique("prac_"), ImieNazwisko = Unique("Jan Tester ") };
            var context = NewContext(user);
            var biuro = Unique("Biuro Rachunkowe ");
            context.Licencja = new LicenseItem { DaneFirmy = new CompanyConfig { Nazwa = biuro, Ulica = "Długa 5", Miasto = "Kraków", Nip = "5260250274", Krs = "0000123456" } };
            var before = Directory.GetFiles(Path.GetTempPath(), "*.pdf").ToList();
            try
            {
                RunOnUiThread(() =>
                {
                    var pages = Enumerable.Range(1, 12).Select(i => new CustomWizardPage(new PytanieItem($"Pytanie {i}", "#Tak", "Nie", "", "", ""))).ToList();
                    pages.ForEach(p => p.Zaznacz(1, true));
                    using (var form = new TestResultForm(RepositoryType.GIIF) { Context = context, Pages = pages })
                    {
                        OnShown(form, () =>
                        {
                            Assert.Equal("W teście zdobyto 12 na 20 możliwych punktów.", Field<LabelControl>(form, "lblWynik").Text);
                            Field<SimpleButton>(form, "btnPrint").PerformClick();
                        });
                        form.ShowDialog();
                    }
                    foreach (var page in pages)
                        page.Dispose();
                });

                using (var session = DbCore.GetCurrentSession())
                {
                    var cert = Assert.Single(session.Query<Certyfikat>().Where(c => c.ImieNazwisko == user.ImieNazwisko).ToList());
                    Assert.Equal(RepositoryType.GIIF, cert.Typ);
                    Assert.Equal($"GIIF/{cert.Indeks}/{DateTime.Today.Year}", cert.Numer);
                }
                var pdf = Assert.Single(Directory.GetFiles(Path.GetTempPath(), "*.pdf").Except(before).Where(f =>
                {
                    using (var document = PdfDocument.Open(f))
                        return string.Join(" ", document.GetPages().SelectMany(p => p.GetWords()).Select(w => w.Text)).Contains(user.ImieNazwisko.Split(' ').Last());
                }));
                using (var document = PdfDocument.Open(pdf))
                {
                    var text = string.Join(" ", document.GetPages().SelectMany(p => p.GetWords()).Select(w => w.Text));
                    Assert.Contains(biuro.Split(' ').Last(), text);
                    Assert.Contains("Rachunkowe", text);
                    Assert.Contains("5260250274", text);
                }
                File.Delete(pdf);
            }
            finally
            {
                context.CloseDb();
            }
        }
    }
}
