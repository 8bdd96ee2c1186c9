// Stand-in for ZUS Płatnik's wizard of group sending of sets to ZUS (10 steps): step 2 chooses the sets in the list of
// sets not yet sent (its filter by set name and payer symbol), step 4 tells of sets not verified, step 5 lets only
// verified sets on, step 6 takes the PIN for the signature, step 9 sends (Wysylka), step 10 shows the sending report
// (RAPORT.TXT). The stand-in has no additional signature forms, so step 7 is passed over.
using NHibernate;
using Platnik.DB;
using Platnik.DB.Entities;
using Platnik.Dokumenty;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Platnik.Okna
{
    public class KreatorWysylki : Okno
    {
        public const string Zgoda = "Zgadzam się na wykorzystanie wprowadzonego PIN-u do złożenia podpisu na 0 zestawach wskazanych do wysyłki.";
        private const string Tytul = "Kreator grupowego wysyłania zestawów do ZUS - krok {0} / 10";

        private readonly Obszar tresc = new Obszar("TPanel") { Left = 10, Top = 10, Width = 620, Height = 300 };
        private readonly Przycisk dalej = new Przycisk("TCorelButton", "&Dalej >", 330, 320, 140);
        private readonly Przycisk zakoncz = new Przycisk("TCorelButton", "&Zakończ", 330, 320, 140);
        private readonly Przycisk zamknij = new Przycisk("TCorelButton", "&Zamknij", 490, 320, 140);
        private List<Zestaw> wybrane = new List<Zestaw>();
        private Wybor zgoda;
        private Pole pin;
        private int krok;
        private bool zakonczony;

        public KreatorWysylki() : base("TfKreatorWysylki", string.Empty)
        {
            ClientSize = new Size(640, 360);
            dalej.Click += (s, e) => Dalej();
            zakoncz.Click += (s, e) =>
            {
                zakonczony = true;
                Close();
            };
            zamknij.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { tresc, dalej, zakoncz, zamknij });
            FormClosing += (s, e) =>
            {
                if (!zakonczony && Komunikat.Pokaz(this, "Płatnik", "Czy przerwać wysyłanie zestawów do ZUS?", "&Tak", "&Nie") != "&Tak")
                    e.Cancel = true;
            };
            Krok(1);
        }

        private Etykieta Opis(string tekst)
        {
            var opis = new Etykieta { Text = tekst, Left = 0, Top = 0, Width = tresc.Width, Height = 40 };
            tresc.Controls.Add(opis);
            return opis;
        }

        private void ListaWybranych(int gora)
        {
            var lista = new ListView { Left = 0, Top = gora, Width = tresc.Width, Height = tresc.Height - gora, View = View.Details, FullRowSelect = true };
            foreach (var kolumna in new[] { "Płatnik", "Zestaw", "Numer", "Zweryfikowany" })
                lista.Columns.Add(kolumna, 150);
            foreach (var z in wybrane)
                lista.Items.Add(new ListViewItem(new[] { z.Platnik.NAZWASKR, z.Nazwa, z.Numer.ToString(), z.Zweryfikowany ? "tak" : "nie" }));
            tresc.Controls.Add(lista);
        }

        private void Krok(int numer)
        {
            krok = numer;
            Text = string.Format(Tytul, numer);
            foreach (var c in tresc.Controls.Cast<Control>().ToList())
                c.Dispose();
            dalej.Visible = numer < 10;
            dalej.Enabled = true;
            zakoncz.Visible = numer == 10;
            zamknij.Visible = numer < 10;
            switch (numer)
            {
                case 1:
                    Opis("Kreator podpisze i wyśle do ZUS wybrane zestawy dokumentów wielu płatników.");
                    break;
                case 2:
                    Opis("Wybierz zestawy do wysłania.");
                    var wybierz = new Przycisk("TButton", "W&ybierz zestawy...", 0, 45, 180);
                    wybierz.Click += (s, e) => WybierzZestawy();
                    tresc.Controls.Add(wybierz);
                    ListaWybranych(80);
                    dalej.Enabled = wybrane.Count > 0;
                    break;
                case 3:
                    Opis($"Zestawy wskazane do wysyłki: {wybrane.Count}.");
                    ListaWybranych(45);
                    break;
                case 4:
                    Opis("Sprawdzanie stanu weryfikacji zestawów...");
                    dalej.Enabled = false;
                    BeginInvoke(new Action(SprawdzWeryfikacje));
                    break;
                case 5:
                    Opis("Wysłane zostaną zestawy zweryfikowane bez błędów.");
                    ListaWybranych(45);
                    dalej.Enabled = wybrane.All(x => x.Zweryfikowany);
                    break;
                case 6:
                    Opis("Podpis zestawów: podaj PIN karty z certyfikatem.");
                    zgoda = new Wybor(Zgoda, 0, 45, tresc.Width);
                    pin = new Pole("TEdit", 0, 95) { Text = "EDIT_PIN", UseSystemPasswordChar = true };
                    tresc.Controls.Add(zgoda);
                    tresc.Controls.Add(pin);
                    break;
                case 8:
                    Opis($"Zestawy podpisane: {wybrane.Count}. Dalej wysyła je do ZUS.");
                    ListaWybranych(45);
                    break;
                case 9:
                    Opis("Trwa wysyłanie zestawów do ZUS...");
                    dalej.Enabled = false;
                    Wyslij();
                    break;
            }
        }

        private void Dalej()
        {
            switch (krok)
            {
                case 1:
                case 2:
                case 3:
                case 5:
                    Krok(krok + 1);
                    break;
                case 6:
                    if (!zgoda.Checked)
                        PokazPozniej("Zaznacz zgodę na złożenie podpisu.");
                    else if (string.IsNullOrEmpty(pin.Text))
                        PokazPozniej("Podaj PIN.");
                    else
                        Krok(8);
                    break;
                case 8:
                    Krok(9);
                    break;
            }
        }

        private void WybierzZestawy()
        {
            using (var lista = new ListaZestawow())
            {
                if (lista.ShowDialog(this) == DialogResult.OK)
                    wybrane = lista.Wybrane;
            }
            // krok 2 od nowa, po powrocie z obsługi kliknięcia przycisku, który przy tym znika
            BeginInvoke(new Action(() => Krok(2)));
        }

        private void SprawdzWeryfikacje()
        {
            var niezweryfikowane = wybrane.Where(x => !x.Zweryfikowany).ToList();
            if (niezweryfikowane.Count > 0)
            {
                Komunikat.Pokaz(this, "Płatnik", "Zestawy niezweryfikowane nie zostaną wysłane: "
                    + string.Join(", ", niezweryfikowane.Select(x => $"{x.Platnik.NAZWASKR} {x.Nazwa}")), "OK");
            }
            Krok(5);
        }

        private void Wyslij()
        {
            var zestawy = wybrane.Select(x => x.Id).ToList();
            Task.Run(() => Wysylka.Wyslij(zestawy)).ContinueWith(t => BeginInvoke(new Action(() =>
            {
                if (t.Exception != null)
                {
                    Komunikat.Pokaz(this, "Płatnik", "Wystąpił błąd podczas wysyłania: " + t.Exception.GetBaseException().Message, "OK");
                    Krok(8);
                    return;
                }
                Krok(10);
                Opis($"Wysłano zestawów: {t.Result}.");
                var raport = new Przycisk("TButton", "&Raport z wysyłki...", 0, 45, 180);
                raport.Click += (s, e) => new OknoRaportu(File.ReadAllText(Wysylka.Raport, Encoding.UTF8)) { Owner = this }.Show();
                tresc.Controls.Add(raport);
            })));
        }
    }

    /// <summary>
    /// Lista zestawów jeszcze niewysłanych, z filtrem (nazwa zestawu, symbol płatnika); OK oddaje zaznaczone.
    /// </summary>
    public class ListaZestawow : Okno
    {
        private readonly Obszar filtr = new Obszar("TPanel") { Dock = DockStyle.Top, Height = 130, Visible = false };
        private readonly Pole nazwa = new Pole("TcxTextEdit", 10, 20, 220);
        private readonly Pole symbol = new Pole("TcxTextEdit", 10, 20, 220);
        private readonly ListView lista = new ListView { Left = 10, Top = 140, Width = 600, Height = 220, View = View.Details, CheckBoxes = true, FullRowSelect = true };
        private readonly Przycisk ok = new Przycisk("TCorelButton", "&OK", 320, 370, 140);
        private List<Zestaw> zestawy = new List<Zestaw>();

        public ListaZestawow() : base("TfListaZestawowZamowien", "Lista zestawów")
        {
            ClientSize = new Size(620, 405);
            var wykonaj = new Obszar("TfWykonaj") { Dock = DockStyle.Fill };
            var filtrListy = new Obszar("TfFiltrListaZestawow") { Dock = DockStyle.Fill };
            var zakladki = new Zakladki { Dock = DockStyle.Fill };
            var podstawowe = new Zakladka("Dane podstawowe");
            var ramkaNazwy = new Ramka("Nazwa (zestawu)") { Left = 10, Top = 10, Width = 250, Height = 55 };
            var ramkaSymbolu = new Ramka("Symbol płatnika") { Left = 280, Top = 10, Width = 250, Height = 55 };
            ramkaNazwy.Controls.Add(nazwa);
            ramkaSymbolu.Controls.Add(symbol);
            podstawowe.Controls.AddRange(new Control[] { ramkaNazwy, ramkaSymbolu });
            zakladki.TabPages.Add(podstawowe);
            filtrListy.Controls.Add(zakladki);
            wykonaj.Controls.Add(filtrListy);
            filtr.Controls.Add(wykonaj);

            foreach (var kolumna in new[] { "Płatnik", "Zestaw", "Numer", "Utworzony", "Zweryfikowany" })
                lista.Columns.Add(kolumna, 115);
            lista.ItemChecked += (s, e) => ok.Enabled = lista.CheckedItems.Count > 0;

            var pokazFiltr = new Przycisk("TButton", "Pokaż &filtr", 10, 370, 95);
            pokazFiltr.Click += (s, e) => filtr.Visible = !filtr.Visible;
            var znajdz = new Przycisk("TButton", "Zna&jdź", 110, 370, 80);
            znajdz.Click += (s, e) => Wczytaj();
            var zaznacz = new Przycisk("TButton", "Zaznacz &wszystkie", 195, 370, 120);
            zaznacz.Click += (s, e) =>
            {
                foreach (ListViewItem item in lista.Items)
                    item.Checked = true;
            };
            ok.Click += (s, e) => DialogResult = DialogResult.OK;
            var anuluj = new Przycisk("TCorelButton", "&Anuluj", 470, 370, 140);
            anuluj.Click += (s, e) => DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { filtr, lista, pokazFiltr, znajdz, zaznacz, ok, anuluj });
            Wczytaj();
        }

        public List<Zestaw> Wybrane => lista.CheckedItems.Cast<ListViewItem>().Select(x => (Zestaw)x.Tag).ToList();

        /// <summary>
        /// Zestawy niewysłane pasujące do filtra (pusty warunek: każdy).
        /// </summary>
        private void Wczytaj()
        {
            string n = nazwa.Text.Trim();
            string s = symbol.Text.Trim();
            using (ISession session = PlatnikDb.OpenSession())
            {
                zestawy = session.Query<Zestaw>().Where(x => x.DataWys == null).OrderBy(x => x.Platnik.NAZWASKR).ThenBy(x => x.Numer).ToList()
                    .Where(x => (n.Length == 0 || string.Equals(x.Nazwa, n, StringComparison.OrdinalIgnoreCase))
                        && (s.Length == 0 || string.Equals(x.Platnik.NAZWASKR, s, StringComparison.OrdinalIgnoreCase)))
                    .ToList();
                foreach (var z in zestawy)
                    NHibernateUtil.Initialize(z.Platnik);
            }
            lista.BeginUpdate();
            lista.Items.Clear();
            foreach (var z in zestawy)
            {
                lista.Items.Add(new ListViewItem(new[]
                {
                    z.Platnik.NAZWASKR, z.Nazwa, z.Numer.ToString(), $"{z.DataUtwZest:yyyy-MM-dd HH:mm}", z.Zweryfikowany ? "tak" : "nie"
                }) { Tag = z });
            }
            lista.EndUpdate();
            ok.Enabled = false;
        }
    }

    /// <summary>
    /// Raport z wysyłki (plik RAPORT.TXT) w oknie notatnika.
    /// </summary>
    public class OknoRaportu : Okno
    {
        public OknoRaportu(string tekst) : base("Notepad", "RAPORT.TXT - Notatnik")
        {
            ClientSize = new Size(600, 300);
            Controls.Add(new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both, Text = tekst });
        }
    }
}
