// Stand-in for the ZUS Płatnik program: the login window and the main window, on their own Windows Forms thread in
// the program's process, where the window automation finds them. Users, payers and data come from Platnik.DB.
using Platnik.DB;
using Platnik.DB.Entities;
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Platnik.Okna
{
    public static class PlatnikProgram
    {
        private static OknoLogowania logowanie;

        /// <summary>
        /// Otwiera okno logowania i wraca, gdy jest widoczne.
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
                        Komunikat.Pokaz(this, "Płatnik", "Niepoprawny identyfikator lub hasło.", "OK");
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
        private readonly Pole platnik = new Pole("TEdit", 10, 10);
        private KartotekaPlatnika biezacy;

        public OknoGlowne() : base("TfMain", "Płatnik")
        {
            var przejdz = new Przycisk("TButton", "&Przejdź", 220, 10);
            przejdz.Click += (s, e) => Przejdz();
            var pobierz = new Przycisk("TButton", "Pobierz dane z &ZUS", 10, 45);
            pobierz.Click += (s, e) => PobierzDaneZus();
            Controls.AddRange(new Control[] { platnik, przejdz, pobierz });
            FormClosed += (s, e) => Application.ExitThread();
        }

        private void Przejdz()
        {
            using (var session = PlatnikDb.OpenSession())
                biezacy = session.Query<KartotekaPlatnika>().FirstOrDefault(p => p.NAZWASKR == platnik.Text);
            if (biezacy == null)
            {
                Text = "Płatnik";
                Komunikat.Pokaz(this, "Płatnik", $"Brak płatnika {platnik.Text} w kartotece.", "OK");
                return;
            }
            Text = "Płatnik - " + biezacy.NAZWASKR;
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
    }
}
