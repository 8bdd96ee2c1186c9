using Common.Enums;
using Meltalix.DB.Model;
using System;
using System.Linq;

namespace Zeus.Utils.Workers
{
    /// <summary>
    /// Wysyła do ZUS przez Płatnika (PlatnikAutomat.WyslijZestaw) zestawy plików KEDU czekające na wysyłkę
    /// (Oczekujacy, z zestawem w Płatniku); wynik zapisuje w PlikKedu i w raporcie dla opiekunów kadr.
    /// </summary>
    public class WyslijZestawyWorker : WorkerZeusCore
    {
        public override ZeusWorkerType ZeusWorkerType => ZeusWorkerType.WyslijZestaw;

        public override void DoWork(object args)
        {
            base.DoWork(args);
            var lista = session.Query<PlikKedu>().Where(x => x.KeduStatus == KeduStatusDb.Oczekujacy && x.ZestawPlatnikId != null).ToList();
            AddEvent($"Ilość zestawów do wysłania: {lista.Count}");
            if (lista.Count == 0)
                return;
            PlatnikAutomat platnikAutomat = null;
            try
            {
                platnikAutomat = new PlatnikAutomat(session, userId, this);
                platnikAutomat.RunPlatnik(RunPlatnikQuestion);
                foreach (var pk in lista)
                {
                    string email = pk.Klient.Klient.OpiekunKadry != null ? pk.Klient.Klient.OpiekunKadry.Email : string.Empty;
                    try
                    {
                        var wynik = platnikAutomat.WyslijZestaw(pk);
                        if (wynik.IsZestawSend)
                        {
                            AddEvent($"Wysłano zestaw {pk.NazwaZestawuPlatnik} klienta {pk.Klient.PlatnikSkrot}");
                            AddReportItem(true, email, pk.Klient.PlatnikSkrot, pk.NazwaZestawuPlatnik, $"Wysłano zestaw {pk.NazwaZestawuPlatnik} klienta {pk.Klient.PlatnikSkrot}");
                        }
                        else
                        {
                            AddEvent($"Nie wysłano zestawu {pk.NazwaZestawuPlatnik} klienta {pk.Klient.PlatnikSkrot}: {wynik.Error}");
                            AddReportItem(false, email, pk.Klient.PlatnikSkrot, pk.NazwaZestawuPlatnik, $"Błąd wysyłki zestawu: {wynik.Error}");
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.Error("WyslijZestaw", e);
                        AddEvent($"Błąd wysyłki zestawu {pk.NazwaZestawuPlatnik} klienta {pk.Klient.PlatnikSkrot} - {e.Message}");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Error("DoWork", e);
                AddEvent("Błąd " + e.Message);
            }
            platnikAutomat?.ClosePlatnik();
            SendReportMail();
            AddEvent("Moduł zakończył działanie");
        }
    }
}
