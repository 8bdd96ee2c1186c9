/*
 * Drives the Płatnik desktop application through window automation for one application user. The
 * constructor reads that user's Płatnik login, password, PIN and options, and fails if the
 * required ones are missing. The public operations start or restart Płatnik and log in, send a
 * set, import a file into a new set, refresh payer data, and close the program. They share
 * `PlatnikProcess` and `platnikOptions`: each automation step copies the current process window
 * handle into the options before `Init`. Sending also records the outcome on the `PlikKedu` row in
 * the application database.
 */
using Meltalix.DB;
using Meltalix.DB.Model;
using Zeus.Logic;
using Zeus.Logic.Events;
using Zeus.Logic.Items;
using Zeus.Utils.Workers;
using Common.Enums;
using NHibernate;
using System;
using System.Diagnostics;
using System.Threading;
using Common.Functions;
using Common.UI;
using System.IO;
using System.Windows.Forms;
using Zeus.Logic.Interfaces;

namespace Zeus.Utils
{
    public class PlatnikAutomat
    {
        /// <summary>
        /// Płatnik database access built on the application session. It is used to look up sets,
        /// create them and check whether one was sent.
        /// </summary>
        private readonly PlatnikClass platnik;
        private readonly ISession appSession;
        private PlatnikOptions platnikOptions;
        private readonly IZeusWorker zeusWorker;

        /// <summary>
        /// Assigned only by `RunPlatnik`. `ImportFile` and `ClosePlatnik` read it without starting
        /// Płatnik, so `RunPlatnik` must have run first for them to act.
        /// </summary>
        public Process PlatnikProcess { get; private set; }
        /// <summary>
        /// Queried afresh on every read rather than cached, so it reflects processes started or
        /// closed outside this class.
        /// </summary>
        public bool IsPlatnikOpen => PlatnikFunctions.IsPlatnikRun();
        string hasloPlatnik = string.Empty;
        string loginPlatnik = string.Empty;

        public PlatnikAutomat(ISession session, int userId, IZeusWorker zeusWorker)
        {
            this.appSession = session;
            this.zeusWorker = zeusWorker;
            platnik = new PlatnikClass(session);
            LoadParams(session, userId);
        }

        private void LoadParams(ISession session, int userId)
        {
            Users user = session.Get<Users>(userId);
            // Refresh reloads the user from the database, so config reads below work from current
            // data rather than an entity already held by the session.
            session.Refresh(user);
            loginPlatnik = UserConfigWrapper.GetUserConfigValue<string>(session, UserConfigKey.ZespolPlatnikZUW, user);
            hasloPlatnik = Converters.Decrypt(UserConfigWrapper.GetUserConfigValue<string>(session, UserConfigKey.ZespolPlatnikHaslo, user));
            platnikOptions = new PlatnikOptions()
            {
                Pin = Converters.Decrypt(UserConfigWrapper.GetUserConfigValue<string>(session, UserConfigKey.PlatnikPin, user)),
                MainFirma = UserConfigWrapper.GetUserConfigValue<string>(session, UserConfigKey.PlatnikMainFirma, user),
                CertDodForm = UserConfigWrapper.GetUserConfigValue<bool>(session, UserConfigKey.PlatnikCertDodForm, user, false),
                CenCertNowy = UserConfigWrapper.GetUserConfigValue<bool>(session, UserConfigKey.PlatnikCenCertNowy, user, false),
                CertDodFormTxt = UserConfigWrapper.GetUserConfigValue<string>(session, UserConfigKey.PlatnikCertDodFormTxt, user),
                CzasOczekiwaniaNaOkno3Wysylka = UserConfigWrapper.GetUserConfigValue<int>(session, UserConfigKey.CzasOczekiwaniaNaOkno3Wysylki, user, 100),
                CzasOczekiwaniaNaOkno6Import = UserConfigWrapper.GetUserConfigValue<int>(session, UserConfigKey.CzasOczekiwaniaNaOkno6Import, user, 50),
                Platnik = platnik,
                Login = loginPlatnik
            };
            // Only login, PIN and main company are required here; the password may be empty.
            if (!ParamsOk())
            {
                throw new Exception("Brak ustawionych parametrów Płatnika");
            }
        }

        public bool ParamsOk()
        {
            return !string.IsNullOrEmpty(loginPlatnik) && !string.IsNullOrEmpty(platnikOptions.Pin) && !string.IsNullOrEmpty(platnikOptions.MainFirma);
        }

