using System;
using System.Threading;
using System.Windows.Forms;
using static System.Windows.Forms.Control;

namespace Zeus.Logic
{
    /// <summary>
    /// Klasa importująca pliki do Płatnika, potrzebny jest obiekt AutoPlatnikOptions z ustawionymi ścierzkami i danymi do logowania się
    /// </summary>
    public class AutoPlatnikImportujDokumenty : AutoPlatnikCore
    {
        private string fileName = string.Empty;

        /// <summary>
        /// Właściwość mówiąca czy wystąpił błąd otwierania kreatora importu w Płatniku
        /// </summary>
        public bool OpenImportWizardError { get; set; } = false;

        private bool bladKreatora = false;

        /// <summary>
        /// Metoda importująca plik do Płatnika
        /// </summary>
        /// <param name="platnikId"></param>
        /// <param name="fileName"></param>
        public void ImportFile(int platnikId, string fileName)
        {
            // The file path is kept in a field because step 3 of the wizard types it into the Open
            // dialog, several calls deeper.
            this.fileName = fileName;

            GetPlatnikMainWindowsHandle();
            ZalogujDoFirmy(platnikId);
            // Only the first owner window whose text starts with "Płatnik" is used; if none
            // matches, the method returns without importing and without an error.
            foreach (var window in GetOwnerWindows())
            {
                if (GetTextBoxText(window).IndexOf("Płatnik") == 0)
                {
                    if (!OpenImportujPlik(window))
                        return;
                    KreatorDialogStep1();
                    // A wizard error dialog caught by the watcher thread in step 5 is turned into
                    // an exception here. A plain false return from the steps is not reported.
                    if (!string.IsNullOrEmpty(bladMsg))
                        throw new Exception(bladMsg);
                    return;
                }
            }
        }

