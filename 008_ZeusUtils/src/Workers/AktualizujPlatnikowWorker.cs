/*
 * Runs a batch update of payer records: DoWork takes a list of KlientPlatnik as its untyped
 * argument, starts one PlatnikAutomat for the whole batch and passes each payer to
 * AktualizujPlatnika through UpdateList and UpdateOne. Each payer is handled in its own try block,
 * so one failure does not stop the rest. The batch ends early only when a result reports a fatal
 * error, and the automaton is closed at the end of DoWork even after an exception.
 */
using Common.Enums;
using Meltalix.Business.Helpers;
using Meltalix.Data.Helpers;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate;
using Platnik.DB.Entities;
using Zeus.Logic;
using Zeus.Logic.Items;
using System;
using System.Collections.Generic;

namespace Zeus.Utils.Workers
{
    public class AktualizujPlatnikowWorker : WorkerZeusCore
    {
        public override ZeusWorkerType ZeusWorkerType => ZeusWorkerType.Aktualizacja;

        public override void DoWork(object args)
        {
            base.DoWork(args);
            // The argument must be a List<KlientPlatnik>; this cast sits outside the try block.
            List<KlientPlatnik> list = (List<KlientPlatnik>)args;
            AddEvent($"Ilość klientów do aktualizacji: {list.Count}");
            // An empty list returns before PlatnikAutomat is created, so no closing event is
            // written.
            if (list.Count == 0)
            {
                return;
            }
            // Declared outside the try so the close call after the catch can reach it; it stays
            // null if the constructor throws.
            PlatnikAutomat platnikAutomat = null;
            try
            {
                platnikAutomat = new PlatnikAutomat(this.session, this.userId, this);
                platnikAutomat.RunPlatnik(RunPlatnikQuestion);
                UpdateList(list, platnikAutomat);
            }
            catch (Exception e)
            {
                Logger.Error("DoWork", e);
                AddEvent("Błąd " + e.Message);
            }
            AddEvent("Moduł ZeUS zakończył działanie");
            platnikAutomat?.ClosePlatnik();
        }

        private void UpdateList(List<KlientPlatnik> list, PlatnikAutomat platnikAutomat)
        {
            int i = 0;
            foreach (var platnik in list)
            {
                i++;
                try
                {
                    // Sits inside the per-payer try, so an exception here is logged for this payer
                    // and the loop moves on.
                    platnikAutomat.RunPlatnikIfNotExist();
                    if (UpdateOne(platnik, platnikAutomat, out bool fatal)) AddEvent($"+++ Zaktualizowano płatnika {platnik.PlatnikSkrot} [{i}/{list.Count}]");
                    else AddEvent($"XXX Błąd aktualizacji płatnika {platnik.PlatnikSkrot} [{i}/{list.Count}]");
                    // A fatal result stops the loop after the current payer's event is written.
                    if (fatal) break;
                }
                catch (Exception e)
                {
                    Logger.Error("SendList", e);
                    AddEvent("Błąd SendOne [płatnik " + platnik.PlatnikSkrot + "] - " + e.Message);
                }
            }
        }
        private bool UpdateOne(KlientPlatnik platnik, PlatnikAutomat platnikAutomat, out bool fatal)
        {
            AutoPlatnikUpdateResult updateResult = platnikAutomat.AktualizujPlatnika(platnik);
            fatal = updateResult.FatalError;
            // The exception is logged only when IsUpdate is set and an exception is attached.
            if (updateResult.IsUpdate && updateResult.Exception != null)
            {
                this.Logger.Error("SendOne", updateResult.Exception);
                AddEvent("Błąd w płatniku " + platnik.FriendlyName + " - " + updateResult.Error);
            }
            return updateResult.IsUpdate;
        }
    }
}
