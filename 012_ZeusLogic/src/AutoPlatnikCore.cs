using Platnik.DB.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Zeus.Logic.Events;
using Zeus.Logic.Items;

namespace Zeus.Logic
{
    /// <summary>
    /// Wspólna część automatów Płatnika: szukanie okien Płatnika, klikanie przycisków, okna komunikatów,
    /// logowanie do płatnika i zdarzenia z przebiegu.
    /// </summary>
    public class AutoPlatnikCore
    {
        protected PlatnikOptions platnikOptions;
        protected IntPtr? mainWindowHandle;
        protected string platnikSkr = string.Empty;
        protected string bladMsg = string.Empty;
        protected bool endProcess = true;
        protected BiuroPlatnik biuroPlatnik;
        protected Uzytkownik uzytkownik;
        protected PlatnikErrorItem errorItem = new PlatnikErrorItem();
        protected List<Thread> threads = new List<Thread>();
        protected Dictionary<string, string> captions = new Dictionary<string, string>();
        protected Dictionary<string, string> langWords = new Dictionary<string, string>
        {
            { "otworz", "&Otwórz" }
        };

        public string Error { get; set; } = string.Empty;
        public bool FatalError { get; set; }
        public Exception Exception { get; set; }

        public event EventHandler<ZeusEvent> ZeusEvent;
        public event EventHandler<ZeusErrorEvent> ZeusErrorEvent;

        public void Init(PlatnikOptions options)
        {
            platnikOptions = options;
            mainWindowHandle = options.MainWindowHandle;
            LoadCaptionsDics();
            uzytkownik = options.Platnik.GetUzytkownik(options.Login);
            biuroPlatnik = new BiuroPlatnik { Platnik = options.Platnik.GetPlatnik(options.MainFirma) };
        }

        protected virtual void LoadCaptionsDics()
        {
            captions.Clear();
            captions.Add("AktCRL", "Aktualizacja list TSL i CRL");
            captions.Add("AktZus", "Aktualizacja obszarów ZUS i US");
            captions.Add("Logowanie", "Logowanie");
        }

        protected void AddZeusEvent(string msg)
        {
            ZeusEvent?.Invoke(this, new ZeusEvent(msg));
        }

        protected void Wait(int sec)
        {
            Thread.Sleep(sec * 1000);
        }

        protected void Wait1Sec()
        {
            Wait(1);
        }

        #region okna
        /// <summary>
        /// Główne okno Płatnika: z ustawień, a gdy go tam nie ma, pierwsze okno o tytule zaczynającym się od "Płatnik".
        /// </summary>
        protected void GetPlatnikMainWindowsHandle()
        {
            if (mainWindowHandle.HasValue && User32Ext.IsWindowVisible(mainWindowHandle.Value))
                return;
            mainWindowHandle = GetOwnerWindows().FirstOrDefault(w => User32Ext.IsWindowVisible(w) && GetTextBoxText(w).IndexOf("Płatnik") == 0);
            if (mainWindowHandle.Value == IntPtr.Zero)
                throw new Exception("Brak głównego okna programu Płatnik");
        }

        protected List<IntPtr> GetOwnerWindows()
        {
            return User32Ext.GetTopWindows();
        }

        protected string GetWindowTextRaw(IntPtr window)
        {
            return User32Ext.GetWindowText(window);
        }

        protected string GetTextBoxText(IntPtr window)
        {
            return GetWindowTextRaw(window).Trim();
        }

        protected List<IntPtr> GetChildWindows2(IntPtr window)
        {
            return User32Ext.GetChildWindows(window);
        }

        protected List<IntPtr> GetChildsByClass(IntPtr window, string className)
        {
            return GetChildWindows2(window).Where(x => User32Ext.GetClassName(x) == className).ToList();
        }

