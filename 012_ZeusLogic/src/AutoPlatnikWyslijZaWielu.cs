using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using WindowsInput;
using WindowsInput.Native;
using static System.Windows.Forms.Control;

namespace Zeus.Logic
{
    public class AutoPlatnikWyslijZaWielu : AutoPlatnikCore
    {
        /// <summary>
        /// Właściwość mówiąca czy wystąpił błąd otwierania kreatora wysyłki w Płatniku
        /// </summary>
        public bool OpenWyslijWizardError { get; set; } = false;

        #region parametry konstruktora
        readonly int zestawId;
        readonly string zestawName = string.Empty;

        #endregion parametry konstruktora

        /// <summary>
        /// These captions are added on top of the base ones. Dictionary.Add throws if a key is
        /// already present, so the keys must not overlap those the base loads.
        /// </summary>
        protected override void LoadCaptionsDics()
        {
            base.LoadCaptionsDics();

            captions.Add("Okno1", "Kreator grupowego wysyłania zestawów do ZUS - krok 1 / 10");
            captions.Add("Okno3", "Kreator grupowego wysyłania zestawów do ZUS - krok 3 / 10");
            captions.Add("Okno4", "Kreator grupowego wysyłania zestawów do ZUS - krok 4 / 10");
            captions.Add("Okno5", "Kreator grupowego wysyłania zestawów do ZUS - krok 5 / 10");
            captions.Add("Okno8", "Kreator grupowego wysyłania zestawów do ZUS - krok 8 / 10");
            captions.Add("Okno7", "Kreator grupowego wysyłania zestawów do ZUS - krok 7 / 10");
        }

        public AutoPlatnikWyslijZaWielu(string zestawName, string platnikSkr, int zestawId)
        {
            this.zestawName = zestawName;
            this.platnikSkr = platnikSkr;
            this.zestawId = zestawId;
        }

