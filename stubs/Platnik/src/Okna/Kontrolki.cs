// Stand-in for the window classes of ZUS Płatnik (a Delphi program) and of the Windows dialogs it shows: Windows
// Forms controls that report Płatnik's window class names and answer the Win32 messages the automation sends
// (BM_CLICK, WM_SETTEXT), which Windows Forms controls alone do not handle.
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Platnik.Okna
{
    internal static class Komunikaty
    {
        public const int WM_SETTEXT = 0x000C;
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
    }

    public class Przycisk : Button
    {
        private readonly string klasa;

        public Przycisk(string klasa, string tekst, int x, int y)
        {
            this.klasa = klasa;
            Text = tekst;
            SetBounds(x, y, 150, 25);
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
            if (m.Msg == Komunikaty.BM_CLICK)
            {
                PerformClick();
                return;
            }
            base.WndProc(ref m);
        }
    }

    public class Pole : TextBox
    {
        private readonly string klasa;

        public Pole(string klasa, int x, int y)
        {
            this.klasa = klasa;
            SetBounds(x, y, 200, 25);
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
                m.Result = (System.IntPtr)1;
                return;
            }
            base.WndProc(ref m);
        }
    }

    public class Etykieta : Label
    {
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ClassName = "Static";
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
            using (var okno = new Okno("#32770", tytul) { ClientSize = new System.Drawing.Size(170 * przyciski.Length + 20, 110) })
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
