using System;

namespace Zeus.Logic
{
    /// <summary>
    /// Logowanie do uruchomionego Płatnika.
    /// </summary>
    public class PlatnikLogin : AutoPlatnikCore
    {
        public void Login(string login, string haslo)
        {
            IntPtr w = SearchWindows(captions["Logowanie"], "TfLogowanie", 60);
            if (w == IntPtr.Zero)
                throw new Exception("Brak okna logowania programu Płatnik");
            IntPtr loginEdit = User32Ext.FindWindowEx(w, IntPtr.Zero, "TEdit", null);
            IntPtr hasloEdit = User32Ext.FindWindowEx(w, loginEdit, "TEdit", null);
            User32Ext.SendMessage(loginEdit, (int)WM.WM_SETTEXT, 0, login);
            User32Ext.SendMessage(hasloEdit, (int)WM.WM_SETTEXT, 0, haslo);
            FindButtonAndClick(w, "OK");
            Wait(2);
            IntPtr dialog = GetDialog();
            if (dialog != IntPtr.Zero)
            {
                string msg = GetDialogText(dialog);
                User32Ext.DialogWindow("OK");
                throw new Exception("Błąd logowania do programu Płatnik: " + msg);
            }
            mainWindowHandle = null;
            GetPlatnikMainWindowsHandle();
            AddZeusEvent($"Zalogowano do programu Płatnik: {login}");
        }
    }
}
