using System;
using System.Collections.Generic;
using System.Linq;
using WindowsInput.Native;

namespace Zeus.Logic
{
    /// <summary>
    /// Funkcje okien (user32) pod Mono, gdzie nie ma user32: okna Windows Forms tego procesu i innych procesów (Płatnik
    /// to osobny proces) przez WindowsInput.Native.Okna; klasa okna to CreateParams.ClassName kontrolki.
    /// </summary>
    public static class User32Ext
    {
        public const int WM_CLOSE = 0x0010;

        /// <summary>
        /// Okna najwyższego poziomu (także ukryte), jak EnumWindows.
        /// </summary>
        public static List<IntPtr> GetTopWindows()
        {
            return Okna.Glowne();
        }

        /// <summary>
        /// Wszystkie okna potomne, jak EnumChildWindows.
        /// </summary>
        public static List<IntPtr> GetChildWindows(IntPtr parent)
        {
            return parent == IntPtr.Zero ? new List<IntPtr>() : Okna.Potomne(parent);
        }

        public static string GetWindowText(IntPtr hWnd)
        {
            return hWnd == IntPtr.Zero ? string.Empty : Okna.Tekst(hWnd);
        }

        public static string GetClassName(IntPtr hWnd)
        {
            return hWnd == IntPtr.Zero ? string.Empty : Okna.Klasa(hWnd);
        }

        /// <summary>
        /// Pusty tytuł lub klasa (null albo "") pasuje do każdego okna.
        /// </summary>
        private static bool Pasuje(IntPtr hWnd, string className, string windowName)
        {
            return (string.IsNullOrEmpty(className) || GetClassName(hWnd) == className)
                && (string.IsNullOrEmpty(windowName) || GetWindowText(hWnd) == windowName);
        }

        public static IntPtr FindWindow(string className, string windowName)
        {
            return FindWindowEx(IntPtr.Zero, IntPtr.Zero, className, windowName);
        }

        /// <summary>
        /// Szuka wśród bezpośrednich dzieci parent (IntPtr.Zero: wśród okien najwyższego poziomu), za oknem childAfter.
        /// </summary>
        public static IntPtr FindWindowEx(IntPtr parent, IntPtr childAfter, string className, string windowName)
        {
            List<IntPtr> lst = parent == IntPtr.Zero ? GetTopWindows() : Okna.Dzieci(parent);
            if (childAfter != IntPtr.Zero)
                lst = lst.SkipWhile(x => x != childAfter).Skip(1).ToList();
            return lst.FirstOrDefault(x => Pasuje(x, className, windowName));
        }

        public static bool IsWindowVisible(IntPtr hWnd)
        {
            return hWnd != IntPtr.Zero && Okna.Widoczne(hWnd);
        }

        public static bool IsWindowEnabled(IntPtr hWnd)
        {
            return hWnd != IntPtr.Zero && Okna.Dostepne(hWnd);
        }

        /// <summary>
        /// Okno staje na pierwszym planie: dostaje odtąd klawisze, z SendKeys i z InputSimulator.
        /// </summary>
        public static bool SetForegroundWindow(IntPtr hWnd)
        {
            return hWnd != IntPtr.Zero && Okna.NaPierwszyPlan(hWnd);
        }

        public static IntPtr SetActiveWindow(IntPtr hWnd)
        {
            SetForegroundWindow(hWnd);
            return hWnd;
        }

        /// <summary>
        /// Czeka, aż okno obsłuży komunikat.
        /// </summary>
        public static IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            return hWnd == IntPtr.Zero ? IntPtr.Zero : Okna.Wyslij(hWnd, msg, wParam, lParam);
        }

        public static IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, string lParam)
        {
            return hWnd == IntPtr.Zero ? IntPtr.Zero : Okna.Wyslij(hWnd, msg, (IntPtr)wParam, lParam);
        }

        /// <summary>
        /// Wstawia komunikat do kolejki okna i wraca od razu.
        /// </summary>
        public static bool PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            return hWnd != IntPtr.Zero && Okna.Wstaw(hWnd, msg, wParam, lParam);
        }

        /// <summary>
        /// Naciska przycisk o podanym napisie w oknie komunikatu (#32770).
        /// </summary>
        public static bool DialogWindow(string buttonText)
        {
            IntPtr dialog = FindWindow("#32770", null);
            if (dialog == IntPtr.Zero)
                return false;
            IntPtr button = FindWindowEx(dialog, IntPtr.Zero, "Button", buttonText);
            if (button == IntPtr.Zero)
                return false;
            return PostMessage(button, (int)WM.WM_LBUTTONDOWNUP, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// Zamyka okno najwyższego poziomu o podanym tytule; partOfCaption: tytuł tylko zawiera caption.
        /// </summary>
        public static bool CloseWindowByCaption(string caption, bool partOfCaption)
        {
            IntPtr w = GetTopWindows().FirstOrDefault(x => partOfCaption
                ? GetWindowText(x).IndexOf(caption, StringComparison.OrdinalIgnoreCase) > -1
                : GetWindowText(x) == caption);
            return w != IntPtr.Zero && PostMessage(w, WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
        }
    }
}