        IntPtr wyslijZestDlg = IntPtr.Zero;
        /// <summary>
        /// Metoda wysyłająca zestawy do ZUS
        /// </summary>
        public void WyslijZestawy()
        {
            // Error state and the dialog handle are reset so results from an earlier send do not
            // carry over.
            FatalError = false;
            Error = string.Empty;
            bladMsg = string.Empty;
            findOkno8 = false;
            wyslijZestDlg = IntPtr.Zero;
            GetPlatnikMainWindowsHandle();
            ZalogujDoFirmy(biuroPlatnik.Platnik.ID);
            foreach (var window in GetOwnerWindows())
            {
                if (GetTextBoxText(window).IndexOf("Płatnik") == 0)
                {
                    if (!OpenWyslijWizard(window))
                        return;
                    // The certificate-list update window is closed on a parallel thread while the
                    // wizard steps run.
                    Thread t = new Thread(() =>
                    {
                        // Zamykamy okno z Aktualizacja list CRL i po szystkim
                        CloseAktualizacjaCerts();
                    });
                    t.Start();
                    try
                    {
                        // The endProcess flag bounds the background error-checking task; it is set
                        // back to true on every path after step 1.
                        endProcess = false;
                        StartyCheckPlatnikErrorTask();
                        KreatorDialogStep1();
                        if (!string.IsNullOrEmpty(bladMsg))
                            throw new Exception(bladMsg);
                    }
                    catch (Exception ex)
                    {
                        Error = ex.Message;
                        Exception = ex;
                    }
                    endProcess = true;
                    return;
                }
            }
        }
        /// <summary>
        /// Otwarcie kreatora wysyłki
        /// </summary>
        /// <param name="w"></param>
        /// <returns></returns>
        private bool OpenWyslijWizard(IntPtr w)
        {
            try
            {
                OpenWyslijWizardError = false;
                for (int i = 0; i < 10; i++)
                {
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
                OpenWyslijWizardError = true;
                Error = "Błąd otwarcia okna wysyłki " + ex.Message;
                return false;
            }
        }

        private void SendKeysToPlatnik(IntPtr w, int i)
        {
            // przełączyć okno
            User32Ext.SetForegroundWindow(w);
            Wait1Sec();
            User32Ext.SetActiveWindow(w);
            SendKeys.Flush();
            CheckDialogWindow();
            // Even attempts send Alt, N and k as separate keys; odd attempts send them as one
            // string. Any leftover message box is cleared first so it does not swallow the keys.
            if (i % 2 == 0)
            {
                SendKeys.SendWait("%");
                SendKeys.SendWait("N");
                SendKeys.SendWait("k");
            }
            else
            {
                SendKeys.SendWait("%nk");
            }
            Wait1Sec();
        }

        private bool IsStartWizard()
        {
            // otwiera się okno Aktualizacja list CRL i po szystkim jest okno kreatora
            if (FindChildWindowByTitle(mainWindowHandle.Value, captions["AktCRL"], 2) != IntPtr.Zero)
                return true;
            if (SearchWindows(captions["Okno1"], "TfKreatorWysylki", 1) != IntPtr.Zero)
                return true;
            return false;
        }

        #region Zamykamy okno Aktualizacja list CRL i po szystkim
        private void CloseAktualizacjaCerts()
        {
            IntPtr window = IntPtr.Zero;
            // This makes up to 15 checks. The method returns early once the update window is
            // closed or step 1 of the wizard already exists.
            for (int i = 0; i < 15; i++)
            {
                window = FindChildWindowByTitle(mainWindowHandle.Value, captions["AktCRL"], 1);
                if (window != IntPtr.Zero)
                {
                    FindButtonAndClick(window, "&Zamknij", 10);
                    return;
                }
                else
                {
                    if (SearchWindows(captions["Okno1"], "TfKreatorWysylki", 1) != IntPtr.Zero)
                        return;
                }
            }
            // After the loop, window is IntPtr.Zero, since the loop only exits when nothing was
            // found.
            FindButtonAndClick(window, "&Zamknij", 10);
        }
        #endregion

        #region Krok 1

        private void KreatorDialogStep1()
        {
            IntPtr w = SearchWindows(captions["Okno1"], "TfKreatorWysylki", 60);
            if (w == IntPtr.Zero)
                return;
            IntPtr b = User32Ext.FindWindowEx(w, IntPtr.Zero, "TCorelButton", "&Dalej >");

            if (b == IntPtr.Zero)
                return;
            User32Ext.SendMessage(b, (int)WM.WM_LBUTTONDOWNUP, IntPtr.Zero, IntPtr.Zero);
            wyslijZestDlg = w;
            KreatorDialogStep2();
        }
        #endregion Krok 1

        #region Krok 2

        private void KreatorDialogStep2()
        {
            IntPtr w = SearchWindows(@"Kreator grupowego wysyłania zestawów do ZUS - krok 2 / 10", "TfKreatorWysylki");
            if (w == IntPtr.Zero)
                return;
            IntPtr p = User32Ext.FindWindowEx(w, IntPtr.Zero, "TPanel", "");
            IntPtr b = User32Ext.FindWindowEx(p, IntPtr.Zero, "TButton", @"W&ybierz zestawy...");
            if (b == IntPtr.Zero)
                return;
            // Enter is posted to the button to open the set list without blocking on the modal
            // dialog.
            User32Ext.PostMessage(b, (int)WM.WM_KEYDOWN, (IntPtr)13, IntPtr.Zero);
            Wait1Sec();
            wyslijZestDlg = w;
            if (!WybierzZestaw())
                return;
            Wait1Sec();

            FindButtonAndClick(w, "&Dalej >");
            // czas oczekiwania na okno z zapytaniem o pobranie danych
            for (int i = 0; i < 30; i++)
            {
                if (IsDialogExist())
                {
                    User32Ext.DialogWindow("&Tak");
                    Wait1Sec();
                    CheckBlokada(platnikSkr);
                    RunCheckFunctions();
                    PobierzDaneZus();
                    platnikOptions.Platnik.CheckBlokada(biuroPlatnik.Platnik.ID, platnikSkr, uzytkownik.ID);
                    break;
                }
                else
                {
                    if (WindowsExist(captions["Okno3"], "TfKreatorWysylki"))
                        break;
                }
                Wait1Sec();
            }
            ZaczekajNaZakonczenieAktualizacjiKrok2();
            KreatorDialogStep3();
            KreatorDialogStep4();
            KreatorDialogStep5();
        }

        private void ZaczekajNaZakonczenieAktualizacjiKrok2()
        {
            // trzeba zaczekać na okno krok 3
            // ale może być otwarte okno "Aktualizacja obszarów ZUS i US"
            IntPtr w = SearchWindows("Kreator grupowego wysyłania zestawów do ZUS - krok 2 / 10", "TfKreatorWysylki", 10);
            var lst = GetChildsByClass(w, "TPanel");
            foreach (var pWin in lst)
            {
                var aktuWin = User32Ext.FindWindowEx(pWin, IntPtr.Zero, "TfrmAktualizacja", "");
                if (aktuWin != IntPtr.Zero)
                {
                    var p2 = User32Ext.FindWindowEx(aktuWin, IntPtr.Zero, "TPanel", "");
                    IntPtr pb = User32Ext.FindWindowEx(p2, IntPtr.Zero, "TProgressBar", "");
                    // This waits up to 500 s for the update progress bar to hide or step 3 to
                    // appear. It stops early with an exception when the error checker reports one.
                    for (int i = 0; i < 500; i++)
                    {
                        if (User32Ext.IsWindowVisible(pb) == false)
                            return;
                        if (WindowsExist(captions["Okno3"], "TfKreatorWysylki"))
                            break;
                        Wait1Sec();
                        if (errorItem.IsError)
                        {
                            throw new Exception(errorItem.ErrorMsg);
                        }
                    }
                    break;
                }
            }

            // Background check threads are aborted only after the update wait; the early return
            // when the progress bar hides skips this step.
            threads.ForEach(T =>
            {
                T.Abort();
            });
            threads.Clear();
        }
        #endregion Krok 2

        #region WybierzZestaw

        private bool WybierzZestaw()
        {
            // okno WYKONAJ W DIALOGU
            IntPtr w = SearchWindows("Lista zestawów", "TfListaZestawowZamowien");

            var b = FindButtonAndClick(w, "Pokaż &filtr");
            Wait1Sec();
            AddZeusEvent($">>> Lista zestawów: {w}");

            // These calls walk the nested filter panels down to the "Dane podstawowe" tab, where
            // the name and symbol fields are.
            IntPtr pWdykonaj = SearchWindowsEx(w, "", "TPanel");
            IntPtr wWykonaj = SearchWindowsEx(pWdykonaj, "", "TfWykonaj");

            IntPtr wFilter = SearchWindowsEx(wWykonaj, "", "TfFiltrListaZestawow");
            IntPtr tPage = SearchWindowsEx(wFilter, "", "TdxPageControl");
            IntPtr tSheet = SearchWindowsEx(tPage, "Dane podstawowe", "TdxTabSheet");
            IntPtr edNazwa = GetTextEdit("Nazwa (zestawu)", tSheet);
            if (edNazwa == IntPtr.Zero)
                throw new Exception("Nie zanleziono pola Nazwa (zestawu)");
            AddZeusEvent($">>> Nazwa (zestawu): {edNazwa}");
            // The filter is narrowed by set name and payer symbol, then all found rows are
            // selected. OK stays disabled when nothing matched, which counts as failure.
            User32Ext.SendMessage(edNazwa, (int)WM.WM_SETTEXT, 0, zestawName);

            IntPtr edSymbol = GetTextEdit("Symbol płatnika", tSheet);
            if (edSymbol == IntPtr.Zero)
                throw new Exception("Symbol płatnika");
            User32Ext.SendMessage(edSymbol, (int)WM.WM_SETTEXT, 0, platnikSkr);
            b = FindButtonAndClick(w, "Zna&jdź");
            Wait1Sec();
            b = FindButtonAndClick(w, "Zaznacz &wszystkie");
            Wait1Sec();
            IntPtr buttonOK = User32Ext.FindWindowEx(w, IntPtr.Zero, "TCorelButton", "&OK");
            if (buttonOK == IntPtr.Zero)
                return false;
            if (!User32Ext.IsWindowEnabled(buttonOK))
            {
                Error = "Błąd wybierania zestawu";
                CloseWindow(w);
                return false;
            }
            User32Ext.PostMessage(buttonOK, (int)WM.WM_LBUTTONDOWNUP, IntPtr.Zero, IntPtr.Zero);
            Wait1Sec();
            return true;
        }
        #endregion WybierzZestaw
        #region Krok 3
        private void KreatorDialogStep3()
        {
            platnikOptions.Platnik.CheckBlokada(biuroPlatnik.Platnik.ID, platnikSkr, uzytkownik.ID);
            // czas oczekiwania na okno
            IntPtr w = SearchWindows(captions["Okno3"], "TfKreatorWysylki",
                platnikOptions.CzasOczekiwaniaNaOkno3Wysylka);
            if (w == IntPtr.Zero)
                throw new Exception("Brak okna numer 3");
            wyslijZestDlg = w;
            IntPtr b = User32Ext.FindWindowEx(w, IntPtr.Zero, "TCorelButton", "&Dalej >");
            // If the "Dalej >" button is missing, b is IntPtr.Zero and the posted click has no
            // target.
            User32Ext.PostMessage(b, (int)WM.WM_LBUTTONDOWNUP, IntPtr.Zero, IntPtr.Zero);
        }
        #endregion krok 3

        #region Krok 4
        /// <summary>
        /// Krok 4
        /// </summary>
        private void KreatorDialogStep4()
        {
            // trzeba zaczekać na okno krok 5
            // ale może być otwarte okno OK jak zestaw nie zweryfikowany
            IntPtr w2 = IntPtr.Zero;
            // This makes up to 20 searches. A message box on top of step 4, shown when a set is
            // unverified, is confirmed with OK. The method also ends when step 5 appears.
            for (int i = 0; i < 20; i++)
            {
                w2 = SearchWindows(captions["Okno4"], "TfKreatorWysylki", 1);
                if (w2 != IntPtr.Zero && IsDialogExist())
                {
                    User32Ext.DialogWindow("OK");
                    return;
                }
                else
                {
                    if (WindowsExist(captions["Okno5"], "TfKreatorWysylki"))
                        break;
                }
            }
        }
        #endregion

        #region Krok 5
        private void KreatorDialogStep5()
        {
            // czas oczekiwania na okno
            IntPtr w = SearchWindows(captions["Okno5"], "TfKreatorWysylki",
                100);
            if (w == IntPtr.Zero)
                throw new Exception("Brak kroku numer 5");
            wyslijZestDlg = w;
            IntPtr b = User32Ext.FindWindowEx(w, IntPtr.Zero, "TCorelButton", "&Dalej >");
            User32Ext.PostMessage(b, (int)WM.WM_LBUTTONDOWNUP, IntPtr.Zero, IntPtr.Zero);
            Wait1Sec();
            KreatorDialogStep6(w);
        }
        #endregion Krok 5

        #region Krok 6
        private void KreatorDialogStep6(IntPtr prevWindows)
        {
            // tu wpisuję pin i czekam na okno krok 7
            IntPtr w = SearchWindows(@"Kreator grupowego wysyłania zestawów do ZUS - krok 6 / 10", "TfKreatorWysylki",
                30);
            // When step 6 does not appear and step 5's "Dalej >" is disabled, verification errors
            // for the set are raised as the exception message. Otherwise a generic error is
            // raised.
            if (w == IntPtr.Zero)
            {
                IntPtr wNext = User32Ext.FindWindowEx(prevWindows, IntPtr.Zero, "TCorelButton", "&Dalej >");
                if (!User32Ext.IsWindowEnabled(wNext))
                {
                    var weryfList = platnikOptions.Platnik.GetWeryfList(zestawId);
                    if (weryfList.Count > 0)
                        throw new Exception(PlatnikErrorsList.GetErrorsMsg(weryfList));
                }
                throw new Exception("Brak okna 6");
            }
            wyslijZestDlg = w;
            IntPtr panel = User32Ext.FindWindowEx(w, IntPtr.Zero, "TPanel", "");
            // The checkbox caption contains the number of sets, so the full caption is read from
            // the child window whose text starts with the consent wording.
            string zgodaCaption = "Zgadzam się na wykorzystanie wprowadzonego PIN-u do złożenia podpisu na 0 zestawach wskazanych do wysyłki.";
            for (IntPtr c = User32Ext.FindWindowEx(panel, IntPtr.Zero, null, null); c != IntPtr.Zero; c = User32Ext.FindWindowEx(panel, c, null, null))
            {
                string txt = GetWindowTextRaw(c);
                if (txt != null && txt.StartsWith("Zgadzam się na wykorzystanie wprowadzonego PIN-u"))
                {
                    zgodaCaption = txt;
                    break;
                }
            }
            FindCheckBoxAndCheck(panel, zgodaCaption);
            IntPtr pinWindow = User32Ext.FindWindowEx(panel, IntPtr.Zero, "TEdit", "EDIT_PIN");
            User32Ext.SendMessage(pinWindow, (int)WM.WM_SETTEXT, 0, platnikOptions.Pin);
            Wait1Sec();
            IntPtr b = User32Ext.FindWindowEx(w, IntPtr.Zero, "TCorelButton", "&Dalej >");
            User32Ext.PostMessage(b, (int)WM.WM_LBUTTONDOWNUP, IntPtr.Zero, IntPtr.Zero);
            // Steps 7 and 8 run in parallel, because step 7 may be skipped and step 8 may appear
            // directly. findOkno8 lets step 7 stop once step 8 has been handled.
            List<Thread> tasks = new List<Thread>
                {
                    new Thread(()=>{KreatorDialogStep7();}),
                    new Thread(()=>{KreatorDialogStep8();})
                };
            tasks.ForEach(x => { x.Start(); });
            tasks.ForEach(x => { x.Join(); });
        }
        #endregion Krok 6

        #region Krok 7
        bool findOkno8 = false;
        readonly object krok8Lock = new object();
        private void KreatorDialogStep7()
        {
            // czekam na okno krok 7
            IntPtr w = SearchWindows(captions["Okno7"], "TfKreatorWysylki", 10);
            if (w == IntPtr.Zero)
                return;
            if (findOkno8)
                return;
            bool dodPodpisany = false;
            // This polls for up to 600 s. The additional or head-office signature is applied only
            // once, and the loop leaves when step 8 appears.
            for (int i = 0; i < 600; i++)
            {
                // wkladanie podpisu dodatkowego
                w = SearchWindows(captions["Okno7"], "TfKreatorWysylki", 1);
                if (platnikOptions.CertDodForm && w != IntPtr.Zero && !dodPodpisany)
                {
                    PodpiszDodForm(false);
                    dodPodpisany = true;
                }
                // certyfikat centrali
                else if (platnikOptions.CenCertNowy && w != IntPtr.Zero && !dodPodpisany)
                {
                    PodpiszCenCert();
                    dodPodpisany = true;
                }
                else if (WindowsExist(captions["Okno8"], "TfKreatorWysylki"))
                    break;
                if (findOkno8)
                    return;
                Wait1Sec();
            }
            // Step 8 is also run from here; it is handled only by the thread that reaches it
            // first.
            KreatorDialogStep8();
        }
        #endregion Krok 7

        #region Krok 8
        /// <summary>
        /// Krok 8 - przejście dalej
        /// </summary>
        private void KreatorDialogStep8()
        {
            // czas oczekiwania na okno
            IntPtr w = SearchWindows(captions["Okno8"], "TfKreatorWysylki", 30);
            if (w == IntPtr.Zero)
                return;
            lock (krok8Lock)
            {
                if (findOkno8)
                    return;
                findOkno8 = true;
            }
            wyslijZestDlg = w;
            IntPtr b = User32Ext.FindWindowEx(w, IntPtr.Zero, "TCorelButton", "&Dalej >");
            User32Ext.PostMessage(b, (int)WM.WM_LBUTTONDOWNUP, IntPtr.Zero, IntPtr.Zero);
            KreatorDialogStep10();
        }
        #endregion Krok 8

        #region Krok 10
        private void KreatorDialogStep10()
        {
            // czas oczekiwania na okno
            IntPtr w = SearchWindows("Kreator grupowego wysyłania zestawów do ZUS - krok 10 / 10", "TfKreatorWysylki", 30);
            if (w == IntPtr.Zero)
                return;
            wyslijZestDlg = w;
            // The report is opened before its file is read for errors, and its window is closed on
            // a separate thread.
            PokazRaport(w);
            PlatnikRaportFile fileRaport = new PlatnikRaportFile();
            bladMsg = fileRaport.GetBladFromReport(platnikSkr);
            Thread t = new Thread(() =>
            {
                // zamknąc raport.txt
                ZamknijPlikRaportu();
            });
            t.Start();
            IntPtr closeButton = User32Ext.FindWindowEx(w, IntPtr.Zero, "TCorelButton", "&Zakończ");
            User32Ext.PostMessage(closeButton, (int)WM.WM_LBUTTONDOWNUP, IntPtr.Zero, IntPtr.Zero);
            Wait(3);
        }
        #endregion Krok 10

        #region Zamykanie plików raportów
        private void ZamknijPlikRaportu()
        {
            for (int i = 0; i < 20; i++)
            {
                // This tries for up to 20 s to close the window captioned RAPORT.TXT.
                if (User32Ext.CloseWindowByCaption("RAPORT.TXT", true))
                    return;
                Wait1Sec();
            }
        }
        #endregion Zamykanie plików raportów

        #region pokaz pliki raportow

        private void PokazRaport(IntPtr ptrWindow)
        {
            var lst = GetChildsByClass(ptrWindow, "TPanel");
            foreach (var window in lst)
            {
                IntPtr p = User32Ext.FindWindowEx(window, IntPtr.Zero, "TButton", "&Raport z wysyłki...");
                if (p != IntPtr.Zero)
                {
                    User32Ext.PostMessage(p, (int)WM.WM_LBUTTONDOWNUP, IntPtr.Zero, IntPtr.Zero);
                    return;
                }
            }
        }
        #endregion pokaz pliki raportow

        #region CloseWyslijDialog
        /// <summary>
        /// zamkać okno i odpowiedzieć Tak na potwierdzenie zamknięcia
        /// </summary>
        public void CloseWyslijDialog()
        {
            if (wyslijZestDlg == IntPtr.Zero)
                return;
            // Closing the wizard asks for confirmation, which is answered "Tak".
            CloseWindow(wyslijZestDlg);
            Wait1Sec();
            User32Ext.DialogWindow("&Tak");
        }
        #endregion

        private void CheckDialogWindow()
        {
            if (!IsDialogExist())
                return;
            var w = GetDialog();
            var lst = GetChildsByClass(w, "Static");
            // Each non-blank static text in the dialog is logged after confirming OK. With several
            // such texts, OK is sent more than once.
            foreach (var window in lst)
            {
                string msg = GetWindowTextRaw(window);
                if (!string.IsNullOrEmpty(msg.Trim()))
                {
                    User32Ext.DialogWindow("OK");
                    Wait1Sec();
                    AddZeusEvent($"Błąd: okno dialogowe z komunikatem: {msg}");
                }
            }
        }
    }
}
