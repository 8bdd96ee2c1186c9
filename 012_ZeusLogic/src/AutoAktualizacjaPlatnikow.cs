using System;

namespace Zeus.Logic
{
    /// <summary>
    /// Pobiera do kartoteki płatnika w Płatniku jego dane z ZUS.
    /// </summary>
    public class AutoAktualizacjaPlatnikow : AutoPlatnikCore
    {
        public void AktualizujPlatnika(int platnikId)
        {
            FatalError = false;
            GetPlatnikMainWindowsHandle();
            ZalogujDoFirmy(platnikId);
            if (FindButtonAndClick(mainWindowHandle.Value, "Pobierz dane z &ZUS") == IntPtr.Zero)
            {
                FatalError = true;
                throw new Exception("Brak polecenia pobrania danych z ZUS w oknie Płatnika");
            }
            IntPtr dialog = SearchWindows(null, "#32770", 30);
            if (dialog == IntPtr.Zero)
                throw new Exception($"Brak pytania o pobranie danych płatnika o ID {platnikId}");
            User32Ext.DialogWindow("&Tak");
            Wait1Sec();
            PobierzDaneZus();
        }
    }
}
