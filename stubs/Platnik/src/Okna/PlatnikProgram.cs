// Stand-in for the ZUS Płatnik program: the login window and the main window (the payer chosen by its shortcut, the
// views of the payer's documents (F3) and sets (F6), their verification (Ctrl+W), the menu opening the import and
// sending wizards). Run by P2.exe as a process of its own, or on a Windows Forms thread of the calling process
// (Uruchom). Users, payers and data come from Platnik.DB.
using Platnik.DB;
using Platnik.DB.Entities;
using Platnik.Dokumenty;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Platnik.Okna
{
    public static class PlatnikProgram
    {
        private static OknoLogowania logowanie;

        /// <summary>
        /// Program Płatnik w tym wątku: okno logowania, po nim główne; wraca po zamknięciu głównego okna.
        /// </summary>
        public static void Wykonaj()
        {
            // Płatnik opens its database before its login window shows.
            PlatnikDb.OpenSession().Dispose();
            Application.Run(new OknoLogowania(new OknoGlowne()));
        }

        /// <summary>
        /// Otwiera okno logowania w osobnym wątku tego procesu i wraca, gdy jest widoczne.
        /// </summary>
        public static void Uruchom()
        {
            var gotowe = new ManualResetEvent(false);
            var watek = new Thread(() =>
            {
                logowanie = new OknoLogowania(new OknoGlowne());
                logowanie.Shown += (s, e) => gotowe.Set();
                Application.Run(logowanie);
            });
            watek.SetApartmentState(ApartmentState.STA);
            watek.IsBackground = true;
            watek.Start();
            gotowe.WaitOne();
        }

        public static void Zakoncz()
        {
            logowanie?.Invoke(new Action(Application.ExitThread));
        }
    }

    public class OknoLogowania : Okno
    {
        private readonly Pole identyfikator = new Pole("TEdit", 10, 10);
        private readonly Pole haslo = new Pole("TEdit", 10, 40);

        public OknoLogowania(OknoGlowne glowne) : base("TfLogowanie", "Logowanie")
        {
            haslo.UseSystemPasswordChar = true;
            var ok = new Przycisk("TButton", "OK", 10, 75);
            ok.Click += (s, e) =>
            {
                using (var session = PlatnikDb.OpenSession())
                {
                    if (!session.Query<Uzytkownik>().Any(u => u.Login == identyfikator.Text && u.Haslo == haslo.Text))
                    {
                        PokazPozniej("Niepoprawny identyfikator lub hasło.");
                        return;
                    }
                }
                Hide();
                glowne.Show();
            };
            Controls.AddRange(new Control[] { identyfikator, haslo, ok });
        }
    }

    public class OknoGlowne : Okno
    {
        private readonly Pole platnik = new Pole("TEdit", 10, 35);
        private readonly MenuStrip menu = new MenuStrip();
        private readonly Etykieta nazwaWidoku = new Etykieta { Left = 10, Top = 105, Width = 600, Height = 20 };
        private readonly ListView widok = new ListView
        {
            Left = 10, Top = 125, Width = 740, Height = 345, View = View.Details, FullRowSelect = true, MultiSelect = true, HideSelection = false
        };
        private KartotekaPlatnika biezacy;
        private bool widokZestawow;
        private bool kreatorOtwarty;

        // stan klawiatury: klawisze Ctrl i Alt, Alt naciśnięty sam, pasek menu lub rozwinięte menu czekające na literę
        private bool ctrl;
        private bool alt;
        private bool samAlt;
        private bool pasekMenu;
        private ToolStripItemCollection rozwiniete;

        public OknoGlowne() : base("TfMain", "Płatnik")
        {
            ClientSize = new Size(760, 480);
            var narzedzia = new ToolStripMenuItem("&Narzędzia");
            narzedzia.DropDownItems.Add(new ToolStripMenuItem("&Import dokumentów...", null, (s, e) => ImportujDokumenty()));
            narzedzia.DropDownItems.Add(new ToolStripMenuItem("&Kreator grupowego wysyłania zestawów do ZUS...", null, (s, e) => WyslijZestawy()));
            var widokMenu = new ToolStripMenuItem("&Widok");
            widokMenu.DropDownItems.Add(new ToolStripMenuItem("&Dokumenty płatnika", null, (s, e) => Pokaz(false)) { ShortcutKeyDisplayString = "F3" });
            widokMenu.DropDownItems.Add(new ToolStripMenuItem("&Zestawy płatnika", null, (s, e) => Pokaz(true)) { ShortcutKeyDisplayString = "F6" });
            widokMenu.DropDownItems.Add(new ToolStripMenuItem("Zaznacz &wszystkie", null, (s, e) => ZaznaczWszystkie()) { ShortcutKeyDisplayString = "Ctrl+A" });
            widokMenu.DropDownItems.Add(new ToolStripMenuItem("Wery&fikuj zaznaczone", null, (s, e) => Weryfikuj()) { ShortcutKeyDisplayString = "Ctrl+W" });
            menu.Items.AddRange(new ToolStripItem[] { narzedzia, widokMenu });
            MainMenuStrip = menu;

            var przejdz = new Przycisk("TButton", "&Przejdź", 220, 35);
            przejdz.Click += (s, e) => Przejdz();
            var pobierz = new Przycisk("TButton", "Pobierz dane z &ZUS", 10, 70);
            pobierz.Click += (s, e) => PobierzDaneZus();
            Controls.AddRange(new Control[] { platnik, przejdz, pobierz, nazwaWidoku, widok, menu });
            FormClosed += (s, e) => Application.ExitThread();
        }

        private void Przejdz()
        {
            using (var session = PlatnikDb.OpenSession())
                biezacy = session.Query<KartotekaPlatnika>().FirstOrDefault(p => p.NAZWASKR == platnik.Text);
            if (biezacy == null)
            {
                Text = "Płatnik";
                Odswiez();
                PokazPozniej($"Brak płatnika {platnik.Text} w kartotece.");
                return;
            }
            Text = "Płatnik - " + biezacy.NAZWASKR;
            Odswiez();
        }

        /// <summary>
        /// Zastępnik nie łączy się z ZUS: zapisuje w kartotece płatnika czas pobrania danych.
        /// </summary>
        private void PobierzDaneZus()
        {
            if (biezacy == null)
                return;
            if (Komunikat.Pokaz(this, "Płatnik", $"Czy pobrać dane płatnika {biezacy.NAZWASKR} z ZUS?", "&Tak", "&Nie") != "&Tak")
                return;
            using (var session = PlatnikDb.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                var p = session.Get<KartotekaPlatnika>(biezacy.ID);
                p.DataAktualizacji = DateTime.Now;
                transaction.Commit();
            }
            Komunikat.Pokaz(this, "Płatnik", "Pobrano dane płatnika z ZUS.", "OK");
        }

        #region widoki
        private void Pokaz(bool zestawy)
        {
            widokZestawow = zestawy;
            Odswiez();
        }

        /// <summary>
        /// Dokumenty albo zestawy bieżącego płatnika; wiersz niesie ID zestawu (dokumentu: jego zestawu).
        /// </summary>
        private void Odswiez()
        {
            widok.BeginUpdate();
            widok.Items.Clear();
            widok.Columns.Clear();
            nazwaWidoku.Text = biezacy == null ? string.Empty : (widokZestawow ? "Zestawy płatnika " : "Dokumenty płatnika ") + biezacy.NAZWASKR;
            if (biezacy != null)
            {
                using (var session = PlatnikDb.OpenSession())
                {
                    if (widokZestawow)
                    {
                        foreach (var kolumna in new[] { "Nazwa", "Numer", "Utworzony", "Zweryfikowany", "Wysłany" })
                            widok.Columns.Add(kolumna, 140);
                        foreach (var z in session.Query<Zestaw>().Where(x => x.Platnik.ID == biezacy.ID).OrderBy(x => x.Numer).ToList())
                        {
                            widok.Items.Add(new ListViewItem(new[]
                            {
                                z.Nazwa, z.Numer.ToString(), $"{z.DataUtwZest:yyyy-MM-dd HH:mm}", z.Zweryfikowany ? "tak" : "nie", $"{z.DataWys:yyyy-MM-dd HH:mm}"
                            }) { Tag = z.Id });
                        }
                    }
                    else
                    {
                        foreach (var kolumna in new[] { "Dokument", "Identyfikator", "Okres", "NIP", "Zestaw" })
                            widok.Columns.Add(kolumna, 140);
                        foreach (var d in session.Query<Dra>().Where(x => x.Platnik.ID == biezacy.ID).OrderBy(x => x.Id).ToList())
                        {
                            widok.Items.Add(new ListViewItem(new[] { "ZUS DRA", d.I21Iddekls, d.I22Okresdekl, d.Nip, d.Zestaw?.Nazwa ?? string.Empty })
                            {
                                Tag = d.Zestaw?.Id
                            });
                        }
                    }
                }
            }
            widok.EndUpdate();
        }

        private void ZaznaczWszystkie()
        {
            foreach (ListViewItem item in widok.Items)
                item.Selected = true;
        }

        /// <summary>
        /// Weryfikuje zestawy zaznaczonych wierszy; w tym czasie widać okno postępu weryfikacji.
        /// </summary>
        private void Weryfikuj()
        {
            var zestawy = widok.SelectedItems.Cast<ListViewItem>().Select(x => x.Tag).OfType<int>().Distinct().ToList();
            if (zestawy.Count == 0)
                return;
            var postep = new Okno("TfGlobalProgress", "Weryfikacja dokumentu ubezpieczeniowego") { ClientSize = new Size(400, 60), Owner = this };
            postep.Controls.Add(new Etykieta { Text = $"Weryfikacja zestawów: {zestawy.Count}", Left = 10, Top = 20, Width = 380 });
            postep.Show();
            Task.Run(() => Weryfikacja.Weryfikuj(zestawy)).ContinueWith(t => BeginInvoke(new Action(() =>
            {
                postep.Close();
                Odswiez();
                if (t.Exception != null)
                    Komunikat.Pokaz(this, "Płatnik", "Wystąpił błąd weryfikacji: " + t.Exception.GetBaseException().Message, "OK");
            })));
        }
        #endregion

        #region kreatory
        private void ImportujDokumenty()
        {
            if (biezacy == null)
            {
                Komunikat.Pokaz(this, "Płatnik", "Wybierz płatnika, dla którego importowane są dokumenty.", "OK");
                return;
            }
            kreatorOtwarty = true;
            using (var kreator = new KreatorImportu(biezacy))
                kreator.ShowDialog(this);
            kreatorOtwarty = false;
            Odswiez();
        }

        private void WyslijZestawy()
        {
            kreatorOtwarty = true;
            using (var kreator = new KreatorWysylki())
                kreator.ShowDialog(this);
            kreatorOtwarty = false;
            Odswiez();
        }
        #endregion

        #region klawiatura
        /// <summary>
        /// Klawisze, które dostaje okno na pierwszym planie: Alt i litera (albo Alt, potem litera) rozwija menu, kolejna
        /// litera wybiera jego pozycję; F3, F6, Ctrl+A i Ctrl+W jak w menu Widok.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            return true;
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case Komunikaty.WM_KEYDOWN:
                case Komunikaty.WM_SYSKEYDOWN:
                    Klawisz((Keys)(m.WParam.ToInt32() & 0xFFFF), true);
                    return;
                case Komunikaty.WM_KEYUP:
                case Komunikaty.WM_SYSKEYUP:
                    Klawisz((Keys)(m.WParam.ToInt32() & 0xFFFF), false);
                    return;
            }
            base.WndProc(ref m);
        }

        private void Klawisz(Keys klawisz, bool wcisniety)
        {
            switch (klawisz)
            {
                case Keys.ControlKey:
                case Keys.LControlKey:
                case Keys.RControlKey:
                    ctrl = wcisniety;
                    return;
                case Keys.ShiftKey:
                case Keys.LShiftKey:
                case Keys.RShiftKey:
                    return;
                case Keys.Menu:
                case Keys.LMenu:
                case Keys.RMenu:
                    if (wcisniety)
                    {
                        samAlt = !alt;
                        alt = true;
                    }
                    else
                    {
                        alt = false;
                        if (samAlt)
                        {
                            pasekMenu = !pasekMenu && rozwiniete == null;
                            rozwiniete = null;
                        }
                        samAlt = false;
                    }
                    return;
            }
            if (!wcisniety)
                return;
            samAlt = false;
            if (kreatorOtwarty)
                return;
            if (ctrl)
            {
                if (klawisz == Keys.A)
                    ZaznaczWszystkie();
                else if (klawisz == Keys.W)
                    Weryfikuj();
                return;
            }
            ToolStripMenuItem pozycja;
            if (alt || pasekMenu)
                pozycja = Pozycja(menu.Items, klawisz);
            else if (rozwiniete != null)
                pozycja = Pozycja(rozwiniete, klawisz);
            else
            {
                if (klawisz == Keys.F3)
                    Pokaz(false);
                else if (klawisz == Keys.F6)
                    Pokaz(true);
                return;
            }
            pasekMenu = false;
            rozwiniete = null;
            if (pozycja == null)
                return;
            if (pozycja.HasDropDownItems)
                rozwiniete = pozycja.DropDownItems;
            else
                BeginInvoke(new Action(pozycja.PerformClick));
        }

        /// <summary>
        /// Pozycja menu, której podkreślona litera (po &amp;) to klawisz.
        /// </summary>
        private static ToolStripMenuItem Pozycja(ToolStripItemCollection pozycje, Keys klawisz)
        {
            return pozycje.OfType<ToolStripMenuItem>().FirstOrDefault(p =>
            {
                int i = p.Text.IndexOf('&');
                return i >= 0 && i + 1 < p.Text.Length && char.ToUpperInvariant(p.Text[i + 1]) == (char)klawisz;
            });
        }
        #endregion
    }
}
