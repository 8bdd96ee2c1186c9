// Stand-in for the user32 window functions under InputSimulator and the program's window automation, under Mono:
// windows of this process are reached directly (LokalneOkna), windows of other processes through their window
// servers (ZdalneOkna, SerwerOkien); window handles are X11 window ids, unique on the display. Keystrokes go to the
// foreground window (NaPierwszyPlan), of whichever process, as Windows sends input there.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WindowsInput.Native
{
    public static class Okna
    {
        private static readonly object sync = new object();
        private static IntPtr pierwszyPlan;
        private static int? serwerPierwszegoPlanu;

        /// <summary>
        /// Okno na pierwszym planie należy do innego procesu.
        /// </summary>
        public static bool PierwszyPlanZdalny
        {
            get { lock (sync) return serwerPierwszegoPlanu.HasValue; }
        }

        /// <summary>
        /// Okna najwyższego poziomu: tego procesu, potem innych procesów.
        /// </summary>
        public static List<IntPtr> Glowne()
        {
            return LokalneOkna.Glowne().Concat(ZdalneOkna.Glowne()).ToList();
        }

        /// <summary>
        /// Bezpośrednie okna potomne.
        /// </summary>
        public static List<IntPtr> Dzieci(IntPtr okno)
        {
            if (LokalneOkna.Okno(okno) != null)
                return LokalneOkna.Dzieci(okno);
            var port = ZdalneOkna.Serwer(okno);
            return port.HasValue ? ZdalneOkna.Dzieci(port.Value, okno) : new List<IntPtr>();
        }

        /// <summary>
        /// Wszystkie okna potomne, w głąb.
        /// </summary>
        public static List<IntPtr> Potomne(IntPtr okno)
        {
            if (LokalneOkna.Okno(okno) != null)
                return LokalneOkna.Potomne(okno);
            var port = ZdalneOkna.Serwer(okno);
            return port.HasValue ? ZdalneOkna.Potomne(port.Value, okno) : new List<IntPtr>();
        }

        private static OpisOkna Opis(IntPtr okno)
        {
            if (LokalneOkna.Okno(okno) != null)
            {
                return new OpisOkna
                {
                    Jest = true,
                    Klasa = LokalneOkna.Klasa(okno),
                    Tekst = LokalneOkna.Tekst(okno),
                    Widoczne = LokalneOkna.Widoczne(okno),
                    Dostepne = LokalneOkna.Dostepne(okno)
                };
            }
            var port = ZdalneOkna.Serwer(okno);
            return port.HasValue ? ZdalneOkna.Opis(port.Value, okno) : new OpisOkna { Klasa = string.Empty, Tekst = string.Empty };
        }

        public static string Tekst(IntPtr okno)
        {
            return Opis(okno).Tekst;
        }

        public static string Klasa(IntPtr okno)
        {
            return Opis(okno).Klasa;
        }

        public static bool Widoczne(IntPtr okno)
        {
            return Opis(okno).Widoczne;
        }

        public static bool Dostepne(IntPtr okno)
        {
            return Opis(okno).Dostepne;
        }

        /// <summary>
        /// Komunikat obsłużony przed powrotem (SendMessage).
        /// </summary>
        public static IntPtr Wyslij(IntPtr okno, int msg, IntPtr wParam, IntPtr lParam)
        {
            if (LokalneOkna.Okno(okno) != null)
                return LokalneOkna.Wyslij(okno, msg, wParam, lParam);
            var port = ZdalneOkna.Serwer(okno);
            return port.HasValue ? ZdalneOkna.Wyslij(port.Value, okno, msg, wParam, lParam, null) : IntPtr.Zero;
        }

        /// <summary>
        /// Komunikat z tekstem w lParam (WM_SETTEXT); do innego procesu idzie sam tekst.
        /// </summary>
        public static IntPtr Wyslij(IntPtr okno, int msg, IntPtr wParam, string tekst)
        {
            if (LokalneOkna.Okno(okno) != null)
                return LokalneOkna.Wyslij(okno, msg, wParam, tekst);
            var port = ZdalneOkna.Serwer(okno);
            return port.HasValue ? ZdalneOkna.Wyslij(port.Value, okno, msg, wParam, IntPtr.Zero, tekst ?? string.Empty) : IntPtr.Zero;
        }

        /// <summary>
        /// Komunikat wstawiony do kolejki okna (PostMessage).
        /// </summary>
        public static bool Wstaw(IntPtr okno, int msg, IntPtr wParam, IntPtr lParam)
        {
            if (LokalneOkna.Okno(okno) != null)
                return LokalneOkna.Wstaw(okno, msg, wParam, lParam);
            var port = ZdalneOkna.Serwer(okno);
            return port.HasValue && ZdalneOkna.Wstaw(port.Value, okno, msg, wParam, lParam);
        }

        /// <summary>
        /// Okno (jego formularz) staje na pierwszym planie: do niego trafiają odtąd klawisze, także te z SendKeys.
        /// </summary>
        public static bool NaPierwszyPlan(IntPtr okno)
        {
            KolejkaSendKeys.Zainstaluj();
            if (LokalneOkna.Okno(okno) != null)
            {
                lock (sync)
                {
                    pierwszyPlan = okno;
                    serwerPierwszegoPlanu = null;
                }
                return LokalneOkna.NaPierwszyPlan(okno);
            }
            var port = ZdalneOkna.Serwer(okno);
            if (!port.HasValue)
                return false;
            lock (sync)
            {
                pierwszyPlan = okno;
                serwerPierwszegoPlanu = port;
            }
            return ZdalneOkna.NaPierwszyPlan(port.Value, okno);
        }

        /// <summary>
        /// Serwer okien przestał odpowiadać (jego proces się skończył): jego okno nie jest już na pierwszym planie.
        /// </summary>
        internal static void SerwerZniknal(int port)
        {
            lock (sync)
            {
                if (serwerPierwszegoPlanu == port)
                {
                    serwerPierwszegoPlanu = null;
                    pierwszyPlan = IntPtr.Zero;
                }
            }
        }

        /// <summary>
        /// Klawisze dla okna na pierwszym planie (bez niego: dla aktywnego formularza tego procesu).
        /// </summary>
        public static bool Klawisze(IList<Klawisz> klawisze)
        {
            IntPtr okno;
            int? port;
            lock (sync)
            {
                okno = pierwszyPlan;
                port = serwerPierwszegoPlanu;
            }
            if (port.HasValue)
                return ZdalneOkna.Klawisze(port.Value, okno, klawisze);
            if (LokalneOkna.Okno(okno) == null)
                okno = Form.ActiveForm?.Handle ?? IntPtr.Zero;
            return LokalneOkna.Klawisze(okno, klawisze);
        }
    }
}