        /// <summary>
        /// An already running Płatnik is closed first and a new instance is logged in. With
        /// `question` true, the user can refuse, which throws instead. If no Płatnik process
        /// exists, `P2Start.exe` from the install folder is started and awaited. After a 5000 ms
        /// pause, the process is looked up again. Login always runs at the end, using the freshly
        /// found window handle.
        /// </summary>
        public void RunPlatnik(bool question)
        {
            if (IsPlatnikOpen)
            {
                if (question && CommonDialogs.MessageBoxYesNo("Program Płatnik jest uruchomiony. W celu działania modułu ZeUS wymagane jest zamknięcie programu Płatnik. Czy zamknąć program Płatnik?") == DialogResult.No)
                {
                    throw new Exception("Operacja przerwana przez użytkownika");
                }
                // `ClosePlatnik` returns immediately when `PlatnikProcess` is null, so the running
                // process is captured before closing it.
                PlatnikProcess = PlatnikFunctions.GetPlatnikProcessThread();
                ClosePlatnik();
            }
            PlatnikProcess = PlatnikFunctions.GetPlatnikProcessThread();
            if (PlatnikProcess == null)
            {
                string path = $@"{System.IO.Path.Combine(Common.Functions.Tools.ProgramInstallPath("Płatnik 10.02.002"), "P2Start.exe")}";
                if (!File.Exists(path))
                {
                    throw new Exception($"Brak pliku {path}");
                }
                PlatnikProcess = Process.Start(path);
                PlatnikProcess.WaitForExit();
                Thread.Sleep(5000);
            }
            PlatnikProcess = PlatnikFunctions.GetPlatnikProcessThread();
            PlatnikLogin login = new PlatnikLogin();
            platnikOptions.MainWindowHandle = PlatnikProcess.MainWindowHandle;
            login.Init(platnikOptions);
            login.Login(loginPlatnik, hasloPlatnik);
        }

        /// <summary>
        /// Unlike `RunPlatnik`, this never closes or re-logs an instance that is already running.
        /// It only starts and logs in when none is found.
        /// </summary>
        public void RunPlatnikIfNotExist()
        {
            if (PlatnikFunctions.IsPlatnikRun()) { return; }
            RunPlatnik(false);
        }