        /// <summary>
        /// Czeka do timeout sekund na okno najwyższego poziomu o podanym tytule i klasie.
        /// </summary>
        protected IntPtr SearchWindows(string title, string className, int timeout = 10)
        {
            for (int i = 0; i < timeout; i++)
            {
                IntPtr w = User32Ext.FindWindow(className, title);
                if (w != IntPtr.Zero)
                    return w;
                Wait1Sec();
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// Pierwsze okno potomne parent o podanym tytule (pusty: dowolny) i klasie.
        /// </summary>
        protected IntPtr SearchWindowsEx(IntPtr parent, string title, string className)
        {
            return GetChildWindows2(parent).FirstOrDefault(x => User32Ext.GetClassName(x) == className
                && (string.IsNullOrEmpty(title) || User32Ext.GetWindowText(x) == title));
        }

        protected IntPtr FindChildWindowByTitle(IntPtr parent, string title, int timeout)
        {
            for (int i = 0; i < timeout; i++)
            {
                IntPtr w = GetChildWindows2(parent).FirstOrDefault(x => User32Ext.GetWindowText(x) == title);
                if (w != IntPtr.Zero)
                    return w;
                Wait1Sec();
            }
            return IntPtr.Zero;
        }

        protected bool WindowsExist(string title, string className)
        {
            return User32Ext.FindWindow(className, title) != IntPtr.Zero;
        }

        /// <summary>
        /// Pole edycyjne w oknie opisanym tekstem label.
        /// </summary>
        protected IntPtr GetTextEdit(string label, IntPtr parent)
        {
            IntPtr w = GetChildWindows2(parent).FirstOrDefault(x => User32Ext.GetWindowText(x) == label);
            return GetChildWindows2(w).FirstOrDefault(x => User32Ext.GetClassName(x).IndexOf("Edit") > -1);
        }

        /// <summary>
        /// Czeka do timeout sekund na przycisk o napisie caption w oknie parent i go naciska.
        /// </summary>
        protected IntPtr FindButtonAndClick(IntPtr parent, string caption, int timeout = 1)
        {
            for (int i = 0; i < timeout; i++)
            {
                IntPtr b = GetChildWindows2(parent).FirstOrDefault(x => User32Ext.GetWindowText(x) == caption);
                if (b != IntPtr.Zero)
                {
                    User32Ext.PostMessage(b, (int)WM.WM_LBUTTONDOWNUP, IntPtr.Zero, IntPtr.Zero);
                    return b;
                }
                Wait1Sec();
            }
            return IntPtr.Zero;
        }

        protected void FindCheckBoxAndCheck(IntPtr parent, string caption)
        {
            IntPtr c = GetChildWindows2(parent).FirstOrDefault(x => User32Ext.GetWindowText(x) == caption);
            User32Ext.SendMessage(c, (int)WM.BM_SETCHECK, (IntPtr)1, IntPtr.Zero);
        }

        protected void CloseWindow(IntPtr window)
        {
            User32Ext.PostMessage(window, User32Ext.WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
        }

        protected IntPtr GetDialog()
        {
            return User32Ext.FindWindow("#32770", null);
        }

        protected bool IsDialogExist()
        {
            return GetDialog() != IntPtr.Zero;
        }

        /// <summary>
        /// Tekst okna komunikatu (jego pól Static).
        /// </summary>
        protected string GetDialogText(IntPtr dialog)
        {
            return string.Join(" ", GetChildsByClass(dialog, "Static").Select(GetTextBoxText).Where(x => x.Length > 0));
        }
        #endregion okna

        /// <summary>
        /// Przechodzi w głównym oknie Płatnika do płatnika o podanym ID.
        /// </summary>
        protected void ZalogujDoFirmy(int platnikId)
        {
            var platnik = platnikOptions.Platnik.GetPlatnik(platnikId);
            if (platnik == null)
                throw new Exception($"Brak płatnika o ID {platnikId} w bazie Płatnika");
            string skr = platnik.NAZWASKR;
            if (GetTextBoxText(mainWindowHandle.Value) == "Płatnik - " + skr)
                return;
            IntPtr edit = User32Ext.FindWindowEx(mainWindowHandle.Value, IntPtr.Zero, "TEdit", null);
            User32Ext.SendMessage(edit, (int)WM.WM_SETTEXT, 0, skr);
            FindButtonAndClick(mainWindowHandle.Value, "&Przejdź");
            Wait1Sec();
            IntPtr dialog = GetDialog();
            if (dialog != IntPtr.Zero)
            {
                string msg = GetDialogText(dialog);
                User32Ext.DialogWindow("OK");
                throw new Exception(msg);
            }
            if (GetTextBoxText(mainWindowHandle.Value) != "Płatnik - " + skr)
                throw new Exception($"Nie udało się przejść do płatnika {skr}");
            AddZeusEvent($"Płatnik: {skr}");
        }

        /// <summary>
        /// Czeka na koniec pobierania danych z ZUS i zamyka komunikat o jego wyniku.
        /// </summary>
        protected void PobierzDaneZus()
        {
            for (int i = 0; i < 300; i++)
            {
                if (FindChildWindowByTitle(mainWindowHandle.Value, captions["AktZus"], 1) == IntPtr.Zero)
                    break;
                Wait1Sec();
            }
            IntPtr dialog = SearchWindows(null, "#32770", 30);
            if (dialog == IntPtr.Zero)
                return;
            string msg = GetDialogText(dialog);
            AddZeusEvent(msg);
            User32Ext.DialogWindow("OK");
            if (msg.IndexOf("błąd", StringComparison.OrdinalIgnoreCase) > -1)
                throw new Exception(msg);
        }

        /// <summary>
        /// Komunikat Płatnika o zablokowanym płatniku kończy pracę kreatora.
        /// </summary>
        protected void CheckBlokada(string skr)
        {
            IntPtr dialog = GetDialog();
            if (dialog == IntPtr.Zero)
                return;
            string msg = GetDialogText(dialog);
            if (msg.IndexOf("zablokowan", StringComparison.OrdinalIgnoreCase) < 0)
                return;
            User32Ext.DialogWindow("OK");
            throw new Exception($"Płatnik {skr}: {msg}");
        }

        /// <summary>
        /// Wątki, które w czasie pobierania danych zamykają okno aktualizacji list TSL i CRL.
        /// </summary>
        protected void RunCheckFunctions()
        {
            var t = new Thread(() =>
            {
                while (!endProcess)
                {
                    IntPtr w = FindChildWindowByTitle(mainWindowHandle.Value, captions["AktCRL"], 1);
                    if (w != IntPtr.Zero)
                        FindButtonAndClick(w, "&Zamknij");
                }
            });
            t.IsBackground = true;
            threads.Add(t);
            t.Start();
        }

        /// <summary>
        /// Do końca procesu (endProcess) sprawdza, czy Płatnik nie pokazał komunikatu o błędzie. Błąd krytyczny
        /// (naruszenie ochrony pamięci) zgłasza ZeusErrorEvent z prośbą o ponowne uruchomienie Płatnika.
        /// </summary>
        protected void StartyCheckPlatnikErrorTask()
        {
            errorItem = new PlatnikErrorItem();
            Task.Run(() =>
            {
                while (!endProcess && !errorItem.IsError)
                {
                    IntPtr dialog = GetDialog();
                    string msg = dialog == IntPtr.Zero ? string.Empty : GetDialogText(dialog);
                    if (msg.IndexOf("błąd", StringComparison.OrdinalIgnoreCase) > -1 || msg.IndexOf("Access violation", StringComparison.OrdinalIgnoreCase) > -1)
                    {
                        errorItem.ErrorMsg = msg;
                        errorItem.IsError = true;
                        AddZeusEvent("Błąd Płatnika: " + msg);
                        if (msg.IndexOf("Access violation", StringComparison.OrdinalIgnoreCase) > -1)
                        {
                            FatalError = true;
                            ZeusErrorEvent?.Invoke(this, new ZeusErrorEvent(msg, true));
                        }
                    }
                    Wait1Sec();
                }
            });
        }

        #region podpis
        /// <summary>
        /// Wpisuje PIN w dodatkowym oknie certyfikatu o tytule CertDodFormTxt; czekajNaZamkniecie: czeka, aż okno zniknie.
        /// </summary>
        protected void PodpiszDodForm(bool czekajNaZamkniecie)
        {
            IntPtr w = SearchWindows(platnikOptions.CertDodFormTxt, null, 30);
            if (w == IntPtr.Zero)
                throw new Exception($"Brak okna {platnikOptions.CertDodFormTxt}");
            WpiszPin(w);
            for (int i = 0; czekajNaZamkniecie && i < 30 && User32Ext.IsWindowVisible(w); i++)
                Wait1Sec();
        }

        /// <summary>
        /// Wpisuje PIN w oknie certyfikatu centrali (okno komunikatu z polem PIN).
        /// </summary>
        protected void PodpiszCenCert()
        {
            IntPtr w = SearchWindows(null, "#32770", 30);
            if (w == IntPtr.Zero)
                throw new Exception("Brak okna certyfikatu centrali");
            WpiszPin(w);
        }

        private void WpiszPin(IntPtr w)
        {
            IntPtr edit = GetChildWindows2(w).FirstOrDefault(x => User32Ext.GetClassName(x).IndexOf("Edit") > -1);
            User32Ext.SendMessage(edit, (int)WM.WM_SETTEXT, 0, platnikOptions.Pin);
            Wait1Sec();
            FindButtonAndClick(w, "OK");
        }
        #endregion podpis
    }
}
