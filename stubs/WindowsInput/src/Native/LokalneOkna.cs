// Stand-in for the user32 window functions on the windows of this process under Mono: a window is a Windows Forms
// control (its handle an X11 window id), its class the ClassName of its CreateParams; messages go through the
// Windows Forms message queue (XplatUI), which Mono keeps internal.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WindowsInput.Native
{
    internal static class LokalneOkna
    {
        private static readonly Assembly winForms = typeof(Control).Assembly;
        private static readonly Type msgType = winForms.GetType("System.Windows.Forms.Msg");
        private static readonly Type xplatUI = winForms.GetType("System.Windows.Forms.XplatUI");
        private static readonly MethodInfo sendMessage = xplatUI?.GetMethod("SendMessage", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic,
            null, new[] { typeof(IntPtr), msgType, typeof(IntPtr), typeof(IntPtr) }, null);
        private static readonly MethodInfo postMessage = xplatUI?.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic,
            null, new[] { typeof(IntPtr), msgType, typeof(IntPtr), typeof(IntPtr) }, null);
        private static readonly PropertyInfo createParams = typeof(Control).GetProperty("CreateParams", BindingFlags.Instance | BindingFlags.NonPublic);

        public static Control Okno(IntPtr hWnd)
        {
            return hWnd == IntPtr.Zero ? null : Control.FromHandle(hWnd);
        }

        /// <summary>
        /// Okna najwyższego poziomu (także ukryte), jak EnumWindows.
        /// </summary>
        public static List<IntPtr> Glowne()
        {
            for (int i = 0; ; i++)
            {
                try
                {
                    return Application.OpenForms.Cast<Form>().Where(f => f.IsHandleCreated && f.Parent == null).Select(f => f.Handle).ToList();
                }
                catch (InvalidOperationException) when (i < 10)
                {
                    // lista okien zmieniła się w trakcie wyliczania
                }
            }
        }

        public static List<IntPtr> Dzieci(IntPtr parent)
        {
            var c = Okno(parent);
            if (c == null)
                return new List<IntPtr>();
            return c.Controls.Cast<Control>().ToList().Where(x => x.IsHandleCreated).Select(x => x.Handle).ToList();
        }

        /// <summary>
        /// Wszystkie okna potomne, jak EnumChildWindows.
        /// </summary>
        public static List<IntPtr> Potomne(IntPtr parent)
        {
            var result = new List<IntPtr>();
            foreach (var child in Dzieci(parent))
            {
                result.Add(child);
                result.AddRange(Potomne(child));
            }
            return result;
        }

        public static string Tekst(IntPtr hWnd)
        {
            return Okno(hWnd)?.Text ?? string.Empty;
        }

        public static string Klasa(IntPtr hWnd)
        {
            var c = Okno(hWnd);
            return c == null ? string.Empty : ((CreateParams)createParams.GetValue(c, null)).ClassName ?? string.Empty;
        }

        public static bool Widoczne(IntPtr hWnd)
        {
            var c = Okno(hWnd);
            return c != null && c.Visible;
        }

        public static bool Dostepne(IntPtr hWnd)
        {
            var c = Okno(hWnd);
            return c != null && c.Enabled;
        }

        /// <summary>
        /// Wysłany z wątku okna, więc komunikat jest obsłużony przed powrotem.
        /// </summary>
        public static IntPtr Wyslij(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            var c = Okno(hWnd);
            if (c == null)
                return IntPtr.Zero;
            return (IntPtr)c.Invoke(new Func<object>(() => sendMessage.Invoke(null, new[] { hWnd, Enum.ToObject(msgType, msg), wParam, lParam })));
        }

        public static IntPtr Wyslij(IntPtr hWnd, int msg, IntPtr wParam, string tekst)
        {
            IntPtr text = Marshal.StringToHGlobalUni(tekst ?? string.Empty);
            try
            {
                return Wyslij(hWnd, msg, wParam, text);
            }
            finally
            {
                Marshal.FreeHGlobal(text);
            }
        }

        /// <summary>
        /// Wstawia komunikat do kolejki okna i wraca od razu.
        /// </summary>
        public static bool Wstaw(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            if (Okno(hWnd) == null)
                return false;
            return (bool)postMessage.Invoke(null, new[] { hWnd, Enum.ToObject(msgType, msg), wParam, lParam });
        }

        public static bool NaPierwszyPlan(IntPtr hWnd)
        {
            var f = Okno(hWnd)?.FindForm();
            if (f == null)
                return false;
            f.BeginInvoke(new Action(f.Activate));
            return true;
        }

        /// <summary>
        /// Klawisze trafiają do okna po kolei, w jego wątku, a wywołujący nie czeka na ich obsłużenie (jak SendInput).
        /// </summary>
        public static bool Klawisze(IntPtr hWnd, IList<Klawisz> klawisze)
        {
            var c = Okno(hWnd);
            if (c == null)
                return false;
            c.BeginInvoke(new Action(() =>
            {
                foreach (var k in klawisze)
                    sendMessage.Invoke(null, new object[] { hWnd, Enum.ToObject(msgType, k.Komunikat), (IntPtr)k.Kod, IntPtr.Zero });
            }));
            return true;
        }
    }

    /// <summary>
    /// Naciśnięcie (WM_KEYDOWN) albo puszczenie (WM_KEYUP) klawisza o kodzie wirtualnym Kod.
    /// </summary>
    public struct Klawisz
    {
        public const int WM_KEYDOWN = 0x0100;
        public const int WM_KEYUP = 0x0101;

        public Klawisz(int komunikat, int kod)
        {
            Komunikat = komunikat;
            Kod = kod;
        }

        public int Komunikat { get; }

        public int Kod { get; }
    }
}
