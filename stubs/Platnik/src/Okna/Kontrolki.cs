// Stand-in for the window classes of ZUS Płatnik (a Delphi program) and of the Windows dialogs it shows: Windows
// Forms controls that report Płatnik's window class names and answer the Win32 messages the automation sends
// (BM_CLICK, BM_SETCHECK, WM_SETTEXT, Enter on a button), which Windows Forms controls alone do not handle.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Platnik.Okna
{
    internal static class Komunikaty
    {
        public const int WM_SETTEXT = 0x000C;
        public const int WM_KEYDOWN = 0x0100;
        public const int WM_KEYUP = 0x0101;
        public const int WM_SYSKEYDOWN = 0x0104;
        public const int WM_SYSKEYUP = 0x0105;
        public const int BM_SETCHECK = 0x00F1;
        public const int BM_CLICK = 0x00F5;
    }

    public class Okno : Form
    {
        private readonly string klasa;

        public Okno(string klasa, string tytul)
        {
            this.klasa = klasa;
            Text = tytul;
            StartPosition = FormStartPosition.Manual;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ClassName = klasa;
                return cp;
            }
        }

        /// <summary>
        /// Komunikat pokazany po powrocie z obsługi bieżącego komunikatu (kliknięcia wysłanego przez SendMessage).
        /// </summary>
        protected void PokazPozniej(string tekst, Action potem = null)
        {
            BeginInvoke(new Action(() =>
            {
                Komunikat.Pokaz(this, "Płatnik", tekst, "OK");
                potem?.Invoke();
            }));
        }
    }

    public class Przycisk : Button
    {
        private readonly string klasa;

        public Przycisk(string klasa, string tekst, int x, int y, int szerokosc = 150)
        {
            this.klasa = klasa;
            Text = tekst;
            SetBounds(x, y, szerokosc, 25);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ClassName = klasa;
                return cp;
            }
        }

        /// <summary>
        /// Enter wysłany do przycisku naciska ten przycisk (a nie przycisk domyślny formularza).
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Enter || base.IsInputKey(keyData);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == Komunikaty.BM_CLICK || (m.Msg == Komunikaty.WM_KEYDOWN && (Keys)(int)m.WParam == Keys.Enter))
            {
                if (Enabled)
                    PerformClick();
                return;
            }
            base.WndProc(ref m);
        }
    }

    public class Pole : TextBox
    {
        private readonly string klasa;

        public Pole(string klasa, int x, int y, int szerokosc = 200)
        {
            this.klasa = klasa;
            SetBounds(x, y, szerokosc, 25);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ClassName = klasa;
                return cp;
            }
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == Komunikaty.WM_SETTEXT)
            {
                Text = Marshal.PtrToStringUni(m.LParam);
                m.Result = (IntPtr)1;
                return;
            }
            base.WndProc(ref m);
        }
    }

    public class Etykieta : Label
    {
        private readonly string klasa;

        public Etykieta() : this("Static")
        {
        }

        public Etykieta(string klasa)
        {
            this.klasa = klasa;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ClassName = klasa;
                return cp;
            }
        }
    }

    public class Wybor : CheckBox
    {
        public Wybor(string tekst, int x, int y, int szerokosc)
        {
            Text = tekst;
            SetBounds(x, y, szerokosc, 40);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ClassName = "TCheckBox";
                return cp;
            }
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == Komunikaty.BM_SETCHECK)
            {
                Checked = m.WParam != IntPtr.Zero;
                return;
            }
            if (m.Msg == Komunikaty.BM_CLICK)
            {
                Checked = !Checked;
                return;
            }
            base.WndProc(ref m);
        }
    }

    public class Obszar : Panel
    {
        private readonly string klasa;

        public Obszar(string klasa)
        {
            this.klasa = klasa;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ClassName = klasa;
                return cp;
            }
        }
    }

    public class Ramka : GroupBox
    {
        public Ramka(string tekst)
        {
            Text = tekst;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ClassName = "TcxGroupBox";
                return cp;
            }
        }
    }

    public class Zakladki : TabControl
    {
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ClassName = "TdxPageControl";
                return cp;
            }
        }
    }

    public class Zakladka : TabPage
    {
        public Zakladka(string tekst)
        {
            Text = tekst;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ClassName = "TdxTabSheet";
                return cp;
            }
        }
    }

    /// <summary>
    /// Okno komunikatu Windows (#32770) z tekstem i przyciskami; zwraca tekst wybranego przycisku.
    /// </summary>
    public static class Komunikat
    {
        public static string Pokaz(IWin32Window wlasciciel, string tytul, string tekst, params string[] przyciski)
        {
            string wynik = null;
            using (var okno = new Okno("#32770", tytul) { ClientSize = new System.Drawing.Size(Math.Max(170 * przyciski.Length + 20, 420), 110) })
            {
                okno.Controls.Add(new Etykieta { Text = tekst, Left = 10, Top = 10, Width = okno.ClientSize.Width - 20, Height = 50 });
                for (int i = 0; i < przyciski.Length; i++)
                {
                    var b = new Przycisk("Button", przyciski[i], 10 + i * 170, 70);
                    b.Click += (s, e) => { wynik = ((Button)s).Text; okno.Close(); };
                    okno.Controls.Add(b);
                }
                okno.ShowDialog(wlasciciel);
            }
            return wynik;
        }
    }
}
