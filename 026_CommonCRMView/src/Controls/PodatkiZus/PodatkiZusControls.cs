using Common.CRM.Events;
using Common.Enums;
using Common.Functions;
using DevExpress.XtraEditors;
using Meltalix.DB.Model;
using NHibernate;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Common.CRM.View.Controls.PodatkiZus
{
    // The pieces of the client's tax and ZUS settings (PodatkiZusControl2) whose own files did not
    // come with the part: each edits the fields of PodatnikParametry / PodatnikWspolnicy it names.

    public class BasePodatkiZusControl : XtraUserControl
    {
        public virtual void ReadOnly(bool _read_only)
        {
        }

        public virtual void SaveDB(PodatnikParametry p, ISession session)
        {
        }

        public virtual void LoadDB(PodatnikParametry p, ISession session)
        {
        }

        /// <summary>
        /// Label-editor rows, top-down.
        /// </summary>
        internal static T Wiersz<T>(Control parent, string opis, T editor) where T : Control
        {
            var t = parent.Controls.OfType<TableLayoutPanel>().FirstOrDefault();
            if (t == null)
            {
                t = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
                t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45));
                t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55));
                parent.Controls.Add(t);
            }
            t.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            t.Controls.Add(new Label { Text = opis, AutoSize = true, Margin = new Padding(3, 6, 3, 3) }, 0, t.RowCount);
            editor.Dock = DockStyle.Fill;
            t.Controls.Add(editor, 1, t.RowCount);
            t.RowCount++;
            return editor;
        }

        internal static ComboBoxEdit UrzedySkarbowe()
        {
            var edit = new ComboBoxEdit();
            edit.Properties.Items.AddRange(CrmSources.USList().Select(a => (object)a.Nazwa).ToArray());
            return edit;
        }

        internal static ComboBoxEdit Wartosci<TEnum>() where TEnum : struct, Enum
        {
            var edit = new ComboBoxEdit();
            edit.Properties.Items.AddRange(Enum.GetValues(typeof(TEnum)).Cast<object>().ToArray());
            edit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            return edit;
        }

        internal static TEnum Wartosc<TEnum>(ComboBoxEdit edit) where TEnum : struct
        {
            return edit.SelectedItem is TEnum v ? v : default(TEnum);
        }
    }

    public class PodatekVatControl : XtraUserControl
    {
        private readonly ComboBoxEdit usEdit = BasePodatkiZusControl.UrzedySkarbowe();
        private readonly ComboBoxEdit zasadaEdit = BasePodatkiZusControl.Wartosci<PitVatZasada>();

        public PodatekVatControl()
        {
            BasePodatkiZusControl.Wiersz(this, "Urząd skarbowy VAT", usEdit);
            BasePodatkiZusControl.Wiersz(this, "Rozliczenie VAT", zasadaEdit);
        }

        public string VatUS { get => usEdit.Text; set => usEdit.Text = value; }

        public PitVatZasada VatZasada { get => BasePodatkiZusControl.Wartosc<PitVatZasada>(zasadaEdit); set => zasadaEdit.SelectedItem = value; }

        public void ReadOnly(bool _read_only)
        {
            usEdit.Properties.ReadOnly = _read_only;
            zasadaEdit.Properties.ReadOnly = _read_only;
        }
    }

    public class PodatekPit4Control : XtraUserControl
    {
        private readonly ComboBoxEdit usEdit = BasePodatkiZusControl.UrzedySkarbowe();

        /// <summary>
        /// Raised when another tax office is chosen for PIT-4.
        /// </summary>
        public event UsChangeEventHandler UsChangeEvent;

        public PodatekPit4Control()
        {
            BasePodatkiZusControl.Wiersz(this, "Urząd skarbowy PIT-4", usEdit);
            usEdit.SelectedIndexChanged += (s, e) => UsChangeEvent?.Invoke(this, new UsChangeEvent(usEdit.Text));
        }

        public string Pit4US { get => usEdit.Text; set => usEdit.Text = value; }

        public void ReadOnly(bool _read_only)
        {
            usEdit.Properties.ReadOnly = _read_only;
        }
    }

    public class WynagrodzenieControl : XtraUserControl
    {
        private readonly SpinEdit dzienEdit = new SpinEdit();

        public WynagrodzenieControl()
        {
            BasePodatkiZusControl.Wiersz(this, "Dzień wypłaty wynagrodzeń", dzienEdit);
        }

        public int CzasWyplatyWynagrodzenia => (int)dzienEdit.Value;

        public void SetValue(int dzien)
        {
            dzienEdit.Value = dzien;
        }

        public void ReadOnly(bool _read_only)
        {
            dzienEdit.Properties.ReadOnly = _read_only;
        }
    }

    public class PfronControl : XtraUserControl
    {
        private readonly CheckEdit pfronCheck = new CheckEdit();

        public PfronControl()
        {
            BasePodatkiZusControl.Wiersz(this, "Wpłaty na PFRON", pfronCheck);
        }

        public void LoadData(PodatnikParametry p)
        {
            pfronCheck.Checked = p.ObowiazekPfron == true;
        }

        public void SaveData(PodatnikParametry p)
        {
            p.ObowiazekPfron = pfronCheck.Checked;
        }

        public void ReadOnly(bool _read_only)
        {
            pfronCheck.Properties.ReadOnly = _read_only;
        }
    }

    public class ZaliczkaControl : XtraUserControl
    {
        private readonly TextEdit kwotaEdit = new TextEdit();
        private readonly ComboBoxEdit metodaEdit = BasePodatkiZusControl.Wartosci<MetodaWplatyZaliczki>();

        public ZaliczkaControl()
        {
            BasePodatkiZusControl.Wiersz(this, "Zaliczka", kwotaEdit);
            BasePodatkiZusControl.Wiersz(this, "Metoda wpłaty zaliczki", metodaEdit);
        }

        public decimal ZaliczkaKwota { get => Converters.StringToDecimal(kwotaEdit.Text); set => kwotaEdit.Text = value.ToString("0.00"); }

        public MetodaWplatyZaliczki ZaliczkaMetoda { get => BasePodatkiZusControl.Wartosc<MetodaWplatyZaliczki>(metodaEdit); set => metodaEdit.SelectedItem = value; }

        public void ReadOnly(bool _read_only)
        {
            kwotaEdit.Properties.ReadOnly = _read_only;
            metodaEdit.Properties.ReadOnly = _read_only;
        }
    }

    public class PodatekDochodowyControl : XtraUserControl
    {
        private readonly ComboBoxEdit ksiegiEdit = BasePodatkiZusControl.Wartosci<RodzajKsiegi>();

        public PodatekDochodowyControl()
        {
            BasePodatkiZusControl.Wiersz(this, "Rodzaj ksiąg", ksiegiEdit);
        }

        public RodzajKsiegi RodzajKsiegi { get => BasePodatkiZusControl.Wartosc<RodzajKsiegi>(ksiegiEdit); set => ksiegiEdit.SelectedItem = value; }

        /// <summary>
        /// A new partner starts with the first kind of books.
        /// </summary>
        public void InitView()
        {
            ksiegiEdit.SelectedIndex = 0;
        }

        public void ReadOnly(bool _read_only)
        {
            ksiegiEdit.Properties.ReadOnly = _read_only;
        }
    }

    public class PodatekPitControl : XtraUserControl
    {
        private readonly ComboBoxEdit usEdit = BasePodatkiZusControl.UrzedySkarbowe();
        private readonly ComboBoxEdit zasadaEdit = BasePodatkiZusControl.Wartosci<PitVatZasada>();

        public PodatekPitControl()
        {
            BasePodatkiZusControl.Wiersz(this, "Urząd skarbowy PIT", usEdit);
            BasePodatkiZusControl.Wiersz(this, "Rozliczenie PIT", zasadaEdit);
        }

        public string PitUS { get => usEdit.Text; set => usEdit.Text = value; }

        public PitVatZasada PitZasada { get => BasePodatkiZusControl.Wartosc<PitVatZasada>(zasadaEdit); set => zasadaEdit.SelectedItem = value; }

        public void ReadOnly(bool _read_only)
        {
            usEdit.Properties.ReadOnly = _read_only;
            zasadaEdit.Properties.ReadOnly = _read_only;
        }
    }

    public class ZusControl : XtraUserControl
    {
        private readonly ComboBoxEdit rodzajEdit = BasePodatkiZusControl.Wartosci<RodzajZus>();

        public ZusControl()
        {
            BasePodatkiZusControl.Wiersz(this, "Rodzaj ZUS", rodzajEdit);
        }

        public RodzajZus RodzajZus { get => BasePodatkiZusControl.Wartosc<RodzajZus>(rodzajEdit); set => rodzajEdit.SelectedItem = value; }

        public void ReadOnly(bool _read_only)
        {
            rodzajEdit.Properties.ReadOnly = _read_only;
        }
    }

    /// <summary>
    /// One partner of the client: personal and address data with the partner's tax and ZUS settings.
    /// </summary>
    public class WspolnikControl : XtraUserControl
    {
        private readonly TextEdit imieEdit = new TextEdit();
        private readonly TextEdit nazwiskoEdit = new TextEdit();
        private readonly TextEdit nipEdit = new TextEdit();
        private readonly TextEdit peselEdit = new TextEdit();
        private readonly TextEdit ulicaEdit = new TextEdit();
        private readonly TextEdit nrDomuEdit = new TextEdit();
        private readonly TextEdit nrLokaluEdit = new TextEdit();
        private readonly TextEdit kodEdit = new TextEdit();
        private readonly TextEdit miejscowoscEdit = new TextEdit();
        private readonly TextEdit wojewodztwoEdit = new TextEdit();
        private readonly TextEdit panstwoEdit = new TextEdit();

        public ZaliczkaControl Zaliczka { get; } = new ZaliczkaControl();
        public PodatekDochodowyControl PodatekDochodowy { get; } = new PodatekDochodowyControl();
        public PodatekPitControl PodatekPit { get; } = new PodatekPitControl();
        public ZusControl Zus { get; } = new ZusControl();

        public WspolnikControl()
        {
            var dane = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true };
            var osoba = new XtraUserControl { Width = 360, Height = 330 };
            BasePodatkiZusControl.Wiersz(osoba, "Imię", imieEdit);
            BasePodatkiZusControl.Wiersz(osoba, "Nazwisko", nazwiskoEdit);
            BasePodatkiZusControl.Wiersz(osoba, "NIP", nipEdit);
            BasePodatkiZusControl.Wiersz(osoba, "PESEL", peselEdit);
            BasePodatkiZusControl.Wiersz(osoba, "Ulica", ulicaEdit);
            BasePodatkiZusControl.Wiersz(osoba, "Nr domu", nrDomuEdit);
            BasePodatkiZusControl.Wiersz(osoba, "Nr lokalu", nrLokaluEdit);
            BasePodatkiZusControl.Wiersz(osoba, "Kod pocztowy", kodEdit);
            BasePodatkiZusControl.Wiersz(osoba, "Miejscowość", miejscowoscEdit);
            BasePodatkiZusControl.Wiersz(osoba, "Województwo", wojewodztwoEdit);
            BasePodatkiZusControl.Wiersz(osoba, "Państwo", panstwoEdit);
            dane.Controls.Add(osoba);
            foreach (var c in new Control[] { Zaliczka, PodatekDochodowy, PodatekPit, Zus })
            {
                c.Width = 360;
                c.Height = 70;
                dane.Controls.Add(c);
            }
            Controls.Add(dane);
        }

        public string Imie { get => imieEdit.Text; set => imieEdit.Text = value; }
        public string Nazwisko { get => nazwiskoEdit.Text; set => nazwiskoEdit.Text = value; }
        public string Nip { get => nipEdit.Text; set => nipEdit.Text = value; }
        public string Pesel { get => peselEdit.Text; set => peselEdit.Text = value; }
        public string Ulica { get => ulicaEdit.Text; set => ulicaEdit.Text = value; }
        public string NrDomu { get => nrDomuEdit.Text; set => nrDomuEdit.Text = value; }
        public string NrLokalu { get => nrLokaluEdit.Text; set => nrLokaluEdit.Text = value; }
        public string KodPocztowy { get => kodEdit.Text; set => kodEdit.Text = value; }
        public string Miejscowosc { get => miejscowoscEdit.Text; set => miejscowoscEdit.Text = value; }
        public string Wojewodztwo { get => wojewodztwoEdit.Text; set => wojewodztwoEdit.Text = value; }
        public string Panstwo { get => panstwoEdit.Text; set => panstwoEdit.Text = value; }

        public void ReadOnly(bool _read_only)
        {
            foreach (var e in new[] { imieEdit, nazwiskoEdit, nipEdit, peselEdit, ulicaEdit, nrDomuEdit, nrLokaluEdit, kodEdit, miejscowoscEdit, wojewodztwoEdit, panstwoEdit })
            {
                e.Properties.ReadOnly = _read_only;
            }
            Zaliczka.ReadOnly(_read_only);
            PodatekDochodowy.ReadOnly(_read_only);
            PodatekPit.ReadOnly(_read_only);
            Zus.ReadOnly(_read_only);
        }
    }
}
