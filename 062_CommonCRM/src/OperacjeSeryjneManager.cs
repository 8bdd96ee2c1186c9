/*
 * Bulk payment operations run over a chosen list of clients with optional progress reporting. Each
 * public method casts its untyped parameter, reports Start with the client count, then reloads
 * every client by ID from one shared session and does that client's work in its own transaction. A
 * failure for one client is logged and reported as an Error item, and the loop goes on to the next
 * client. Finished is reported at the end, unless no progress sink was passed or the list was
 * empty.
 */
using Common.Core.Items;
using Common.CRM.Params;
using Common.Enums;
using Common.UI;
using Meltalix.Business;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate;
using System;
using System.Threading;

namespace Common.CRM
{
    public class OperacjeSeryjneManager
    {
        readonly ContextApp context;
        public OperacjeSeryjneManager(ContextApp context)
        {
            this.context = context;
        }
        public void KopiujPlatnosciKnt(IProgress<ProgressItem> progress, object obj)
        {
            // The untyped parameter must be a CopyPlatnosciKntParam or the cast throws. This
            // happens before any progress is reported.
            CopyPlatnosciKntParam p = (CopyPlatnosciKntParam)obj;
            // An empty list only shows a message box, so no Start or Finished item is ever
            // reported.
            if (p.Klienci.Count == 0)
            {
                CommonDialogs.MessageBoxInfo("Brak danych");
                return;
            }
            if (progress != null)
                progress.Report(new ProgressItem(ProgressDialogFlag.Start) { MaxValue = p.Klienci.Count });
            Thread.Sleep(100);
            // One session serves all clients and is disposed after the last progress report.
            using (var session = DbCore.GetCurrentSession())
            {

                int i = 0;
                foreach (Kontrahenci item in p.Klienci)
                {
                    try
                    {
                        // Reloading by ID ties the entity to this session instead of using the
                        // instance held in the parameter.
                        var k = session.Get<Kontrahenci>(item.ID);
                        //ostatnia płatność
                        var lastPl = k.OstatniaPlatnoscKnt(p.PlatnoscKntTyp) ?? throw new Exception("Brak ostatniej płatności");
                        //Dodajemy elementy płatności
                        AddPlatnosc(lastPl, k, p, session);
                        // The counter grows on success and on error alike. With three clients, the
                        // items carry Value 0, 1 and 2, and Finished carries 3.
                        if (progress != null)
                            progress.Report(new ProgressItem(ProgressDialogFlag.Progress) { Value = i++, Label = "Dodano płatność u klienta " + item.PritenoLogin });

                    }
                    catch (Exception ex)
                    {
                        // The error is logged per client and not rethrown, so the remaining
                        // clients are still processed.
                        context.AddLogEx("OperacjeSeryjneManager->KopiujPlatnosciKnt", ex);
                        if (progress != null)
                            progress.Report(new ProgressItem(ProgressDialogFlag.Error) { Value = i++, Label = "Błąd kopiowania płatności u klienta " + item.PritenoLogin });
                    }
                }
                Thread.Sleep(500);
                // Without a progress sink the method ends quietly after the loop.
                if (progress == null) return;
                progress.Report(new ProgressItem(ProgressDialogFlag.Finished) { Value = i++, Label = "Koniec" });
            }


        }

        /// <summary>
        /// Creates a new payment whose amounts, limits and type come from the client's last payment
        /// and whose date range comes from the parameters. Every range element of that payment is
        /// copied onto the new one. All saves share one transaction, so an exception before Commit
        /// leaves nothing committed for this client.
        /// </summary>
        void AddPlatnosc(PlatnosciKnt lastPl, Kontrahenci k, CopyPlatnosciKntParam p, ISession session)
        {
            using (var trans = session.BeginTransaction())
            {
                var pl = new PlatnosciKnt
                {
                    DataDo = p.DataDo,
                    DataOd = p.DataOd,
                    Kontrahenci = k,
                    Kwota = lastPl.Kwota,
                    KwotaEtat = lastPl.KwotaEtat,
                    KwotaFvatPonadLimit = lastPl.KwotaFvatPonadLimit,
                    KwotaZlecenie = lastPl.KwotaZlecenie,
                    LimitFaktur = lastPl.LimitFaktur,
                    PlatnoscKntTyp = lastPl.PlatnoscKntTyp
                };
                session.Save(pl);
                foreach (var pel in lastPl.Zakresy)
                {
                    PlatnosciKntElement el = new PlatnosciKntElement();
                    el.Kwota = pel.Kwota;
                    el.PlatnosciKnt = pl;
                    el.ZakresDo = pel.ZakresDo;
                    el.ZakresOd = pel.ZakresOd;
                    session.Save(el);
                }
                trans.Commit();
            }
        }

        /// <summary>
        /// Same loop as KopiujPlatnosciKnt, but it adds the parameter's range elements to each
        /// client's existing basic payment. The error label includes the exception message.
        /// </summary>
        public void DodajElementyPlatnosci(IProgress<ProgressItem> progress, object obj)
        {
            AddZakresyPlatnParam p = (AddZakresyPlatnParam)obj;
            if (p.Klienci.Count == 0)
            {
                CommonDialogs.MessageBoxInfo("Brak danych");
                return;
            }
            if (progress != null)
                progress.Report(new ProgressItem(ProgressDialogFlag.Start) { MaxValue = p.Klienci.Count });
            Thread.Sleep(100);
            using (var session = DbCore.GetCurrentSession())
            {

                int i = 0;
                foreach (Kontrahenci item in p.Klienci)
                {
                    try
                    {
                        var k = session.Get<Kontrahenci>(item.ID);
                        //Dodajemy elementy płatności
                        this.CreateElemPlatnossci(session, p, k);
                        if (progress != null)
                            progress.Report(new ProgressItem(ProgressDialogFlag.Progress) { Value = i++, Label = "Dodano elementy płatności u klienta " + item.PritenoLogin });

                    }
                    catch (Exception ex)
                    {
                        context.AddLogEx("OperacjeSeryjneManager->DodajElementyPlatnosci", ex);
                        if (progress != null)
                            progress.Report(new ProgressItem(ProgressDialogFlag.Error) { Value = i++, Label = "Błąd klienta " + item.PritenoLogin + ": " + ex.Message });
                    }
                }
                Thread.Sleep(500);
                if (progress == null) return;
                progress.Report(new ProgressItem(ProgressDialogFlag.Finished) { Value = i++, Label = "Koniec" });
            }


        }

        void CreateElemPlatnossci(ISession session, AddZakresyPlatnParam p, Kontrahenci k)
        {
            using (var trans = session.BeginTransaction())
            {
                // Always works on the last payment of the basic type, whatever types the client
                // has.
                var pl = k.OstatniaPlatnoscKnt(PlatnoscKntTyp.PODSTAWOWA) ?? throw new Exception("Brak ostatniej płatności");
                // A payment that already has elements is refused. This prevents a repeated run
                // from adding duplicates; the client is reported as an error instead.
                if (pl.Zakresy.Count > 0)
                    throw new Exception("Klienta " + k.PritenoLogin + " ma ustawione elementy płatności");

                // With an empty element list, the transaction commits without saving anything.
                foreach (var pel in p.ElementyPlatnosci)
                {
                    PlatnosciKntElement el = new PlatnosciKntElement();
                    el.Kwota = pel.Kwota;
                    el.PlatnosciKnt = pl;
                    el.ZakresDo = pel.ZakresDo;
                    el.ZakresOd = pel.ZakresOd;
                    session.Save(el);
                }
                trans.Commit();
            }
        }
    }
}