        /// <summary>
        /// Close is attempted politely, then forced. A `WM_CLOSE` is posted, and after 1 s the
        /// confirmation dialog is answered with its "&amp;Tak" button. Then up to 10 000 ms are
        /// allowed for the exit. If Płatnik is still running, the process is killed, with errors
        /// ignored, and the method waits without a time limit.
        /// </summary>
        public void ClosePlatnik()
        {
            if (PlatnikProcess == null) { return; }
            // This uses the handle stored by the last automation step, not one read from
            // `PlatnikProcess` now.
            User32Ext.PostMessage(platnikOptions.MainWindowHandle, User32Ext.WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
            Thread.Sleep(1000);
            User32Ext.DialogWindow("&Tak");
            PlatnikProcess.WaitForExit(Convert.ToInt32(new TimeSpan(0, 0, 10).TotalMilliseconds));
            if (!IsPlatnikOpen) { return; }
            try
            {
                PlatnikProcess.Kill();
            }
            catch { }
            PlatnikProcess.WaitForExit();
        }

        /// <summary>
        /// Starts Płatnik if needed. It then loads the set whose id is stored on `pk`; a null
        /// `ZestawPlatnikId` makes `.Value` throw `InvalidOperationException`. The set is sent
        /// through the automation wizard. Whether it was sent is read back from the Płatnik
        /// database rather than from the automation's own state.
        /// </summary>
        public ZestawSendResult WyslijZestaw(PlikKedu pk)
        {
            ZestawSendResult result = new ZestawSendResult();
            if (!IsPlatnikOpen)
            {
                RunPlatnik(false);
                if (!IsPlatnikOpen)
                {
                    throw new Exception("Brak uruchomionego programu Płatnik");
                }
            }
            Platnik.DB.Entities.Zestaw zestaw = platnik.GetZestawById(pk.ZestawPlatnikId.Value);
            if (zestaw == null) { throw new Exception($"Brak zestawu z ID: {pk.ZestawPlatnikId.Value}"); }
            var zs = new AutoPlatnikWyslijZaWielu(zestaw.Nazwa, zestaw.Platnik.NAZWASKR, zestaw.Id);
            zs.ZeusEvent += ZestawSender_ZeusEvent;
            // An error event asking for a restart closes Płatnik. The next call to a method that
            // checks `IsPlatnikOpen` will then start it again.
            zs.ZeusErrorEvent += ZestawSender_ZeusErrorEvent;
            platnikOptions.MainWindowHandle = PlatnikProcess.MainWindowHandle;
            zs.Init(platnikOptions);
            zs.WyslijZestawy();
            result.IsZestawSend = platnik.IsZestawSend(pk.ZestawPlatnikId.Value);
            result.Error = zs.Error;
            result.FatalError = zs.FatalError;
            result.OpenWyslijWizardError = zs.OpenWyslijWizardError;
            // The send dialog is closed only when the database shows the set as unsent, presumably
            // because it is left open in that case.
            if (!result.IsZestawSend)
            {
                zs.CloseWyslijDialog();
            }
            // When the wizard could not be opened, `pk` is left untouched, including its
            // `ErrorMsg`.
            if (!result.OpenWyslijWizardError)
            {
                UpdatePlikKedu(result, pk);
            }
            return result;
        }

        private void ZestawSender_ZeusErrorEvent(object sender, ZeusErrorEvent e)
        {
            if (e.RestartPlatnik)
            {
                ClosePlatnik();
            }
        }

        private void ZestawSender_ZeusEvent(object sender, ZeusEvent e)
        {
            zeusWorker.Logger.Info(e.Msg);
        }
        /// <summary>
        /// Status and dates change only on a successful send. `ErrorMsg` is overwritten every time
        /// with `r.Error`, so any previous message is replaced. `TerminRozpoczeciaWysylki` keeps
        /// its first value across repeated attempts.
        /// </summary>
        private void UpdatePlikKedu(ZestawSendResult r, PlikKedu pk)
        {
            using (ITransaction transaction = appSession.BeginTransaction())
            {
                if (r.IsZestawSend)
                {
                    pk.KeduStatus = KeduStatusDb.Wyslany;
                    if (!pk.TerminRozpoczeciaWysylki.HasValue)
                    {
                        pk.TerminRozpoczeciaWysylki = DateTime.Now;
                    }
                    pk.DataWyslaniaZestawu = DateTime.Now;
                }
                pk.ErrorMsg = r.Error;
                appSession.Update(pk);
                transaction.Commit();
            }
        }
        /// <summary>
        /// Returns the id of the set created for the imported file. The result of the optional
        /// payer update is discarded; since `AktualizujPlatnika` catches its own errors, a failed
        /// update does not stop the import. The set name is upper-cased, and the source file is
        /// deleted after verification.
        /// </summary>
        public int ImportFile(string zestawName, KlientPlatnik kp, string file, bool aktualizujPlatnika)
        {
            if (aktualizujPlatnika)
            {
                AktualizujPlatnika(kp);
            }
            AutoPlatnikImportujDokumenty imp = new AutoPlatnikImportujDokumenty();
            platnikOptions.MainWindowHandle = PlatnikProcess.MainWindowHandle;
            imp.Init(platnikOptions);
            imp.ImportFile(kp.PlatnikId, file);
            int idzestaw = platnik.CreateZestaw(zestawName.ToUpper(), kp.PlatnikId);
            imp.WeryfikujZestaw(idzestaw);
            DeleteFile(file);
            return idzestaw;
        }

        /// <summary>
        /// Never throws: any failure, including failing to start Płatnik, comes back as `IsUpdate`
        /// false with the exception message and the automation's `FatalError`. Inside this method,
        /// `platnik` is the `KlientPlatnik` parameter, which hides the field of the same name.
        /// </summary>
        public AutoPlatnikUpdateResult AktualizujPlatnika(KlientPlatnik platnik)
        {
            AutoPlatnikUpdateResult autoUpdate = new AutoPlatnikUpdateResult();
            AutoAktualizacjaPlatnikow up = new AutoAktualizacjaPlatnikow();
            try
            {
                if (!IsPlatnikOpen)
                {
                    RunPlatnik(false);
                    if (!IsPlatnikOpen)
                    {
                        throw new Exception("Brak uruchomionego programu Płatnik");
                    }
                }
                platnikOptions.MainWindowHandle = PlatnikProcess.MainWindowHandle;
                up.Init(platnikOptions);
                up.AktualizujPlatnika(platnik.PlatnikId);
                autoUpdate.IsUpdate = true;
            }
            catch (Exception ex)
            {
                autoUpdate.FatalError = up.FatalError;
                autoUpdate.IsUpdate = false;
                autoUpdate.Error = ex.Message;
            }
            return autoUpdate;
        }
        /// <summary>
        /// Delete errors are swallowed, so a locked or missing file stays as is and the import
        /// still reports success.
        /// </summary>
        private void DeleteFile(string file)
        {
            try
            {
                File.Delete(file);
            }
            catch { }
        }


        public static void Test()
        {
        }
    }
}
