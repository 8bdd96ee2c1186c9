// Stand-in for ZUS Płatnik's import wizard (6 steps): step 3 chooses the KEDU file in a Windows Open dialog, step 5
// analyses it and saves its declarations as documents of the payer open in the main window (ImportKedu), step 6
// tells how many; an error of the analysis is shown in a message box and the wizard offers to start again.
using Platnik.DB.Entities;
using Platnik.Dokumenty;
using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Platnik.Okna
{
    public class KreatorImportu : Okno
    {
        public const string Analiza = "Trwa analiza dokumentów...";
        private const string Tytul = "Kreator importu dokumentów - krok {0} / 6";

        private readonly KartotekaPlatnika platnik;
        private readonly Etykieta opis = new Etykieta("TStaticText") { Left = 10, Top = 10, Width = 520, Height = 60 };
        private readonly Pole plik = new Pole("TEdit", 10, 80, 360);
        private readonly Przycisk przegladaj = new Przycisk("TCorelButton", "P&rzeglądaj...", 380, 80);
        private readonly Przycisk dalej = new Przycisk("TCorelButton", "&Dalej >", 230, 160, 140);
        private readonly Przycisk zamknij = new Przycisk("TCorelButton", "&Zamknij", 390, 160, 140);
        private readonly Przycisk zakoncz = new Przycisk("TCorelButton", "&Zakończ", 230, 160, 140);
        private int krok;

        public KreatorImportu(KartotekaPlatnika platnik) : base("TfKreatorKeduA", string.Empty)
        {
            this.platnik = platnik;
            ClientSize = new Size(540, 200);
            dalej.Click += (s, e) => Dalej();
            zamknij.Click += (s, e) => Close();
            zakoncz.Click += (s, e) => Close();
            przegladaj.Click += (s, e) => WybierzPlik();
            Controls.AddRange(new Control[] { opis, plik, przegladaj, dalej, zamknij, zakoncz });
            Krok(1);
        }

        private void Krok(int numer)
        {
            krok = numer;
            Text = string.Format(Tytul, numer);
            plik.Visible = przegladaj.Visible = numer == 3;
            dalej.Visible = numer < 6;
            dalej.Enabled = numer < 5;
            zakoncz.Visible = numer == 6;
            zamknij.Visible = numer < 6;
            switch (numer)
            {
                case 1:
                    opis.Text = $"Kreator zaimportuje dokumenty z pliku do kartoteki płatnika {platnik.NAZWASKR}.";
                    break;
                case 2:
                    opis.Text = "Import dokumentów ubezpieczeniowych z pliku KEDU (xml).";
                    break;
                case 3:
                    opis.Text = "Wskaż plik z dokumentami do importu.";
                    break;
                case 4:
                    opis.Text = $"Plik: {plik.Text}\nDalej rozpoczyna analizę dokumentów.";
                    break;
            }
        }

        private void Dalej()
        {
            if (krok == 3 && !File.Exists(plik.Text))
            {
                PokazPozniej("Wskaż istniejący plik do importu.");
                return;
            }
            if (krok < 4)
            {
                Krok(krok + 1);
                return;
            }
            Krok(5);
            Analizuj();
        }

        private void WybierzPlik()
        {
            using (var otwieranie = new OknoOtwierania())
            {
                if (otwieranie.ShowDialog(this) == DialogResult.OK)
                    plik.Text = otwieranie.Plik;
            }
        }

        /// <summary>
        /// Analiza i zapis dokumentów w tle; krok analizy jest widoczny co najmniej 3 s, potem kreator sam przechodzi
        /// do kroku 6.
        /// </summary>
        private void Analizuj()
        {
            opis.Text = Analiza;
            var import = Task.Run(() => ImportKedu.Importuj(plik.Text, platnik.ID));
            Task.WhenAll(import, Task.Delay(3000)).ContinueWith(t => BeginInvoke(new Action(() =>
            {
                if (import.Exception == null)
                {
                    Krok(6);
                    opis.Text = $"Zaimportowano dokumentów: {import.Result} (ZUS DRA) do kartoteki płatnika {platnik.NAZWASKR}.";
                    return;
                }
                opis.Text = "Analiza dokumentów nie powiodła się.";
                Komunikat.Pokaz(this, "Płatnik", "Wystąpił błąd podczas analizy dokumentów: " + import.Exception.GetBaseException().Message, "OK");
                if (Komunikat.Pokaz(this, "Płatnik", "Czy uruchomić ponownie kreatora?", "&Tak", "&Nie") == "&Tak")
                    Krok(1);
            })));
        }
    }

    /// <summary>
    /// Okno Windows „Otwieranie”: nazwa pliku w polu (ComboBoxEx32) i przycisk Otwórz.
    /// </summary>
    public class OknoOtwierania : Okno
    {
        private readonly Pole nazwa = new Pole("ComboBoxEx32", 100, 20, 300);

        public OknoOtwierania() : base("#32770", "Otwieranie")
        {
            ClientSize = new Size(420, 100);
            var otworz = new Przycisk("Button", "&Otwórz", 100, 60, 140);
            otworz.Click += (s, e) =>
            {
                if (!File.Exists(nazwa.Text))
                {
                    PokazPozniej($"{nazwa.Text}\nNie można odnaleźć pliku.");
                    return;
                }
                DialogResult = DialogResult.OK;
            };
            var anuluj = new Przycisk("Button", "Anuluj", 260, 60, 140);
            anuluj.Click += (s, e) => DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { new Etykieta { Text = "Nazwa pliku:", Left = 10, Top = 23, Width = 90 }, nazwa, otworz, anuluj });
        }

        public string Plik => nazwa.Text;
    }
}
