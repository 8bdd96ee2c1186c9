using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common.Enums;
using Common.FK.Core;
using Common.Functions;
using Fk.InsertNexo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fk.InsertNexo.Classes;
using Fk.InsertNexo.Dialogs;
using Fk.InsertNexo.UI.Dialogs;
using Meltalix.Business;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using InsERT.Moria.Sfera;
using InsERT.Mox;
using Meltalix.App;
using Meltalix.DB;
using Meltalix.DB.Model;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The InsERT nexo adapter (070) against the nexo stand-in (stubs/InsERT.Nexo): its login dialog, which lists the
    /// companies of nexo's SQL Server (the stand-in's), opened from the main window, and a contractor added in its
    /// dialog (075) and a VAT register entry, both made by 050's creators and read back by a second login.
    /// </summary>
    public class NexoTests : IDisposable
    {
        private readonly ProgramFKTyp programTyp = ContextApp.PROGRAM_TYP;

        public void Dispose()
        {
            ContextApp.PROGRAM_TYP = programTyp;
        }

        /// <summary>
        /// A company in the nexo stand-in, with the launcher's entry of Rewizor, that is the FK company of a client
        /// of the office; nexo's SQL Server is the test database's server.
        /// </summary>
        private static string NowaFirma(ContextApp context)
        {
            var firma = FkLogin.Unique("Nexo");
            SerwerNexo.UtworzPodmiot("Nexo_" + firma, "Biuro Rachunkowe Saldo", "5260001246", "Rewizor", "aktywna", "PRO");
            var db = StartTests.Db;
            var serwer = new SqlConnectionVars(Common.Enums.DbType.InserNexo) { Server = db.Host, User = db.Username, Password = db.Password };
            ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.InsertNexoSqlSer, serwer.GetConnJson(), context.DbSession);
            using (var tx = context.DbSession.BeginTransaction())
            {
                context.DbSession.Save(new Kontrahenci { Nazwa = "Biuro Rachunkowe Saldo", NIP = "5260001246", PritenoLogin = firma, Aktywny = true });
                tx.Commit();
            }
            return firma;
        }

        /// <summary>
        /// The user picks the company from the dialog's list and gives the operator and the password.
        /// </summary>
        private static void Wypelnij(LoginNexoDialogBase dlg, string firma, string haslo)
        {
            var firmy = FkLogin.Edit<ComboBoxEdit>(dlg, "firmaEdit");
            firmy.SelectedItem = firmy.Properties.Items.Cast<object>().Single(f => f.ToString() == firma);
            FkLogin.Edit<TextEdit>(dlg, "userEdit").Text = "Szef";
            FkLogin.Edit<TextEdit>(dlg, "passEdit").Text = haslo;
        }

        private static InsertNexoClass Login(ContextApp context, string firma) =>
            (InsertNexoClass)FkLogin.LoginFirm<LoginNexoDialogBase>(ProgramFKTyp.INSERT_NEXO, context, string.Empty, dlg => Wypelnij(dlg, firma, string.Empty));

        [Fact]
        public void TheLoginOpenedFromTheMainWindowListsTheCompaniesAndRefusesAWrongPassword()
        {
            var firma = NowaFirma(FkLogin.NewContext());
            StartTests.EnsureUser();
            StartTests.RunOnUiThread(() =>
            {
                using (var main = AppStart.Start(StartTests.Connection(), StartTests.Db.Username, StartTests.Db.Password))
                using (var timer = new Timer { Interval = 100 })
                {
                    ContextApp.PROGRAM_TYP = ProgramFKTyp.INSERT_NEXO;
                    ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.FaktobotDBName, firma, main.Context.DbSession);
                    main.Show();
                    Application.DoEvents();

                    // The user logs in with a wrong password, reads the message, then logs in with the right one.
                    var firmy = new List<string>();
                    var produkty = new List<string>();
                    var komunikaty = new List<string>();
                    int krok = 0;
                    int ticks = 0;
                    timer.Tick += (s, e) =>
                    {
                        var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name.Contains("MessageBox"));
                        var dlg = Application.OpenForms.OfType<LoginNexoDialogBase>().FirstOrDefault(f => f.Visible);
                        if (++ticks > 300)
                        {
                            komunikaty.Add("timeout");
                            Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != main).ToList().ForEach(f => f.Close());
                        }
                        else if (box != null)
                        {
                            komunikaty.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                            box.Close();
                        }
                        else if (dlg != null && krok == 0)
                        {
                            krok++;
                            firmy.AddRange(FkLogin.Edit<ComboBoxEdit>(dlg, "firmaEdit").Properties.Items.Cast<object>().Select(f => f.ToString()));
                            Wypelnij(dlg, firma, "zle-haslo");
                            produkty.AddRange(((IEnumerable<KeyValueItem>)FkLogin.Edit<LookUpEdit>(dlg, "produktEdit").Properties.DataSource).Select(p => p.Value));
                            dlg.BeginInvoke((Action)(() => FkLogin.Edit<SimpleButton>(dlg, "okButton").PerformClick()));
                        }
                        else if (dlg != null && krok == 1 && komunikaty.Count > 0)
                        {
                            krok++;
                            FkLogin.Edit<TextEdit>(dlg, "passEdit").Text = string.Empty;
                            dlg.BeginInvoke((Action)(() => FkLogin.Edit<SimpleButton>(dlg, "okButton").PerformClick()));
                        }
                    };
                    timer.Start();
                    var modul = main.OpenModule(main.Modules.First(m => m.Name == "Faktobot"));
                    Application.DoEvents();
                    StartTests.Field<BarButtonItem>(modul, "loginItem").PerformClick();
                    timer.Stop();

                    Assert.Contains(firma, firmy);
                    Assert.Equal(new[] { "Rewizor nexo" }, produkty);
                    Assert.Equal(new[] { "Niepoprawne hasło" }, komunikaty);
                    var nexo = StartTests.Field<InsertNexoClass>(modul, "program");
                    Assert.Equal(firma, nexo.LOGIN_FIRM);
                    Assert.Equal("5260001246", nexo.Firma.NIP);
                    Assert.Equal("Szef", nexo.Sfera.Operator.Login);
                    main.Close();
                }
            });
        }

        [Fact]
        public void ContractorAndVatEntryAreCreatedAndReadBack()
        {
            var context = FkLogin.NewContext();
            var firma = NowaFirma(context);
            var nexo = Login(context, firma);

            // The contractor is added in its dialog (075), which hands it to 050's creator on OK.
            var dialog = new KontrahentInsertNexoDialog("5261040828", nexo, null) { Context = context };
            FkLogin.Confirm<KontrahentInsertNexoDialog>(() => dialog.ShowDialog(), dlg =>
            {
                FkLogin.Edit<ComboBoxEdit>(dlg, "typKlientaEdit").SelectedIndex = 0;
                FkLogin.Edit<TextEdit>(dlg, "akronimEdit").Text = "HURTEX";
                FkLogin.Edit<TextEdit>(dlg, "nazwaEdit").Text = "Hurtex Spółka z o.o.";
                FkLogin.Edit<TextEdit>(dlg, "ulicaEdit").Text = "Prosta";
                FkLogin.Edit<TextEdit>(dlg, "nrDomuEdit").Text = "12";
                FkLogin.Edit<TextEdit>(dlg, "kodPocztowyEdit").Text = "00-850";
                FkLogin.Edit<TextEdit>(dlg, "miejscowoscEdit").Text = "Warszawa";
                FkLogin.Edit<ComboBoxEdit>(dlg, "krajEdit").Text = "Polska";
            });
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            var knt = (KontrahentInsertNexoItem)dialog.Kontrahent;
            Assert.Equal(TypPodmiotu.Firma, knt.TypPodmiotu);

            var rvat = new RejestrVatInsertNexoItem
            {
                TypRejestru = TypRejestru.Zakup,
                NumerDokumentu = "FV 17/03/2024",
                DataWystawienia = new DateTime(2024, 3, 4),
                DataDokumentu = new DateTime(2024, 3, 4),
                DataOtrzymania = new DateTime(2024, 3, 6),
                DataZakDost = new DateTime(2024, 3, 4),
                MiesiacOdliczenia = new DateTime(2024, 3, 1),
                Kontrahent = knt,
                Rejestr = nexo.RejestryVatZakupu.First(r => r.Kod == "RZ"),
                Transakcja = nexo.TransakcjeZakupu.First(),
                EkspoatacjaPojazdu = nexo.EkspoatacjePojazdu.First(a => a.Wartosc == 1),
                Opis = "Materiały biurowe"
            };
            rvat.Pozycje.Add(new PozycjaVatInsertNexo(nexo, TypRejestru.Zakup, nexo.NazwyStawekVat) { IDStawkaVat = nexo.StawkaVatBySymbol(StawkaVatSymbol.Stawka_5).ID, Netto = 800m });
            rvat.Pozycje.Add(new PozycjaVatInsertNexo(nexo, TypRejestru.Zakup, nexo.NazwyStawekVat) { Netto = 100m, VAT = 23m, Brutto = 123m });
            var rvatCreator = nexo.GetRvatCreator();
            Assert.True(rvatCreator.Create(rvat), rvatCreator.Error);

            var nexo2 = Login(context, firma);
            var kontrahent = nexo2.GetKontrahentById<KontrahentItem>(knt.ID);
            Assert.Equal("5261040828", kontrahent.NIP);
            Assert.Equal("HURTEX", kontrahent.Akronim);
            Assert.Equal("Hurtex Spółka z o.o.", kontrahent.Nazwa);
            var read = (RejestrVatInsertNexoItem)nexo2.GetRVatByID(rvat.ID.ToString());
            Assert.Equal("FV 17/03/2024", read.NumerDokumentu);
            Assert.Equal(knt.ID, read.Kontrahent.ID);
            Assert.Equal("RZ", read.Rejestr.Kod);
            // Each line reads back at its own rate.
            Assert.Equal(new[] { (800m, 40m, 840m), (100m, 23m, 123m) }, read.Pozycje.Select(p => (p.Netto, p.VAT, p.Brutto)).OrderByDescending(p => p.Netto));

            // A sales invoice of two lines (050's invoice creator, as Faktobot posts it) gets one deferred payment.
            var faktura = new RejestrVatItem
            {
                DataOperacji = new DateTime(2024, 3, 31),
                Termin = new DateTime(2024, 4, 14),
                DefDokumentu = new DefDokumentuFk { Symbol = "FS" },
                Kontrahent = knt,
                Magazyn = new ValueItem { Id = nexo.Sfera.Magazyny().Dane.Pierwszy(m => m.Symbol == "MAG").Id }
            };
            faktura.Pozycje.Add(new PozycjaRejestruItem { NazwaTowaruUslugi = "USLUGA", Ilosc = 1, Netto = 450m });
            faktura.Pozycje.Add(new PozycjaRejestruItem { NazwaTowaruUslugi = "TOWAR", Ilosc = 2, Netto = 50m });
            var fakturaCreator = MainFakturyCreator.Init(nexo);
            Assert.True(fakturaCreator.Create(faktura), fakturaCreator.Error);
            var dokument = Login(context, firma).Sfera.DokumentySprzedazy().Dane.Pierwszy(d => d.Id == faktura.ID);
            Assert.Equal(2, dokument.Pozycje.Count);
            Assert.Equal(new[] { new DateTime(2024, 4, 14) }, dokument.Platnosci.Where(p => p.Odroczona).Select(p => p.Termin));
        }
    }
}
