using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Zeus.Logic
{
    /// <summary>
    /// Funkcje okien (user32) dla okien Windows Forms tego procesu: pod Mono nie ma user32, a zastępnik Płatnika
    /// otwiera swoje okna w procesie programu. Komunikaty idą przez kolejkę komunikatów Windows Forms (XplatUI),
    /// klasa okna to CreateParams.ClassName kontrolki.
    /// </summary>
    public static class User32Ext
    {
        public const int WM_CLOSE = 0x0010;

        private static readonly Assembly winForms = typeof(Control).Assembly;
        private static readonly Type msgType = winForms.GetType("System.Windows.Forms.Msg");
        private static readonly Type xplatUI = winForms.GetType("System.Windows.Forms.XplatUI");
        private static readonly MethodInfo sendMessage = xplatUI?.GetMethod("SendMessage", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic,
            null, new[] { typeof(IntPtr), msgType, typeof(IntPtr), typeof(IntPtr) }, null);
        private static readonly MethodInfo postMessage = xplatUI?.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic,
            null, new[] { typeof(IntPtr), msgType, typeof(IntPtr), typeof(IntPtr) }, null);
        private static readonly PropertyInfo createParams = typeof(Control).GetProperty("CreateParams", BindingFlags.Instance | BindingFlags.NonPublic);

        private static Control Okno(IntPtr hWnd)
        {
            return hWnd == IntPtr.Zero ? null : Control.FromHandle(hWnd);
        }

        /// <summary>
        /// Okna najwyższego poziomu (także ukryte), jak EnumWindows.
        /// </summary>
        public static List<IntPtr> GetTopWindows()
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

        /// <summary>
        /// Wszystkie okna potomne, jak EnumChildWindows.
        /// </summary>
        public static List<IntPtr> GetChildWindows(IntPtr parent)
        {
            var result = new List<IntPtr>();
            var c = Okno(parent);
            if (c == null)
                return result;
            foreach (Control child in c.Controls.Cast<Control>().ToList())
            {
                if (!child.IsHandleCreated)
                    continue;
                result.Add(child.Handle);
                result.AddRange(GetChildWindows(child.Handle));
            }
            return result;
        }

        public static string GetWindowText(IntPtr hWnd)
        {
            return Okno(hWnd)?.Text ?? string.Empty;
        }

        public static string GetClassName(IntPtr hWnd)
        {
            var c = Okno(hWnd);
            return c == null ? string.Empty : ((CreateParams)createParams.GetValue(c, null)).ClassName ?? string.Empty;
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
            List<IntPtr> lst;
            if (parent == IntPtr.Zero)
                lst = GetTopWindows();
            else
            {
                var c = Okno(parent);
                if (c == null)
                    return IntPtr.Zero;
                lst = c.Controls.Cast<Control>().Where(x => x.IsHandleCreated).Select(x => x.Handle).ToList();
            }
            if (childAfter != IntPtr.Zero)
                lst = lst.SkipWhile(x => x != childAfter).Skip(1).ToList();
            return lst.FirstOrDefault(x => Pasuje(x, className, windowName));
        }

        public static bool IsWindowVisible(IntPtr hWnd)
        {
            var c = Okno(hWnd);
            return c != null && c.Visible;
        }

        public static bool IsWindowEnabled(IntPtr hWnd)
        {
            var c = Okno(hWnd);
            return c != null && c.Enabled;
        }

        public static bool SetForegroundWindow(IntPtr hWnd)
        {
            var f = Okno(hWnd)?.FindForm();
            if (f == null)
                return false;
            f.BeginInvoke(new Action(f.Activate));
            return true;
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
            var c = Okno(hWnd);
            if (c == null)
                return IntPtr.Zero;
            // wysłane z wątku okna, więc komunikat jest obsłużony przed powrotem
            return (IntPtr)c.Invoke(new Func<object>(() => sendMessage.Invoke(null, new[] { hWnd, Enum.ToObject(msgType, msg), wParam, lParam })));
        }

        public static IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, string lParam)
        {
            IntPtr text = Marshal.StringToHGlobalUni(lParam ?? string.Empty);
            try
            {
                return SendMessage(hWnd, msg, (IntPtr)wParam, text);
            }
            finally
            {
                Marshal.FreeHGlobal(text);
            }
        }

        /// <summary>
        /// Wstawia komunikat do kolejki okna i wraca od razu.
        /// </summary>
        public static bool PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            if (Okno(hWnd) == null)
                return false;
            return (bool)postMessage.Invoke(null, new[] { hWnd, Enum.ToObject(msgType, msg), wParam, lParam });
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
