/*
 * Keeps PlikKedu rows for one client and period in step with the sets Płatnik holds, using a
 * shared PlatnikClass. Import handles one row per period: it drops an Oczekujacy row whose set has
 * vanished, or refreshes its set data, and creates a row from Płatnik when none exists. ImportList
 * applies the same check to every row of the period and removes rows that repeat a set id. It then
 * merges all sets Płatnik holds for the period, updating StatusWZus on known ones and saving new
 * ones. CheckStatus sets the row status from the set whenever a row is tied to one.
 */
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate;
using Platnik.DB.Entities;
using Zeus.Logic;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zeus.Utils
{
    public class ZestawPlatnikImporter
    {
        /// <summary>
        /// Supplies the set queries, the logger and its own Session, which CheckStatus uses for
        /// refreshing.
        /// </summary>
        private readonly PlatnikClass platnikClass;

        public ZestawPlatnikImporter(PlatnikClass platnikClass)
        {
            this.platnikClass = platnikClass;
        }

        public List<PlikKedu> ImportList(DateTime okres, ISession session, KlientPlatnik klient)
        {
            // For example March 2024 gives "202403", the same format the KEDU import parses.
            var okresStr = okres.ToString("yyyyMM");
            // A deferred query, run once when the foreach below enumerates it.
            var existing = session.Query<PlikKedu>().Where(z => z.Klient.ID == klient.ID && z.Okres == okresStr);
            var result = new List<PlikKedu>();
            // Reloads the client so PlikiKedu reflects the database before rows are added or
            // removed.
            session.Refresh(klient);
            platnikClass.Logger.Info($"Import zestawów klienta {klient.FriendlyName}, ID {klient.ID}");
            foreach (var pk in existing)
            {
                session.Refresh(pk);
                platnikClass.Logger.Info($"Aktualizowanie wpisu PlikKedu ID: {pk.ID}");
                // Only Oczekujacy rows are checked against Płatnik. Other rows go straight to the
                // duplicate check below.
                if (pk.KeduStatus == Common.Enums.KeduStatusDb.Oczekujacy)
                {
                    //mozliwe ze w platniku umarl zestaw, a nie umarl PlikKedu
                    var zestaw = platnikClass.GetZestawByOkres(okres, klient.PlatnikId);
                    if (zestaw == null)
                    {
                        //usuwam wpis w PlikKedu
                        using (var transaction = session.BeginTransaction())
                        {
                            session.Delete(pk);
                            transaction.Commit();
                            klient.PlikiKedu.Remove(pk);
                        }
                        // Adds nothing when no set exists for the period.
                        var nowy = PobierzZestawZPlatnika(okres, session, klient, okresStr);
                        if (nowy != null)
                        {
                            result.Add(nowy);
                        }
                        // Skips the duplicate check for the row that was just deleted.
                        continue;
                    }
                    var dra = platnikClass.GetMainDraFromZestaw(zestaw.Id);
                    using (var transaction = session.BeginTransaction())
                    {
                        CheckStatus(zestaw, pk);
                        pk.ZestawPlatnikId = zestaw.Id;
                        pk.NazwaZestawuPlatnik = zestaw.Nazwa;
                        pk.IdDeklaracji = dra.I21Iddekls;
                        // Any declaration id other than "01" marks a correction, for example "02"
                        // gives true.
                        pk.IsKorekta = dra.I21Iddekls != "01";
                        session.Update(pk);
                        transaction.Commit();
                    }

                }
                // Each set id is returned once. For example, if two rows both resolve to set 17,
                // the second is deleted from the database and from the client's collection.
                if (result.Any(x => x.ZestawPlatnikId == pk.ZestawPlatnikId))
                {
                    // DeletePlikKedu swallows failures, so the row leaves the collection even if
                    // the delete did not happen.
                    DeletePlikKedu(session, pk);
                    if (klient.PlikiKedu.Any(x => x.ID == pk.ID))
                    {
                        klient.PlikiKedu.Remove(pk);
                    }
                    continue;
                }
                result.Add(pk);
            }
            // Fetches every set Płatnik holds for the period as unsaved rows.
            var pobrane = PobierzZestawyZPlatnika(okres, klient, okresStr);
            using (var transaction = session.BeginTransaction())
            {
                foreach (var pk in pobrane)
                {
                    // A set already present only gets its StatusWZus copied onto the existing row;
                    // nothing new is saved for it.
                    if (result.Any(x => x.ZestawPlatnikId == pk.ZestawPlatnikId))
                    {
                        var existCase = result.FirstOrDefault(x => x.ZestawPlatnikId == pk.ZestawPlatnikId);
                        existCase.StatusWZus = pk.StatusWZus;
                        session.Update(existCase);
                        continue;
                    }
                    // A failing Save is logged and the loop continues. Every save here shares one
                    // transaction, committed after the loop.
                    try
                    {
                        result.Add(pk);
                        session.Save(pk);
                        klient.PlikiKedu.Add(pk);
                    }
                    catch (Exception ex)
                    {
                        platnikClass.Logger.Error("Błąd ImportList", ex);
                    }
                }
                transaction.Commit();
            }

            return result;
        }

        private List<PlikKedu> PobierzZestawyZPlatnika(DateTime okres, KlientPlatnik klient, string okresStr)
        {
            var result = new List<PlikKedu>();
            var zestawy = platnikClass.GetZestawyByOkres(okres, klient.PlatnikId);
            if (zestawy.Count == 0)
            {
                return result;
            }
            foreach (var zestaw in zestawy)
            {
                // A failure for one set, such as DataUtwZest having no value, is logged and that
                // set is skipped.
                try
                {
                    platnikClass.Logger.Info($"Tworzenie zestawu {zestaw.Id}");
                    var dra = platnikClass.GetMainDraFromZestaw(zestaw.Id);
                    // Unlike PobierzZestawZPlatnika, this also fills TerminWysylkiDekalracji from
                    // the DRA deadline. It does not save the row; ImportList saves the new ones.
                    PlikKedu pk = new PlikKedu
                    {
                        DataDodania = zestaw.DataUtwZest.Value,
                        DataImportu = DateTime.Now,
                        Klient = klient,
                        NazwaZestawuPlatnik = zestaw.Nazwa,
                        Numer = zestaw.Numer.ToString(),
                        Okres = okresStr,
                        ZestawPlatnikId = zestaw.Id,
                        DataUtworzeniaZestawu = zestaw.DataUtwZest,
                        DataWyslania = zestaw.DataWys,
                        IdDeklaracji = dra.I21Iddekls,
                        IsKorekta = dra.I21Iddekls != "01",
                        TerminWysylkiDekalracji = dra.I1Termindekirap.DataWysylkiDo(okres)
                    };
                    CheckStatus(zestaw, pk);
                    result.Add(pk);
                }
                catch (Exception ex)
                {
                    platnikClass.Logger.Error("Błąd PobierzZestawyZPlatnika", ex);
                }
            }
            return result;
        }

        public PlikKedu Import(DateTime okres, ISession session, KlientPlatnik klient)
        {
            var okresStr = okres.ToString("yyyyMM");
            // Only the first row for the period is considered; any further rows are ignored.
            var exist = session.Query<PlikKedu>().Where(z => z.Klient.ID == klient.ID && z.Okres == okresStr).FirstOrDefault();
            if (exist != null)
            {
                session.Refresh(exist);
                // Rows in other states are returned after the refresh without being checked
                // against Płatnik.
                if (exist.KeduStatus == Common.Enums.KeduStatusDb.Oczekujacy)
                {
                    //mozliwe ze w platniku umarl zestaw, a nie umarl PlikKedu
                    var zestaw = platnikClass.GetZestawByOkres(okres, klient.PlatnikId);
                    if (zestaw == null)
                    {
                        //usuwam wpis w PlikKedu
                        using (var transaction = session.BeginTransaction())
                        {
                            session.Delete(exist);
                            transaction.Commit();
                            klient.PlikiKedu.Remove(exist);
                        }
                        // Returns null when Płatnik has no set for the period either.
                        return PobierzZestawZPlatnika(okres, session, klient, okresStr);
                    }
                    var dra = platnikClass.GetMainDraFromZestaw(zestaw.Id);
                    using (var transaction = session.BeginTransaction())
                    {
                        CheckStatus(zestaw, exist);
                        exist.ZestawPlatnikId = zestaw.Id;
                        exist.NazwaZestawuPlatnik = zestaw.Nazwa;
                        exist.IdDeklaracji = dra.I21Iddekls;
                        exist.IsKorekta = dra.I21Iddekls != "01";
                        session.Update(exist);
                        transaction.Commit();
                    }

                }

                return exist;
            }

            return PobierzZestawZPlatnika(okres, session, klient, okresStr);
        }

        /// <summary>
        /// Builds a row from the period's set, adds it to the client's collection and saves it in
        /// one transaction. It returns null when no set exists.
        /// </summary>
        private PlikKedu PobierzZestawZPlatnika(DateTime okres, ISession session, KlientPlatnik klient, string okresStr)
        {
            var zestaw = platnikClass.GetZestawByOkres(okres, klient.PlatnikId);
            if (zestaw == null)
            {
                return null;
            }
            var dra = platnikClass.GetMainDraFromZestaw(zestaw.Id);
            using (var transaction = session.BeginTransaction())
            {
                PlikKedu pk = new PlikKedu()
                {
                    DataDodania = zestaw.DataUtwZest.Value,
                    DataImportu = DateTime.Now,
                    Klient = klient,
                    NazwaZestawuPlatnik = zestaw.Nazwa,
                    Numer = zestaw.Numer.ToString(),
                    Okres = okresStr,
                    ZestawPlatnikId = zestaw.Id,
                    DataUtworzeniaZestawu = zestaw.DataUtwZest,
                    DataWyslania = zestaw.DataWys,
                    IdDeklaracji = dra.I21Iddekls,
                    IsKorekta = dra.I21Iddekls != "01"
                };
                CheckStatus(zestaw, pk);
                klient.PlikiKedu.Add(pk);
                session.Save(pk);
                transaction.Commit();
                return pk;
            }
        }

        /// <summary>
        /// Any exception from the delete or the commit is swallowed, so callers continue
        /// regardless.
        /// </summary>
        private void DeletePlikKedu(ISession session, PlikKedu pk)
        {
            try
            {
                using (var transaction = session.BeginTransaction())
                {
                    session.Delete(pk);
                    transaction.Commit();
                }
            }
            catch
            {
                //ignored
            }
        }
        private void CheckStatus(Zestaw zestaw, PlikKedu pk)
        {
            // Reloads the set through Płatnik's own session so the send state read next is
            // current.
            platnikClass.Session.Refresh(zestaw);
            // A sent set gives Wyslany and copies its send date; otherwise the status becomes
            // Oczekujacy.
            if (platnikClass.IsZestawSend(zestaw))
            {
                pk.KeduStatus = Common.Enums.KeduStatusDb.Wyslany;
                pk.DataWyslania = zestaw.DataWys;
            }
            else
            {
                pk.KeduStatus = Common.Enums.KeduStatusDb.Oczekujacy;
            }
            if (!string.IsNullOrEmpty(zestaw.Statuszus))
            {
                // The text is parsed as an integer and cast, so "3" gives enum value 3. An empty
                // Statuszus leaves the previous value, and non-numeric text throws
                // FormatException.
                pk.StatusWZus = (StatusWZus)(Convert.ToInt32(zestaw.Statuszus));
            }
        }
    }
}