        private bool OpenImportujPlik(IntPtr w)
        {
            try
            {
                OpenImportWizardError = false;
                // This makes up to 10 attempts, alternating two ways of sending the menu shortcut.
                // Each attempt waits about 1.5 s inside SendKeysToPlatnik.
                for (int i = 0; i < 10; i++)
                {
                    // SendKeys runs on a short-lived separate thread that is joined at once, so
                    // the caller blocks until the keys are sent. Because i is captured by a lambda
                    // that runs before the next iteration, each attempt sees its own value.
                    Thread t = new Thread(() =>
                    {
                        SendKeysToPlatnik(w, i);
                    });
                    t.Start();
                    t.Join();
                    if (IsStartWizard())
                        return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                OpenImportWizardError = true;
                Error = "Błąd otwarcia okna wysyłki " + ex.Message;
                return false;
            }
        }

        private void SendKeysToPlatnik(IntPtr w, int i)
        {
            User32Ext.SetForegroundWindow(w);
            Thread.Sleep(500);
            User32Ext.SetActiveWindow(w);
            SendKeys.Flush();
            // Even attempts send Alt, N and i as separate keystrokes; odd attempts send them as
            // one combined string. Alternating gives a second chance when one form is not picked
            // up.
            if (i % 2 == 0)
            {
                SendKeys.SendWait("%");
                SendKeys.SendWait("N");
                SendKeys.SendWait("i");
            }
            else
            {
                SendKeys.SendWait("%ni");
            }
            Thread.Sleep(1000);
        }
        private bool IsStartWizard()
        {
            // otwiera się okno Aktualizacja list CRL i po szystkim jest okno kreatora
            if (FindChildWindowByTitle(mainWindowHandle.Value, "Aktualizacja list TSL i CRL", 2) != IntPtr.Zero)
                return true;
            if (SearchWindows("Kreator importu dokumentów - krok 1 / 6", "TfKreatorKeduA", 1) != IntPtr.Zero)
                return true;
            return false;
        }
        #region krok 1
        private bool KreatorDialogStep1()
        {
            IntPtr w = SearchWindows("Kreator importu dokumentów - krok 1 / 6", "TfKreatorKeduA");
            if (w == IntPtr.Zero)
                return false;
            IntPtr b = User32Ext.FindWindowEx(w, IntPtr.Zero, "TCorelButton", "&Dalej >");
            bool czySaKDU = false;
            // When there is no "Dalej >" button, a "Nowy >" button is clicked and step 1 is run
            // again. This recursion ends only when "Dalej >" appears or neither button is found.
            if (b == IntPtr.Zero)
            {
                b = User32Ext.FindWindowEx(w, IntPtr.Zero, "TCorelButton", "&Nowy >");
                if (b == IntPtr.Zero)
                    return false;
                czySaKDU = true;
            }
            User32Ext.SendMessage(b, (int)WM.WM_LBUTTONDOWNUP, IntPtr.Zero, IntPtr.Zero);
            Thread.Sleep(1000);
            if (czySaKDU)
                return KreatorDialogStep1();
            return KreatorDialogStep2();
        }
        #endregion krok 1

        #region krok 2
        private bool KreatorDialogStep2()
        {
            IntPtr w = SearchWindows("Kreator importu dokumentów - krok 2 / 6", "TfKreatorKeduA");
            if (w == IntPtr.Zero)
                return false;
            IntPtr b = User32Ext.FindWindowEx(w, IntPtr.Zero, "TCorelButton", "&Dalej >");
            if (b == IntPtr.Zero)
                return false;
            User32Ext.SendMessage(b, (int)WM.WM_LBUTTONDOWNUP, IntPtr.Zero, IntPtr.Zero);
            Thread.Sleep(1000);
            return KreatorDialogStep3(w);
        }
        #endregion krok 2

        #region krok 3
        /// <summary>
        /// The step 2 window is passed in so it can be closed when step 3 does not appear.
        /// </summary>
        private bool KreatorDialogStep3(IntPtr w2)
        {
            IntPtr wq = SearchWindows("Kreator importu dokumentów - krok 3 / 6", "TfKreatorKeduA");
            if (wq == IntPtr.Zero)
            {
                FindButtonAndClick(w2, "&Zamknij");
                return false;
            }
            IntPtr render = User32Ext.FindWindowEx(wq, IntPtr.Zero, "TCorelButton", "P&rzeglądaj...");
            if (render == IntPtr.Zero)
                return false;
            // PostMessage is used here, not SendMessage, because the click opens a modal Open
            // dialog; SendMessage would block until that dialog closed.
            User32Ext.PostMessage(render, (int)WM.WM_LBUTTONDOWNUP, IntPtr.Zero, IntPtr.Zero);
            Thread.Sleep(1000);
            IntPtr w = SearchWindows("Otwieranie", "#32770");
            IntPtr editFile = User32Ext.FindWindowEx(w, IntPtr.Zero, "ComboBoxEx32", "");
            // The file name is written straight into the Open dialog's combo box and then
            // confirmed with its localized "Open" button.
            User32Ext.SendMessage(editFile, (int)WM.WM_SETTEXT, 0, fileName);
            IntPtr okButton = User32Ext.FindWindowEx(w, IntPtr.Zero, "Button", langWords["otworz"]);
            if (okButton == IntPtr.Zero)
                return false;
            User32Ext.SendMessage(okButton, (int)WM.WM_LBUTTONDOWNUP, IntPtr.Zero, IntPtr.Zero);
            Thread.Sleep(1000);
            render = User32Ext.FindWindowEx(wq, IntPtr.Zero, "TCorelButton", "&Dalej >");
            if (render == IntPtr.Zero)
                return false;
            User32Ext.SendMessage(render, (int)WM.WM_LBUTTONDOWNUP, IntPtr.Zero, IntPtr.Zero);
            Thread.Sleep(1000);
            return KreatorDialogStep4();
        }
        #endregion krok 3

        #region krok 4
        private bool KreatorDialogStep4()
        {
            // krok 4
            IntPtr wq = SearchWindows("Kreator importu dokumentów - krok 4 / 6", "TfKreatorKeduA");
            if (wq == IntPtr.Zero)
                return false;
            IntPtr render = User32Ext.FindWindowEx(wq, IntPtr.Zero, "TCorelButton", "&Dalej >");
            if (render == IntPtr.Zero)
                return false;
            FindButtonAndClick(wq, "&Dalej >", 2);
            Thread.Sleep(1000);
            return KreatorDialogStep5();
        }
        #endregion krok 4

        #region krok 5
        private bool KreatorDialogStep5()
        {
            IntPtr wq = SearchWindows("Kreator importu dokumentów - krok 5 / 6", "TfKreatorKeduA", 20);
            // czekam aż zniknie napis "Trwa analiza dokumentów..."
            if (wq != IntPtr.Zero)
            {
                Thread.Sleep(2000);
                // This waits up to about 500 s for the "analysing documents" label to disappear.
                // If step 5 never appears, the wait is skipped.
                for (int i = 0; i < 500; i++)
                {
                    if (User32Ext.FindWindowEx(wq, IntPtr.Zero, "TStaticText", "Trwa analiza dokumentów...") == IntPtr.Zero)
                        break;
                    Thread.Sleep(1000);
                }
            }
            // A watcher thread looks for an error dialog for about 29 s while the loop below polls
            // for step 6. It signals through bladKreatora and bladMsg.
            Thread t = new Thread(() =>
            {
                SprawdzCzyBladKreatora();
            });
            t.Start();
            IntPtr wq6 = IntPtr.Zero;
            // The wait for step 6 is bounded by the configured CzasOczekiwaniaNaOkno6Import; each
            // search is given a timeout of 1.
            for (int i = 0; i < platnikOptions.CzasOczekiwaniaNaOkno6Import; i++)
            {
                wq6 = SearchWindows("Kreator importu dokumentów - krok 6 / 6", "TfKreatorKeduA", 1);
                if (bladKreatora)
                    break;
                if (wq6 != IntPtr.Zero)
                    return KreatorDialogStep6();
            }
            // teraz co prawda okno nie zostało otworzone, ale mogło się sporadycznie pojąwić aż zniknie
            for (int i = 0; i < 30; i++)
            {
                wq6 = SearchWindows("Kreator importu dokumentów - krok 5 / 6", "TfKreatorKeduA", 1);
                if (wq6 != IntPtr.Zero || bladKreatora)
                    break;
            }
            Thread.Sleep(500);
            // This dismisses the "could not move to step 6" message and then answers "No" to
            // restarting the wizard, in that order.
            User32Ext.DialogWindow("OK");  // nie powiodło się przejście do Kroku 6. Sprawdź poprawność danych.
            Thread.Sleep(1000);
            User32Ext.DialogWindow("&Nie"); // Czy uruchomić ponownie kreatora?
            Thread.Sleep(1000);
            var closeButton = User32Ext.FindWindowEx(wq6, IntPtr.Zero, "TCorelButton", "&Zamknij");
            if (closeButton == IntPtr.Zero)
                return false;
            User32Ext.SendMessage(closeButton, (int)WM.WM_LBUTTONDOWNUP, IntPtr.Zero, IntPtr.Zero);
            Thread.Sleep(500);
            // Without an error dialog from the watcher, the failure is treated as a bad KEDU file
            // structure. With one, the error is reported later through bladMsg.
            if (!bladKreatora)
                throw new Exception("Błąd w strukturze pliku KEDU");
            return false;
        }
        private void SprawdzCzyBladKreatora()
        {
            // This makes 29 checks, one second apart. The first dialog with a child text
            // containing "Wystąpił błąd" is answered and recorded, and the check then stops.
            for (int i = 1; i < 30; i++)
            {
                IntPtr w = GetDialog();
                if (w != IntPtr.Zero)
                {
                    var a = GetChildWindows2(w);
                    foreach (var window in a)
                    {
                        string txt = GetTextBoxText(window);
                        // Wystąpił błąd podczas wykonywania operacji zgłaszanej do obszaru raz/SA.
                        if (txt.IndexOf("Wystąpił błąd", StringComparison.OrdinalIgnoreCase) > -1)
                        {
                            User32Ext.DialogWindow("OK");
                            Thread.Sleep(1000);
                            User32Ext.DialogWindow("&Nie"); // Czy uruchomić ponownie kreatora?
                            bladMsg = txt;
                            bladKreatora = true;
                            return;
                        }
                    }
                }
                Thread.Sleep(1000);
            }
        }
        #endregion

        #region krok 6
        private bool KreatorDialogStep6()
        {
            IntPtr wq = SearchWindows("Kreator importu dokumentów - krok 6 / 6", "TfKreatorKeduA", 60);
            if (wq == IntPtr.Zero)
                return false;
            IntPtr closeButton = User32Ext.FindWindowEx(wq, IntPtr.Zero, "TCorelButton", "&Zakończ");

            if (closeButton == IntPtr.Zero)
                return false;
            User32Ext.SendMessage(closeButton, (int)WM.WM_LBUTTONDOWNUP, IntPtr.Zero, IntPtr.Zero);
            Thread.Sleep(1000);
            return true;
        }
        #endregion krok 6

        #region WeryfikujZestaw
        public void WeryfikujZestaw(int zestawId)
        {
            // The work runs on a task and is waited on synchronously, so the caller blocks until
            // verification finishes.
            System.Threading.Tasks.Task.Factory.StartNew(() => WeryfikujZestawThread(zestawId)).Wait();
        }
        private System.Threading.Tasks.Task WeryfikujZestawThread(int zestawId)
        {

            SendKeys.Flush();
            // F3 and F6 are posted to the main window to switch views. Ctrl+A then selects all
            // rows before the menu or shortcut action is sent.
            User32Ext.PostMessage(mainWindowHandle.Value, (int)WM.WM_KEYDOWN, (IntPtr)(int)Keys.F3, IntPtr.Zero);
            Wait(2);
            User32Ext.SetForegroundWindow(mainWindowHandle.Value);
            User32Ext.SetActiveWindow(mainWindowHandle.Value);
            WindowsInput.InputSimulator sim = new WindowsInput.InputSimulator();
            sim.Keyboard
                .ModifiedKeyStroke(WindowsInput.Native.VirtualKeyCode.CONTROL,
                WindowsInput.Native.VirtualKeyCode.VK_A)
                .Sleep(500)
                .KeyPress(WindowsInput.Native.VirtualKeyCode.LMENU)
                .KeyPress(WindowsInput.Native.VirtualKeyCode.VK_N)
                .KeyPress(WindowsInput.Native.VirtualKeyCode.VK_L)
                .KeyPress(WindowsInput.Native.VirtualKeyCode.VK_P);
            Wait(2);
            User32Ext.PostMessage(mainWindowHandle.Value, (int)WM.WM_KEYDOWN, (IntPtr)(int)Keys.F6, IntPtr.Zero);
            Wait(2);
            User32Ext.SetForegroundWindow(mainWindowHandle.Value);
            User32Ext.SetActiveWindow(mainWindowHandle.Value);
            sim.Keyboard.ModifiedKeyStroke(
                WindowsInput.Native.VirtualKeyCode.CONTROL,
                WindowsInput.Native.VirtualKeyCode.VK_A)
                .Sleep(500)
                .ModifiedKeyStroke(WindowsInput.Native.VirtualKeyCode.CONTROL,
                WindowsInput.Native.VirtualKeyCode.VK_W);
            // otwiera się okno i czeka na przetworzenie wszystkich dokumentów
            Wait(3);
            // This waits while the verification progress window is visible, up to 2000 one-second
            // searches.
            for (int i = 0; i < 2000; i++)
            {

                var wq = SearchWindows("Weryfikacja dokumentu ubezpieczeniowego", "TfGlobalProgress", 1);
                if (wq == IntPtr.Zero || User32Ext.IsWindowVisible(wq) == false)
                    break;
            }
            // może zostać pozostawiony niezweryfokowany dokument
            for (int i = 0; i < 60; i++)
            {
                if (platnikOptions.Platnik.CzyZestawZweryfikowany(zestawId))
                    break;
                Wait1Sec();
            }
            return System.Threading.Tasks.Task.FromResult(0);
        }
        #endregion WeryfikujZestaw
    }
}
