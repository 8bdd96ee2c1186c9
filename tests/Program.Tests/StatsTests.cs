using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Common.Analizer;
using Common.Analizer.View.Controls;
using Common.Analizer.View.Dialogs;
using Common.ApiServices;
using Common.Enums;
using Common.FK.Core;
using Common.Functions;
using Common.Priteno.Dialogs.UI;
using Common.Settings;
using Common.Stats;
using Common.Stats.Items;
using Common.Stats.View.Dialogs;
using Common.Stats.View.Modules;
using DalreFen.ExtApi;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Fk.Priteno;
using Meltalix.App;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate.Linq;
using Npgsql;
using RejestrWL;
using Vies;
using Xunit;
using Instalacja = CDNBase.Instalacja;
using SerwerOptimy = CDNBase.SerwerOptimy;

namespace Program.Tests
{
    /// <summary>
    /// Statistics and analysis, opened from the main window: the client profitability module of 049 (021's
    /// RentownoscWrapperV2) computing two clients from the rows of the test database and counting a client's documents
    /// in Optima, and the JPK analyser module of 038 (009's checks) finding an invoice number filed again and checking
    /// the buyers' NIPs and VAT status (the VAT white list's and VIES's stand-ins answering).
    /// </summary>
    public class StatsTests
    {
        private static string ConnectionString =>
            System.Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix";

        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 12);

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
            Assert.True(thread.Join(TimeSpan.FromMinutes(3)), "the window did not close");
            if (error != null)
                throw new Exception("UI thread failed", error);
        }

        /// <summary>
        /// The main window as the program builds it behind the licence check, for an administrator of the test
        /// database, with the built-in JPK program (or the given one) as the office's FK program.
        /// </summary>
        private static MainForm MainWindow(ProgramFKTyp programFk = ProgramFKTyp.JPK_PROGRAM)
        {
            var cs = new NpgsqlConnectionStringBuilder(ConnectionString);
            var main = new MainForm();
            var context = new ContextApp(main);
            context.InitDbSession(new ConnectionItem
            {
                Nazwa = "Test",
                Server = cs.Host,
                Database = cs.Database,
                User = cs.Username,
                Password = Converters.Encrypt(cs.Password)
            });
            var s = context.DbSession;
            using (var tx = s.BeginTransaction())
            {
                var rules = new Rules { Name = "Administrator" };
                s.Save(rules);
                var admin = new Users { Name = Unique("admin_"), Rules = rules };
                s.Save(admin);
                tx.Commit();
                context.InitLoginUser(admin);
            }
            context.LoadLicencja();
            ContextApp.PROGRAM_TYP = programFk;
            main.Init(context);
            main.Show();
            Application.DoEvents();
            return main;
        }

        private static Form Open(MainForm main, string name)
        {
            var form = main.OpenModule(main.Modules.Single(m => m.Name == name));
            Application.DoEvents();
            return form;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static T First<T>(Control parent) where T : Control
        {
            return parent as T ?? parent.Controls.Cast<Control>().Select(First<T>).FirstOrDefault(c => c != null);
        }

        private static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private static void Click(Form module, string caption)
        {
            ((RibbonForm)module).Ribbon.Pages.Cast<RibbonPage>().SelectMany(p => p.Groups.Cast<RibbonPageGroup>())
                .SelectMany(g => g.ItemLinks.Cast<BarItemLink>()).First(l => l.Caption == caption).Item.PerformClick();
        }

        private static void Ok(Form dialog)
        {
            Find<SimpleButton>(dialog, "okButton").PerformClick();
        }

        /// <summary>
        /// The user at the dialogs the module opens: each dialog of a type listed in Answers is answered once, and a
        /// message box is closed, its text kept in Messages.
        /// </summary>
        private sealed class User : IDisposable
        {
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            private readonly HashSet<Form> answered = new HashSet<Form>();

            public Dictionary<Type, Action<Form>> Answers { get; } = new Dictionary<Type, Action<Form>>();
            public List<string> Messages { get; } = new List<string>();

            public User()
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !answered.Contains(f)).ToList())
                    {
                        if (Answers.TryGetValue(f.GetType(), out var answer))
                        {
                            answered.Add(f);
                            f.BeginInvoke(new Action(() => answer(f)));
                        }
                        else if (f.GetType().Name.Contains("MessageBox"))
                        {
                            answered.Add(f);
                            var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            Messages.Add(text?.GetValue(f) as string ?? f.Text);
                            f.Close();
                        }
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// The FK's document counts per database name and register (the built-in JPK program keeps no registers to
        /// count: StatsMain gives it no statistics).
        /// </summary>
        private class StatsFk : IStatsFk
        {
            public Dictionary<string, int> Zakup = new Dictionary<string, int>();
            public Dictionary<string, int> Sprzedaz = new Dictionary<string, int>();

            public int GetFkDocCount(string baza, DateTime start, DateTime stop, TypRejestru typ)
            {
                var d = typ == TypRejestru.Zakup ? Zakup : Sprzedaz;
                return d.TryGetValue(baza, out var n) ? n : 0;
            }

            public KadryIloscPracUmowItem GetKadryStat(string firma, DateTime dt) => null;

            public List<CashInFlowItem> GetDzienneWplywy(DateTime start, DateTime end) => new List<CashInFlowItem>();
        }

        private static DaneFaktury Dok(Kontrahenci knt, DateTime dataFk, DaneFakturyType typ, DaneFakturyStatus? status, TypRejestruView rej,
            string zatwierdzil, int? czasWprowadzeniaMs, int? czasPoprawiania, bool local, DateTime dataSkan)
        {
            return new DaneFaktury
            {
                Kontrahent = knt,
                DataDokumentuFK = dataFk,
                DaneFakturyType = typ,
                Status = status,
                TypeDoc = rej,
                Zatwierdzil = zatwierdzil,
                CzasWprowadzenia = czasWprowadzeniaMs,
                CzasPoprawiania = czasPoprawiania,
                Local = local,
                DataSkanowania = dataSkan
            };
        }

        [Fact]
        public void ProfitabilityOfTwoClientsIsComputedInItsModule()
        {
            var programTyp = ContextApp.PROGRAM_TYP;
            RunOnUiThread(() =>
            {
                using (var main = MainWindow())
                {
                    var s = main.Context.DbSession;
                    // Costs in grosze: 1.50 zł per corrected document, 0.50 zł per scanned one.
                    ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.KosztPoprawiania, 150L, s);
                    ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.KosztSkanowania, 50L, s);
                    ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.RentownoscWgMiesCzyn, false, s);

                    Kontrahenci a, b;
                    Users ksiegowa, pomoc;
                    using (var tx = s.BeginTransaction())
                    {
                        // 60 zł an hour is 1 zł a minute, 120 zł an hour 2 zł a minute.
                        ksiegowa = new Users { Name = Unique("ksiegowa_") };
                        pomoc = new Users { Name = Unique("pomoc_") };
                        s.Save(ksiegowa);
                        s.Save(pomoc);
                        var w1 = new WynagrodzeniePrac { User = ksiegowa, DataOd = new DateTime(2022, 1, 1), Kwota = 60 };
                        var w2 = new WynagrodzeniePrac { User = pomoc, DataOd = new DateTime(2022, 1, 1), Kwota = 120 };
                        s.Save(w1);
                        s.Save(w2);
                        ksiegowa.WynagrodzeniaPrac.Add(w1);
                        pomoc.WynagrodzeniaPrac.Add(w2);
                        // Her earlier 30 zł rate, overlapping the 60 zł one until the end of March, no longer counts.
                        var w0 = new WynagrodzeniePrac { User = ksiegowa, DataOd = new DateTime(2021, 1, 1), DataDo = new DateTime(2023, 3, 31), Kwota = 30 };
                        s.Save(w0);
                        ksiegowa.WynagrodzeniaPrac.Add(w0);

                        a = new Kontrahenci { Nazwa = "Klient A", NIP = "5260250274", PritenoLogin = Unique("a_"), Aktywny = true, Users = ksiegowa };
                        b = new Kontrahenci { Nazwa = "Klient B", NIP = "7740001454", PritenoLogin = Unique("b_"), Aktywny = true, Users = ksiegowa };
                        s.Save(a);
                        s.Save(b);

                        // A: 500 a month all year and 100 more in March; B: an older 999 replaced by 300 from March.
                        s.Save(new PlatnosciKnt { Kontrahenci = a, PlatnoscKntTyp = PlatnoscKntTyp.PODSTAWOWA, DataOd = new DateTime(2023, 1, 1), DataDo = new DateTime(2023, 12, 31), Kwota = 500 });
                        s.Save(new PlatnoscDodatkowaKnt { Klient = a, Rok = 2023, Miesiac = 3, Kwota = 100 });
                        s.Save(new PlatnosciKnt { Kontrahenci = b, PlatnoscKntTyp = PlatnoscKntTyp.PODSTAWOWA, DataOd = new DateTime(2022, 1, 1), DataDo = new DateTime(2023, 12, 31), Kwota = 999 });
                        s.Save(new PlatnosciKnt { Kontrahenci = b, PlatnoscKntTyp = PlatnoscKntTyp.PODSTAWOWA, DataOd = new DateTime(2023, 3, 1), DataDo = new DateTime(2023, 3, 31), Kwota = 300 });

                        // A: an Eva invoice entered in 10 minutes, a corrected purchase entered in 20 minutes
                        // (corrected for 1.2e9 ticks = 2 minutes), a corrected sale; two of them scanned here in March.
                        s.Save(Dok(a, new DateTime(2023, 3, 5), DaneFakturyType.Faktura, null, TypRejestruView.Zakup, ksiegowa.Name, 600000, null, true, new DateTime(2023, 3, 4)));
                        s.Save(Dok(a, new DateTime(2023, 3, 10), DaneFakturyType.Scan, DaneFakturyStatus.Poprawiona, TypRejestruView.Zakup, ksiegowa.Name, 1200000, 1200000000, true, new DateTime(2023, 3, 9)));
                        s.Save(Dok(a, new DateTime(2023, 3, 12), DaneFakturyType.Scan, DaneFakturyStatus.Poprawiona, TypRejestruView.Sprzedaz, null, null, null, false, new DateTime(2023, 3, 11)));
                        // B: an Eva invoice entered by the 2 zł/min user in 5 minutes; one of April is outside the range.
                        s.Save(Dok(b, new DateTime(2023, 3, 20), DaneFakturyType.Faktura, null, TypRejestruView.Zakup, pomoc.Name, 300000, null, true, new DateTime(2023, 3, 19)));
                        s.Save(Dok(b, new DateTime(2023, 4, 2), DaneFakturyType.Faktura, null, TypRejestruView.Zakup, pomoc.Name, 300000, null, true, new DateTime(2023, 4, 1)));

                        // A's tracked work: 90 minutes in April, the month after the analysed one.
                        s.Save(new RejestrPracy { Kontrahenci = a, Users = ksiegowa, Start = new DateTime(2023, 4, 3, 9, 0, 0), Stop = new DateTime(2023, 4, 3, 10, 30, 0), CzasTrwaniaMin = 90 });
                        tx.Commit();
                    }

                    // The module logs into the FK program as it opens and lists the active clients.
                    var view = Open(main, ModulesName.RENTOWNOSC_KLIENTA);
                    var statsFk = new StatsFk();
                    statsFk.Zakup[a.PritenoLogin] = 7;
                    statsFk.Sprzedaz[a.PritenoLogin] = 4;
                    typeof(WykresBaseLoginFKPanel).GetField("statsFk_item", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(view, statsFk);

                    Find<DateEdit>(view, "dataOdEdit").DateTime = new DateTime(2023, 3, 1);
                    Find<DateEdit>(view, "dataDoEdit").DateTime = new DateTime(2023, 3, 15);
                    var rows = (GridView)Find<GridControl>(view, "raportGrid").MainView;
                    var handles = Enumerable.Range(0, rows.RowCount).ToDictionary(i => ((RentownoscItem)rows.GetRow(i)).Klient.PritenoLogin);
                    rows.SelectRow(handles[a.PritenoLogin]);
                    rows.SelectRow(handles[b.PritenoLogin]);
                    var ra = (RentownoscItem)rows.GetRow(handles[a.PritenoLogin]);
                    var rb = (RentownoscItem)rows.GetRow(handles[b.PritenoLogin]);

                    using (var user = new User())
                    {
                        // First with the tracked work only, then with the staff costs too.
                        var kosztyPrac = false;
                        user.Answers[typeof(RentownoscOptDialog)] = d =>
                        {
                            Find<CheckEdit>(d, "kosztyPracCheck").Checked = kosztyPrac;
                            Find<CheckEdit>(d, "danezRcpCheck").Checked = true;
                            Ok(d);
                        };
                        Click(view, Common.Stats.Langs.Stats.GenerujWykres);
                        Assert.Empty(user.Messages);
                        Assert.Equal(600m, ra.KwotaZafakturowania);
                        Assert.Equal(11, ra.DokumentyFk);
                        Assert.Equal(1, ra.DokumentyEva);
                        Assert.Equal(3, ra.DokumentyPoprawione);
                        Assert.Equal(4.5m, ra.KosztPoprawiania);
                        Assert.Equal(2, ra.DokumentySkanowaneIlosc);
                        Assert.Equal(1.0m, ra.KosztSkanowania);
                        Assert.Equal(30m, ra.CzasPracyKsiegowanie);
                        Assert.Equal(2m, ra.CzasPracyPoprawianie);
                        Assert.Equal(30m, ra.KosztRejestracji);
                        Assert.Equal(90, ra.CzasRCPMinut);
                        Assert.Equal(90m, ra.KosztPracyRCP);
                        Assert.Equal(125.5m, ra.KosztPracy);
                        Assert.Equal(474.5m, ra.Zyskownosc);
                        Assert.Equal(0.79m, ra.Efektywnosc);
                        Assert.Equal(295.08m, ra.Przychod);

                        Assert.Equal(300m, rb.KwotaZafakturowania);
                        Assert.Equal(0, rb.DokumentyFk);
                        Assert.Equal(1, rb.DokumentyPoprawione);
                        Assert.Equal(1, rb.DokumentySkanowaneIlosc);
                        Assert.Equal(10m, rb.KosztRejestracji);
                        Assert.Equal(0m, rb.KosztPracyRCP);
                        Assert.Equal(12m, rb.KosztPracy);
                        Assert.Equal(288m, rb.Zyskownosc);
                        Assert.Equal(0.96m, rb.Efektywnosc);
                        Assert.Equal(3600m, rb.Przychod);

                        // "Szczegóły" of A's row shows how its costs are made up.
                        string skanowanie = null;
                        user.Answers[typeof(RentownoscDetailsDialog)] = d =>
                        {
                            skanowanie = Find<TextEdit>(d, "koszSkanowaniaCalcTxt").Text;
                            d.Close();
                        };
                        rows.FocusedRowHandle = handles[a.PritenoLogin];
                        var szczegoly = StartTests.Field<List<DevExpress.Utils.Menu.DXMenuItem>>(view, "menu_items").Single(m => m.Caption == Common.Stats.Langs.Stats.Szczegoly);
                        typeof(DevExpress.Utils.Menu.DXMenuItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(szczegoly, null);
                        Assert.StartsWith("2 szt. * ", skanowanie);

                        kosztyPrac = true;
                        Click(view, Common.Stats.Langs.Stats.GenerujWykres);
                        Assert.Empty(user.Messages);
                        // With the staff costs, the accountant's month (168 h at 1 zł/min = 10080) is split between her two
                        // clients by their registration and tracked work: 120 to 10.
                        Assert.Equal(9304.62m, ra.KosztKsiegowania);
                        Assert.Equal(775.38m, rb.KosztKsiegowania);
                        Assert.Equal(Math.Round(1.0m + 4.5m + 9304.62m, 2), ra.KosztPracy);
                        Assert.Equal(300m - (0.5m + 1.5m + 775.38m), rb.Zyskownosc);

                        // "Drukuj" prints the rows the screen shows: the accountant's two clients.
                        Find<LookUpEdit>(view, "userEdit").EditValue = ksiegowa.Name;
                        var przed = OfficeTests.Wydruki();
                        user.Answers[typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic)] = d => ((Button)d.AcceptButton).PerformClick();
                        Click(view, Common.Stats.Langs.Stats.Drukuj);
                        var tekst = Wydruk(przed);
                        Assert.Contains("9304,62", tekst);
                        Assert.Contains("775,38", tekst);
                    }
                    main.Close();
                }
            });
            ContextApp.PROGRAM_TYP = programTyp;
        }

        /// <summary>The text of the one print job the printer wrote since przed; the job's PDF is removed.</summary>
        private static string Wydruk(List<string> przed)
        {
            var wydruk = Assert.Single(OfficeTests.Wydrukowane(przed));
            try
            {
                using (var pdf = UglyToad.PdfPig.PdfDocument.Open(wydruk))
                    return string.Join(" ", pdf.GetPages().Select(p => p.Text));
            }
            finally
            {
                File.Delete(wydruk);
            }
        }

        [Fact]
        public void TheScannedInvoicesChartIsPrintedFromItsPreview()
        {
            var programTyp = ContextApp.PROGRAM_TYP;
            var przed = OfficeTests.Wydruki();
            var dzien = DateTime.Today.AddDays(-2);
            RunOnUiThread(() =>
            {
                using (var main = MainWindow())
                using (var user = new User())
                {
                    var s = main.Context.DbSession;
                    var klient = new Kontrahenci { Nazwa = "Klient skanów", NIP = "5260250274", PritenoLogin = Unique("skan_"), Aktywny = true };
                    using (var tx = s.BeginTransaction())
                    {
                        s.Save(klient);
                        s.Save(Dok(klient, dzien, DaneFakturyType.Scan, null, TypRejestruView.Zakup, null, null, null, true, dzien.AddHours(10)));
                        tx.Commit();
                    }

                    // The chart of the client's scans of the last two weeks, printed by its preview's Print button.
                    var view = Open(main, ModulesName.ILOSC_ZESKANOWANYCH_FAKTUR);
                    StartTests.Field<BarEditItem>(view, "firmaEditor").EditValue = klient.PritenoLogin;
                    Click(view, Common.Stats.Langs.Stats.GenerujWykres);
                    user.Answers[typeof(PrintPreviewDialog)] = d =>
                    {
                        var pasek = d.Controls.OfType<ToolBar>().Single();
                        var drukuj = pasek.Buttons.Cast<ToolBarButton>().Single(b => Equals(b.Tag, 0));
                        typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pasek, new object[] { new ToolBarButtonClickEventArgs(drukuj) });
                        d.Close();
                    };
                    Click(view, Common.Stats.Langs.Stats.Drukuj);
                    Assert.Empty(user.Messages);
                    main.Close();
                }
            });
            ContextApp.PROGRAM_TYP = programTyp;
            var tekst = Wydruk(przed);
            Assert.Contains("zeskanowanych faktur", tekst);
            Assert.Contains(dzien.ToString("d"), tekst);
        }

        [Fact]
        public void ProfitabilityCountsTheClientsDocumentsInOptima()
        {
            var programTyp = ContextApp.PROGRAM_TYP;
            // The client's company in Optima, its VAT register entered through 050's creator: three purchases and two
            // sales in March, a purchase in April.
            var context = FkLogin.NewContext();
            var firma = Unique("Klient ");
            Instalacja.Biezaca.DodajFirme(firma, "CDN_" + firma.Replace(" ", "_"));
            Instalacja.Biezaca.DodajOperatora(BiuroOptima.Operator, BiuroOptima.Haslo);
            var program = (PritenoClass)FkLogin.Login(ProgramFKTyp.ASTERIA_FK, context, BiuroOptima.Operator, BiuroOptima.Haslo, firma);
            var knt = BiuroOptima.Kontrahent(program, "HURTEX", "Hurtex Sp. z o.o.", BiuroOptima.NowyNip());
            var creator = program.GetRvatCreator();
            var wpisy = new[]
            {
                (TypRejestru.Zakup, new DateTime(2023, 3, 3)), (TypRejestru.Zakup, new DateTime(2023, 3, 10)), (TypRejestru.Zakup, new DateTime(2023, 3, 14)),
                (TypRejestru.Sprzedaz, new DateTime(2023, 3, 6)), (TypRejestru.Sprzedaz, new DateTime(2023, 3, 15)), (TypRejestru.Zakup, new DateTime(2023, 4, 2))
            };
            for (int i = 0; i < wpisy.Length; i++)
            {
                var (typ, dzien) = wpisy[i];
                var rvat = new RejestrVatItem
                {
                    Kontrahent = knt,
                    TypRejestru = typ,
                    Rejestr = typ == TypRejestru.Zakup ? "ZAKUP" : "SPRZEDAŻ",
                    NumerDokumentu = "F/" + (i + 1) + "/2023",
                    DataWystawienia = dzien,
                    DataOperacji = dzien,
                    DataZaplaty = dzien,
                    Termin = dzien.AddDays(14),
                    FormaPlatnosci = "przelew",
                    OkresVatRokMies = dzien.Year * 100 + dzien.Month,
                    RozliczacWDeklaracjiVat = true
                };
                rvat.Pozycje.Add(new PozycjaRejestruItem(program.NazwyStawekVat) { IDStawkaVat = program.StawkaVatBySymbol(StawkaVatSymbol.Stawka23).ID, Netto = 100m, VAT = 23m });
                Assert.True(creator.Create(rvat), creator.Error);
            }
            LoginFkCore.Logout(program);

            RunOnUiThread(() =>
            {
                using (var main = MainWindow(ProgramFKTyp.ASTERIA_FK))
                using (var user = new User())
                {
                    var s = main.Context.DbSession;
                    ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.RentownoscWgMiesCzyn, false, s);
                    Kontrahenci klient;
                    using (var tx = s.BeginTransaction())
                    {
                        klient = new Kontrahenci { Nazwa = "Klient Optimy", NIP = BiuroOptima.NowyNip(), PritenoLogin = firma, Aktywny = true };
                        s.Save(klient);
                        tx.Commit();
                    }

                    // The module logs the operator into Optima as it opens.
                    user.Answers[typeof(LoginPritenoDialog)] = d =>
                    {
                        Find<ComboBoxEdit>(d, "operatorEdit").Text = BiuroOptima.Operator;
                        Find<TextEdit>(d, "hasloEdit").Text = BiuroOptima.Haslo;
                        Ok(d);
                    };
                    user.Answers[typeof(RentownoscOptDialog)] = d =>
                    {
                        Find<CheckEdit>(d, "kosztyPracCheck").Checked = false;
                        Find<CheckEdit>(d, "danezRcpCheck").Checked = false;
                        Ok(d);
                    };
                    var view = Open(main, ModulesName.RENTOWNOSC_KLIENTA);
                    Find<DateEdit>(view, "dataOdEdit").DateTime = new DateTime(2023, 3, 1);
                    Find<DateEdit>(view, "dataDoEdit").DateTime = new DateTime(2023, 3, 31);
                    var rows = (GridView)Find<GridControl>(view, "raportGrid").MainView;
                    var handle = Enumerable.Range(0, rows.RowCount).Single(i => ((RentownoscItem)rows.GetRow(i)).Klient.PritenoLogin == firma);
                    rows.SelectRow(handle);
                    Click(view, Common.Stats.Langs.Stats.GenerujWykres);

                    Assert.Empty(user.Messages);
                    var r = (RentownoscItem)rows.GetRow(handle);
                    Assert.Equal(3, r.DokumentyFkZakup);
                    Assert.Equal(2, r.DokumentyFkSprzedaz);
                    Assert.Equal(5, r.DokumentyFk);
                    main.Close();
                }
            });
            ContextApp.PROGRAM_TYP = programTyp;
        }

        [Fact]
        public void SearchFindsThePurchasesFromTheContractorInTheClientsOptimaCompany()
        {
            using (var biuro = new BiuroOptima())
            {
                // The client's company bought from the searched contractor in May and from another one.
                var firma = Unique("Szukaj ");
                Instalacja.Biezaca.DodajFirme(firma, "CDN_" + firma.Replace(" ", "_"));
                var program = (PritenoClass)FkLogin.Login(ProgramFKTyp.ASTERIA_FK, biuro.Context, BiuroOptima.Operator, BiuroOptima.Haslo, firma);
                var nip = BiuroOptima.NowyNip();
                var szukany = BiuroOptima.Kontrahent(program, "HURTEX", "Hurtex Sp. z o.o.", nip);
                var inny = BiuroOptima.Kontrahent(program, "PAPIREX", "Papirex Sp. z o.o.", BiuroOptima.NowyNip());
                foreach (var (knt, numer) in new[] { (szukany, "FZ/5/2024"), (inny, "FZ/6/2024") })
                {
                    var rvat = new RejestrVatItem
                    {
                        Kontrahent = knt,
                        TypRejestru = TypRejestru.Zakup,
                        Rejestr = "ZAKUP",
                        NumerDokumentu = numer,
                        DataWystawienia = new DateTime(2024, 5, 10),
                        DataOperacji = new DateTime(2024, 5, 10),
                        OkresVatRokMies = 202405,
                        RozliczacWDeklaracjiVat = true
                    };
                    rvat.Pozycje.Add(new PozycjaRejestruItem(program.NazwyStawekVat) { IDStawkaVat = program.StawkaVatBySymbol(StawkaVatSymbol.Stawka23).ID, Netto = 100m, VAT = 23m });
                    var creator = program.GetRvatCreator();
                    Assert.True(creator.Create(rvat), creator.Error);
                }
                LoginFkCore.Logout(program);
                var s = biuro.Context.DbSession;
                using (var tx = s.BeginTransaction())
                {
                    s.Save(new Kontrahenci { Nazwa = "Klient " + firma, NIP = BiuroOptima.NowyNip(), PritenoLogin = firma, Aktywny = true });
                    tx.Commit();
                }

                var znalezione = new List<string>();
                UzytkownikOkna.RunOnUiThread(() =>
                {
                    using (var main = biuro.Start())
                    using (var user = new UzytkownikOkna())
                    {
                        user.LogujDoOptimy();
                        user.Answers[typeof(SearchInProgramFkPAramsDialog)] = d =>
                        {
                            UzytkownikOkna.Field<DateEdit>(d, "dataOdEdit").DateTime = new DateTime(2024, 5, 1);
                            UzytkownikOkna.Field<DateEdit>(d, "dataDoEdit").DateTime = new DateTime(2024, 5, 31);
                            UzytkownikOkna.Field<TextEdit>(d, "nipEdit").Text = nip;
                            Ok(d);
                        };
                        user.Answers[typeof(SearchResultDialog)] = d =>
                        {
                            var rows = (GridView)First<GridControl>(d).MainView;
                            for (int i = 0; i < rows.RowCount; i++)
                                znalezione.Add(rows.GetRowCellValue(i, "LoginFk") + " " + rows.GetRowCellValue(i, "NumerDokumentu"));
                            d.Close();
                        };
                        main.Show();
                        Application.DoEvents();
                        main.OpenModule(main.Modules.Single(m => m.Name == ModulesName.WYSZUKAJ_TRANSAKCJE));
                        Assert.Empty(user.Messages);
                        main.Close();
                    }
                });
                Assert.Equal(new[] { firma + " FZ/5/2024" }, znalezione);
            }
        }

        [Fact]
        public void PaymentRankingScoresTheClientsInvoicesByTheirPaymentInOptima()
        {
            using (var biuro = new BiuroOptima())
            {
                // The office invoiced its client twice in its own Optima company: paid in cash on the day of issue, two
                // weeks before the due date, and by transfer, not paid.
                var program = biuro.Zaloguj();
                var akronim = "KLIENT" + BiuroOptima.NowyNip().Substring(0, 6);
                var kontrahent = BiuroOptima.Kontrahent(program, akronim, "Piekarnia Kłos", BiuroOptima.NowyNip());
                biuro.Baza.Dodaj<CDNHlmn.TowarClass>("CDN.Towary", t => { t.Kod = "OBSLUGA_KSIEGOWA"; t.Nazwa = "Obsługa księgowa"; t.Stawka = 23m; });
                var creator = MainFakturyCreator.Init(program);
                var wystawiona = DateTime.Today.AddDays(-30);
                foreach (var forma in new[] { "gotówka", "przelew" })
                {
                    var faktura = new RejestrVatItem
                    {
                        Kontrahent = kontrahent,
                        DefDokumentu = new DefDokumentuFk { Symbol = "FA" },
                        DataOperacji = wystawiona,
                        Termin = wystawiona.AddDays(14),
                        FormaPlatnosci = forma
                    };
                    faktura.Pozycje.Add(new PozycjaRejestruItem { Netto = 450m, Ilosc = 1, NazwaTowaruUslugi = "OBSLUGA_KSIEGOWA" });
                    Assert.True(creator.Create(faktura), creator.Error);
                }
                LoginFkCore.Logout(program);
                var s = biuro.Context.DbSession;
                var nip = BiuroOptima.NowyNip();
                using (var tx = s.BeginTransaction())
                {
                    s.Save(new Kontrahenci { Nazwa = "Piekarnia Kłos", NIP = nip, PritenoLogin = Unique("Piekarnia "), BazaBiuraKod = akronim, Aktywny = true });
                    tx.Commit();
                }

                List<PayRankItem> ranking = null;
                UzytkownikOkna.RunOnUiThread(() =>
                {
                    using (var main = biuro.Start())
                    using (var user = new UzytkownikOkna())
                    {
                        user.LogujDoOptimy();
                        user.Answers[typeof(PayRankDialog)] = d =>
                        {
                            All(d).OfType<SimpleButton>().Single(b => b.Text == "Generuj").PerformClick();
                            ranking = (List<PayRankItem>)First<GridControl>(d).DataSource;
                            d.Close();
                        };
                        main.Show();
                        Application.DoEvents();
                        main.OpenModule(main.Modules.Single(m => m.Name == "Ranking płatności"));
                        Assert.Empty(user.Messages);
                        main.Close();
                    }
                });

                // 100 points, 15 for the cash invoice paid 14 days early, 50 off for the unpaid one.
                var klient = Assert.Single(ranking, r => r.KlientNip == nip);
                Assert.Equal(65, klient.Rank);
                var zaplacona = Assert.Single(klient.FvatItems, f => f.DataZaplaty.HasValue);
                Assert.Equal(wystawiona, zaplacona.DataZaplaty);
                Assert.Equal(15, zaplacona.RankPkt);
                Assert.Equal(-50, Assert.Single(klient.FvatItems, f => !f.DataZaplaty.HasValue).RankPkt);
            }
        }

        [Fact]
        public void PayrollComparisonCountsTheEmployeesOfTheCarersClientsInOptima()
        {
            using (var biuro = new BiuroOptima())
            {
                var (firma, opiekun) = KlientZListamiPlac(biuro);
                var porownanie = WygenerujZaMaj(biuro, ModulesName.POROWNANIE_PRACOWNIKOW_KADRY,
                    view => (List<PorownaniePracownikowKadryItem>)UzytkownikOkna.Field<BindingSource>(view, "porownaniePracownikowKadryItemBindingSource").DataSource);
                var item = Assert.Single(porownanie, p => p.Opiekun == opiekun);
                Assert.Equal((1, 2, 1, 1), (item.IloscFirm, item.IloscPracownikow, item.IloscUmow, item.Wlasciciele));
            }
        }

        [Fact]
        public void FullTimeAndMandateCountReadsTheClientsPayrollInOptima()
        {
            using (var biuro = new BiuroOptima())
            {
                var (firma, opiekun) = KlientZListamiPlac(biuro);
                // This module counts only once the user has logged in to the FK program.
                var wiersze = WygenerujZaMaj(biuro, ModulesName.ILOSC_ETATOW_UMOW_ZLECEN,
                    view => UzytkownikOkna.Field<BindingSource>(view, "iloscEtatowUmowZlecenItemBindingSource").List.Cast<IloscEtatowUmowZlecenItem>().ToList(),
                    Common.Stats.Langs.Stats.ZalogujDoProgramuERP);
                var w = Assert.Single(wiersze, i => i.LoginFk == firma);
                Assert.Equal((opiekun, 2, 1, 1), (w.Opiekun, w.IloscEtatow, w.IloscUmowZlecen, w.Wlasciciele));
            }
        }

        /// <summary>
        /// The module opened from the main window by a user logged in to Optima: its buttons przedOkresem clicked, its
        /// period set to May 2024 and generated with no message; wynik reads what it shows.
        /// </summary>
        private static T WygenerujZaMaj<T>(BiuroOptima biuro, string modul, Func<Form, T> wynik, params string[] przedOkresem)
        {
            T wiersze = default(T);
            UzytkownikOkna.RunOnUiThread(() =>
            {
                using (var main = biuro.Start())
                using (var user = new UzytkownikOkna())
                {
                    user.LogujDoOptimy();
                    main.Show();
                    Application.DoEvents();
                    var view = Open(main, modul);
                    foreach (var przycisk in przedOkresem)
                        Click(view, przycisk);
                    UzytkownikOkna.Field<BarEditItem>(view, "edit_okres").EditValue = new DateTime(2024, 5, 20);
                    Click(view, Common.Stats.Langs.Stats.GenerujWykres);
                    Assert.Empty(user.Messages);
                    wiersze = wynik(view);
                    main.Close();
                }
            });
            return wiersze;
        }

        /// <summary>
        /// A client whose Optima company has May's payroll lists: two employees paid on the full-time list (and one
        /// more on April's), one on the mandate list and one owner; its payroll carer is a new user.
        /// </summary>
        private static (string firma, string opiekun) KlientZListamiPlac(BiuroOptima biuro)
        {
            var firma = Unique("Kadry ");
            var baza = "CDN_" + firma.Replace(" ", "_");
            Instalacja.Biezaca.DodajFirme(firma, baza);
            using (var c = SerwerOptimy.Polacz(baza))
            {
                c.Open();
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = "insert into cdn.ListyPlac (LPL_LplId, LPL_Kategoria, LPL_DataOd, LPL_DataDo) values " +
                        "(1, 1, '2024-05-01', '2024-05-31'), (2, 2, '2024-05-01', '2024-05-31'), (3, 8, '2024-05-01', '2024-05-31'), (4, 1, '2024-04-01', '2024-04-30');" +
                        "insert into cdn.Wyplaty (WPL_WplId, WPL_LplId, WPL_PraId, WPL_Rok, WPL_Miesiac, WPL_Wartosc) values " +
                        "(1, 1, 10, 2024, 5, 3000), (2, 1, 11, 2024, 5, 4000), (3, 2, 12, 2024, 5, 500), (4, 3, 13, 2024, 5, 0), (5, 4, 14, 2024, 4, 3000)";
                    cmd.ExecuteNonQuery();
                }
            }
            var s = biuro.Context.DbSession;
            var opiekun = Unique("kadrowa_");
            using (var tx = s.BeginTransaction())
            {
                var user = new Users { Name = opiekun };
                s.Save(user);
                s.Save(new Kontrahenci { Nazwa = "Klient " + firma, NIP = BiuroOptima.NowyNip(), PritenoLogin = firma, Aktywny = true, OpiekunKadry = user, TypPodmiotu = TypPodmiotuDB.Firma });
                tx.Commit();
            }
            return (firma, opiekun);
        }

        private static string Jpk(DateTime okres, string zakupy)
        {
            int rok = okres.Year, miesiac = okres.Month;
            return $@"<?xml version=""1.0"" encoding=""UTF-8""?>
<JPK xmlns=""http://crd.gov.pl/wzor/2021/12/27/11148/"">
  <Naglowek>
    <KodFormularza kodSystemowy=""JPK_V7M (2)"" wersjaSchemy=""1-0E"">JPK_VAT</KodFormularza>
    <WariantFormularza>2</WariantFormularza>
    <DataWytworzeniaJPK>{okres.AddMonths(1):yyyy-MM}-10T10:00:00</DataWytworzeniaJPK>
    <NazwaSystemu>Test</NazwaSystemu>
    <CelZlozenia poz=""P_7"">1</CelZlozenia>
    <KodUrzedu>1471</KodUrzedu>
    <Rok>{rok}</Rok>
    <Miesiac>{miesiac}</Miesiac>
  </Naglowek>
  <Ewidencja>
    <SprzedazWiersz>
      <LpSprzedazy>1</LpSprzedazy>
      <NrKontrahenta>7740001454</NrKontrahenta>
      <NazwaKontrahenta>Odbiorca</NazwaKontrahenta>
      <DowodSprzedazy>S/{miesiac}/{rok}</DowodSprzedazy>
      <DataWystawienia>{rok}-{miesiac:00}-02</DataWystawienia>
      <GTU_12>1</GTU_12>
      <K_19>1000.00</K_19>
      <K_20>230.00</K_20>
    </SprzedazWiersz>
    {zakupy}
  </Ewidencja>
</JPK>";
        }

        private static string Zakup(string nr, string nip, DateTime okres, string netto)
        {
            return $@"<ZakupWiersz>
      <NrDostawcy>{nip}</NrDostawcy>
      <NazwaDostawcy>Dostawca {nip}</NazwaDostawcy>
      <DowodZakupu>{nr}</DowodZakupu>
      <DataZakupu>{okres:yyyy-MM}-03</DataZakupu>
      <K_42>{netto}</K_42>
      <K_43>23.00</K_43>
    </ZakupWiersz>";
        }

        [Fact]
        public void JpkAnalyserFindsAnInvoiceNumberFiledAgain()
        {
            var programTyp = ContextApp.PROGRAM_TYP;
            var dir = Path.Combine(Path.GetTempPath(), Unique("stats_jpk_"));
            try
            {
                RunOnUiThread(() =>
                {
                    using (var main = MainWindow())
                    {
                        var s = main.Context.DbSession;
                        var login = Unique("jpk_");

                        // The client's folder holds the filing of the module's period (the previous month) and the one
                        // before it, both with an invoice of the same number from the same supplier, and from another
                        // supplier invoices whose numbers differ only by an 8 read as B.
                        var kat = FolderJpkKlienta(s, dir, "Klient JPK", login);
                        var okres = DateTime.Today.AddMonths(-1);
                        var wczesniej = okres.AddMonths(-1);
                        var plik = Path.Combine(kat, "biezacy.xml");
                        File.WriteAllText(Path.Combine(kat, "poprzedni.xml"), Jpk(wczesniej, Zakup("FV/17/2023", "5260250274", wczesniej, "100.00") + Zakup("A-1", "9542751368", wczesniej, "55.00") + Zakup("FZ/8/2023", "7010012345", wczesniej, "10.00")));
                        File.WriteAllText(plik, Jpk(okres, Zakup("fv/17/2023", "5260250274", okres, "100.00") + Zakup("B-2", "9542751368", okres, "70.00") + Zakup("FZ/B/2023", "7010012345", okres, "20.00")));

                        var view = Open(main, ModulesName.JPK_ANALIZATOR);
                        using (var user = new User())
                        {
                            user.Answers[typeof(ChooseClientDirDialog)] = d => WybierzKlienta(d, login);
                            user.Answers[typeof(DuplikatyParamsDialog)] = Ok;
                            Click(view, "Wybierz klienta");
                            Assert.Equal(4, ((GridView)Find<GridControl>(view, "jpkGrid").MainView).RowCount);
                            Click(view, "Analiza duplikatów");
                            Assert.Empty(user.Messages);
                        }

                        var tab = Find<XtraTabControl>(view, "mainTabs").TabPages.Cast<XtraTabPage>().Single(t => t.Text == AnalizeType.DUPLICATE.DescriptionAttr());
                        var wyniki = (List<JpkAnalizeResult>)First<GridControl>(First<AnalizResultControl>(tab)).DataSource;
                        Assert.Equal(2, wyniki.Count);
                        var wynik = wyniki[0];
                        Assert.Equal("FV/17/2023", wynik.NrFaktury);
                        Assert.Equal("5260250274", wynik.KlientNip);
                        Assert.StartsWith($"Dokument o tym samym numerze w JPK za {wczesniej.Month}-{wczesniej.Year}", wynik.Message);
                        Assert.Equal("FZ/8/2023", wyniki[1].NrFaktury);
                        Assert.StartsWith($"Dokument o podobnym numerze FZ/8/2023  w JPK za {wczesniej.Month}-{wczesniej.Year}", wyniki[1].Message);

                        // The findings are saved against the analysed file, which the module recorded on loading it.
                        s.Clear();
                        var zapisane = new AnalizeModuleController(s).GetAnalizeResults(s.Query<JpkFile>().Single(f => f.FilePath == plik));
                        Assert.Equal(new[] { "FV/17/2023", "FZ/8/2023" }, zapisane[AnalizeType.DUPLICATE].Select(w => w.NrFaktury).OrderBy(n => n));
                        main.Close();
                    }
                });
            }
            finally
            {
                ContextApp.PROGRAM_TYP = programTyp;
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// An active client of the office and its folder of JPK files under dir, where the analyser's settings point.
        /// </summary>
        private static string FolderJpkKlienta(NHibernate.ISession s, string dir, string nazwa, string login)
        {
            using (var tx = s.BeginTransaction())
            {
                s.Save(new Kontrahenci { Nazwa = nazwa, NIP = "1132853869", PritenoLogin = login, Aktywny = true });
                tx.Commit();
            }
            ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.JpkFolder, dir, s);
            ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.JpkAnalizerFolder, dir, s);
            var kat = Path.Combine(dir, Common.Analizer.Tools.ClearPath(login));
            Directory.CreateDirectory(kat);
            return kat;
        }

        /// <summary>The analyser's client choice: the client of that login, confirmed.</summary>
        private static void WybierzKlienta(Form d, string login)
        {
            var klienci = (GridView)First<GridControl>(d).MainView;
            klienci.FocusedRowHandle = Enumerable.Range(0, klienci.RowCount).Single(i => (string)klienci.GetRowCellValue(i, "LoginFk") == login);
            Ok(d);
        }

        private static string Sprzedaz(string nr, string kraj, string nip, DateTime okres)
        {
            return $@"<SprzedazWiersz>
      <KodKrajuNadaniaTIN>{kraj}</KodKrajuNadaniaTIN>
      <NrKontrahenta>{nip}</NrKontrahenta>
      <NazwaKontrahenta>Odbiorca {nip}</NazwaKontrahenta>
      <DowodSprzedazy>{nr}</DowodSprzedazy>
      <DataWystawienia>{okres:yyyy-MM}-05</DataWystawienia>
      <K_19>100.00</K_19>
      <K_20>23.00</K_20>
    </SprzedazWiersz>";
        }

        [Fact]
        public void JpkAnalyserListsBadNipInactiveTaxpayerAndInvalidEuVatNumber()
        {
            var programTyp = ContextApp.PROGRAM_TYP;
            var wlUrl = RejestrWLApi.Url;
            var viesUrl = ViesApi.Adres;
            var ukUrl = UkVatCheckerApi.Adres;
            var dir = Path.Combine(Path.GetTempPath(), Unique("stats_nip_"));
            try
            {
                // The stand-ins where the program's configuration points the clients; VIES's answers the UK check too.
                using (var rejestr = new RejestrWLHost(Path.Combine(dir, "wl"), StartTests.Ustawienie("RejestrWLUrl") + "/"))
                using (var vies = new ViesHost(Path.Combine(dir, "vies"), StartTests.Ustawienie("VIES_URL")))
                {
                    rejestr.DodajPodmiot("7740001454", "Odbiorca", "Czynny");
                    rejestr.DodajPodmiot("5260250274", "Odbiorca Dwa", "Czynny");
                    rejestr.DodajPodmiot("1234563218", "Wykreślony", "Niezarejestrowany");
                    vies.DodajNumer("DE", "811907980", "Kunde GmbH", "Hauptstraße 1\n10115 Berlin");
                    vies.DodajNumer("GB", "123456789", "Customer Ltd", "1 High Street, London");
                    RejestrWLApi.Url = rejestr.Adres;
                    ViesApi.Adres = vies.Prefix;
                    UkVatCheckerApi.Adres = StartTests.Ustawienie("UKVAT_URL");
                    RunOnUiThread(() =>
                    {
                        using (var main = MainWindow())
                        {
                            var login = Unique("nip_");
                            var kat = FolderJpkKlienta(main.Context.DbSession, dir, "Klient NIP", login);
                            var okres = DateTime.Today.AddMonths(-1);
                            File.WriteAllText(Path.Combine(kat, "jpk.xml"), Jpk(okres,
                                Sprzedaz("S-1", "", "5260250274", okres) + Sprzedaz("S-2", "", "7740001455", okres) + Sprzedaz("S-3", "PL", "1234563218", okres)
                                + Sprzedaz("S-4", "DE", "811907980", okres) + Sprzedaz("S-5", "FR", "12345678901", okres)
                                + Sprzedaz("S-6", "GB", "GB123456789", okres) + Sprzedaz("S-7", "GB", "GB987654321", okres)));

                            var view = Open(main, ModulesName.JPK_ANALIZATOR);
                            using (var user = new User())
                            {
                                user.Answers[typeof(ChooseClientDirDialog)] = d => WybierzKlienta(d, login);
                                Click(view, "Wybierz klienta");
                                Assert.Equal(8, ((GridView)Find<GridControl>(view, "jpkGrid").MainView).RowCount);
                                Click(view, "Analiza statusu NIP");
                                Click(view, "Analiza statusu VAT");
                                Assert.Empty(user.Messages);
                            }

                            List<JpkAnalizeResult> Wyniki(AnalizeType typ)
                            {
                                var tab = Find<XtraTabControl>(view, "mainTabs").TabPages.Cast<XtraTabPage>().Single(t => t.Text == typ.DescriptionAttr());
                                return ((List<JpkAnalizeResult>)First<GridControl>(First<AnalizResultControl>(tab)).DataSource).OrderBy(w => w.NrFaktury).ToList();
                            }
                            var nip = Wyniki(AnalizeType.NIP_ACTIVE);
                            Assert.Equal(new[] { "S-2", "S-5", "S-7" }, nip.Select(w => w.NrFaktury));
                            Assert.Equal("NIP 7740001455 jest niepoprawny.", nip[0].Message);
                            Assert.Equal("Nieważny numer VAT dla transakcji transgranicznych w obrębie UE.", nip[1].Message);
                            Assert.Equal("Brak NIP GB987654321 w rejestrze firm Wielkiej Brytanii.", nip[2].Message);
                            var vat = Wyniki(AnalizeType.VAT_ACTIVE);
                            // VIES holds no GB numbers: the VAT analysis lists both GB sales as not in VIES.
                            Assert.Equal(new[] { "S-2", "S-3", "S-5", "S-6", "S-7" }, vat.Select(w => w.NrFaktury));
                            Assert.EndsWith("nie znajduje się w rejestrze VIES", vat[0].Message);
                            Assert.EndsWith("nie jest jest czynnym podatnikiem VAT", vat[1].Message);
                            Assert.EndsWith("nie znajduje się w rejestrze VIES", vat[2].Message);
                            main.Close();
                        }
                    });
                }
            }
            finally
            {
                ContextApp.PROGRAM_TYP = programTyp;
                RejestrWLApi.Url = wlUrl;
                ViesApi.Adres = viesUrl;
                UkVatCheckerApi.Adres = ukUrl;
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
            }
        }
    }
}
