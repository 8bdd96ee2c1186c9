/*
 * Builds HTML-table notification e-mails and sends them, running each report only when its flag in
 * context.MailSystem is set. DoWork calls base.DoWork first and then, in a fixed order, reports
 * current employee absences, per-user invoice activity, a combined activity table for all users,
 * yesterday's client events from the SOAP inbox for payroll and for accounting supervisors, and
 * MT940 consents near or past expiry. Each report reads the NHibernate session or the SOAP
 * service, HTML-encodes text values into rows, groups rows per recipient and hands the markup to a
 * mail class. The two activity reports share InitDic and PoliczUzytkownika, which fill a seven-row
 * table over three date ranges from StatsWrapper. SendPodsAktywnosci and SendMt940 have no catch
 * of their own, so their exceptions reach DoWork's catch and skip every report after them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Common.Enums;
using Common.Functions;
using Common.SimpleLogger;
using Common.Stats;
using Common.Types;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.Business.MeltalixService;
using Meltalix.Business.Worker;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Mailing.Items;
using NHibernate;

namespace Meltalix.Mailing
{
    /// <summary>
    /// Implements IWorker explicitly, and every interface member simply forwards to the matching
    /// WorkerCore member. The reports themselves live in DoWork and its private helpers.
    /// </summary>
    public class AutoMailWorker : WorkerCore, IWorker
    {
        public AutoMailWorker()
        {
        }

        /// <summary>
        /// Runs the enabled reports one after another, all on the same context and session. A
        /// report's own try/catch keeps its failures local, while anything that escapes lands in
        /// the catch below and ends the run with Success left false.
        /// </summary>
        public override WorkerResult DoWork()
        {
            var result = new WorkerResult();
            try
            {
                base.DoWork();

                if (context.MailSystem.Nieobecnosci)
                {
                    SendNieobecnosciMail();
                }
                
                if (context.MailSystem.AktywnoscKlientaCheck)
                {
                    SendPodsAktywnosci();
                }
                
                if (context.MailSystem.AktywnoscKlientaAllCheck)
                {
                    SendPodsAktywnosciAll();
                }

                if (context.MailSystem.AktywnoscKlientaKadryApi)
                {
                    SendAktywnoscKadry();
                }

                if (context.MailSystem.AktywnoscKlientaKsiegApi)
                {
                    SendAktywnoscKsieg();
                }

                if (context.MailSystem.Mt940Zgody)
                {
                    SendMt940();
                }

                // Reached only when no exception escaped a report. Reports that catch their own
                // errors return normally, so Success can be true even when one of them logged a
                // failure.
                result.Success = true;

                Log.Info("KONIEC<<<<");
            }
            catch (Exception e)
            {
                Log.Error(e);    
            }

            return result;
        }

        #region SendNieobecnosciMail

        /// <summary>
        /// Selects absences whose start and end dates bracket the current moment, with both ends
        /// inclusive, and sends nothing when none are found. The same table body goes to every
        /// address GetMails returns.
        /// </summary>
        private void SendNieobecnosciMail()
        {
            try
            {
                var nieobecnosci = context.DbSession.Query<NieobecnosciPrac>().Where(a => DateTime.Now >= a.StartDate && DateTime.Now <= a.EndDate).ToList();
                if (nieobecnosci.Count == 0)
                {
                    return;
                }

                var html =
                    "<tr><th>Imię i nazwisko pracownika</th><th>Powód nieobecności</th><th>Okres nieobecności</th></tr>";

                var l = nieobecnosci
                    .Select(a => String.Format("<tr><td>{0}</td><td>{1}</td><td>{2} - {3}</td></tr>", WebUtility.HtmlEncode(a.Pracownik.ImieNazwisko), WebUtility.HtmlEncode(PowodNieobecnosci(a)), a.StartDate.DateToString(), a.EndDate.DateToString())).ToList();
                // GetMails maps e-mail to display name, so SendMsg gets the name from m.Value and
                // the address from m.Key. The log line prints the whole pair.
                foreach (var m in GetMails(context.MailSystem.NieobecnosciSendMailList))
                {
                    new NieobecnosciMail(context).SendMsg(
                        string.Format("Powiadomienia Meltalix - nieobecności pracowników na dzień {0}", DateTime.Now.DateToString()),
                        html + String.Join("", l), m.Value, m.Key);
                    Log.Info(String.Format("Wysłano e-mail \"Nieobecności\" na adres {0}", m));
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// Joins the enum's description attribute with the optional free-text note. For example, a
        /// description "Urlop" with Opis "szkolenie" gives "Urlop (szkolenie)". The result is
        /// HTML-encoded by the caller, not here.
        /// </summary>
        private String PowodNieobecnosci(NieobecnosciPrac np)
        {
            String s = np.Powod.DescriptionAttr<NieobecnoscPowod>();
            if (!String.IsNullOrEmpty(np.Opis))
            {
                s += " (" + np.Opis + ")";
            }
            return s;
        }

        #endregion

        #region SendPodsAktywnosciAll

        #region SendPodsAktywnosciAll

        /// <summary>
        /// Builds two tables across all users who have at least one client: t holds the invoice
        /// counts and each user's SUMA row, and t2 holds the productivity rows. Both close with an
        /// all-users row. Any exception, including a duplicate user name in userDics, aborts the
        /// whole report and is only logged.
        /// </summary>
        private void SendPodsAktywnosciAll()
        {
            try
            {
                var stats = new StatsWrapper(context);

                var users = UserExtension.LoadUsers(context.DbSession).Where(a => a.Kontrahenci.Count > 0).ToList();

                // Keys 0, 1 and 2 select the PoprzedniegoDnia, BiezacyTydzien and BiezacyMiesiac
                // columns in PoliczUzytkownika. The week and month ranges are rolling and include
                // today. For example, run on the 15th, the week range covers the 8th through the
                // end of the 15th, and the month range starts on the 15th of the previous month.
                var range = new Dictionary<int, DateRange>()
                {
                    {0, new DateRange(
                          DateTime.Today.AddDays(-1),
                          DateTime.Today.AddDays(-1).EndDay())},
                    {1, new DateRange(
                          DateTime.Today.AddDays(-7),
                          DateTime.Today.EndDay())},
                    {2, new DateRange(
                          DateTime.Today.AddMonths(-1),
                          DateTime.Today.EndDay())}
                };

                // The empty first header cell sits above the row label, which is the InitDic key.
                String t = "<tr><th></th><th>Nazwa użytkownika</th><th>Poprzedniego dnia</th><th>W bieżącym tygodniu</th><th>W bieżącym miesiącu</th></tr>";
                String t2 = string.Empty;

                // Keyed by user name so the closing SUMA row can total every user. Dictionary.Add
                // throws if two users share a name.
                var userDics = new Dictionary<String, Dictionary<String, TableRangeItem>>();
                
                // t3, t4 and t5 collect each user's mean productivity for the previous day, week
                // and month, so the final row can average them across users.
                List<Double> t3 = new List<double>();
                List<Double> t4 = new List<double>();
                List<Double> t5 = new List<double>();

                foreach (var c in users)
                {
                    var dic = InitDic();

                    PoliczUzytkownika(dic, range, stats, c);

                    userDics.Add(c.Name, dic);

                    int i = 0;
                    foreach (var item in dic)
                    {
                        // Indices 0 to 3 are the three invoice counts and SUMA, and the rest are
                        // the three Wydajność rows. The split depends on enumeration following
                        // InitDic's insertion order, so reordering InitDic moves rows between the
                        // two tables.
                        if (i <= 3)
                        {
                            t += String.Format("<tr><td>{0}</td><td>{1}</td><td>{2:0.00}</td><td>{3:0.00}</td><td>{4:0.00}</td></tr>", item.Key, WebUtility.HtmlEncode(c.ImieNazwisko), item.Value.PoprzedniegoDnia, item.Value.BiezacyTydzien, item.Value.BiezacyMiesiac);
                        }
                        else
                        {
                            t2 += String.Format("<tr><td>{0}</td><td>{1}</td><td>{2:0.00}</td><td>{3:0.00}</td><td>{4:0.00}</td></tr>", item.Key, WebUtility.HtmlEncode(c.ImieNazwisko), item.Value.PoprzedniegoDnia, item.Value.BiezacyTydzien, item.Value.BiezacyMiesiac);
                        }
                        i++;
                    }

                    // This is the plain mean of the three per-mode productivity values. A mode
                    // with no activity still counts in the divisor, so Meltalix 6, asystencki 0
                    // and Eva 3 give 3.00, not 4.50.
                    double d = (dic["Wydajność (Meltalix)"].PoprzedniegoDnia + dic["Wydajność (Tryb asystencki)"].PoprzedniegoDnia +
                                dic["Wydajność (Eva)"].PoprzedniegoDnia) / 3;
                    t3.Add(d);
                    double d2 = (dic["Wydajność (Meltalix)"].BiezacyTydzien + dic["Wydajność (Tryb asystencki)"].BiezacyTydzien +
                                dic["Wydajność (Eva)"].BiezacyTydzien) / 3;
                    t4.Add(d2);
                    double d3 = (dic["Wydajność (Meltalix)"].BiezacyMiesiac + dic["Wydajność (Tryb asystencki)"].BiezacyMiesiac +
                                dic["Wydajność (Eva)"].BiezacyMiesiac) / 3;
                    t5.Add(d3);

                    // Closes each user's productivity rows in t2 with that user's three-mode mean.
                    t2 += String.Format("<tr class=\"bold\"><td>Średnia wydajność</td><td>{0}</td><td>{1:0.00}</td><td>{2:0.00}</td><td>{3:0.00}</td></tr>", WebUtility.HtmlEncode(c.ImieNazwisko), d, d2, d3);
                }

                // Sums each user's SUMA per column. For example, users with 10 and 5 invoices
                // yesterday give 15.00.
                t += String.Format("<tr class=\"bold\"><td class=\"r\">SUMA</td><td>Wszyscy użytkownicy</td><td>{0:0.00}</td><td>{1:0.00}</td><td>{2:0.00}</td></tr>",
                    userDics.Sum(x => x.Value["SUMA"].PoprzedniegoDnia),
                    userDics.Sum(x => x.Value["SUMA"].BiezacyTydzien),
                    userDics.Sum(x => x.Value["SUMA"].BiezacyMiesiac));

                // Empty row separating the count table from the productivity rows, since both
                // strings are sent concatenated.
                t += "<tr></tr>";

                // Averages the per-user means. For example, means of 3 and 5 give 4.00. With no
                // users, every list is empty and 0.0/0 yields NaN, which is printed as is.
                t2 += String.Format("<tr class=\"bold\"><td>Średnia wydajność</td><td>Wszyscy użytkownicy</td><td>{0:0.00}</td><td>{1:0.00}</td><td>{2:0.00}</td></tr>", t3.Sum() / t3.Count, t4.Sum() / t4.Count, t5.Sum() / t5.Count);

                // Every recipient gets the identical t and t2, and each send is wrapped
                // separately.
                foreach (var m in GetMails(context.MailSystem.AktywnoscAllSendMailList))
                {
                    SendPodsumowanieAktAllMail(t, t2, m.Key);
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// The local catch logs a failed address and lets the loop continue with the next one. The
        /// address is passed both as recipient and as the last SendMsg argument, and
        /// "Administrator" is the greeting name.
        /// </summary>
        private void SendPodsumowanieAktAllMail(String t, String t2, String email)
        {
            try
            {
                new PodsumowanieAktAllMail(context).SendMsg(
                    "Powiadomienia Meltalix - raport aktywności zbiorczy", "Administrator",
                    t + t2, email, email);
                Log.Info("Wysłano e-mail o zbiorczej aktywności użytkowników na adres " + email);
            }
            catch (Exception e)
            {
                Log.Error("Błąd wysyłania maili [PodsumowanieAktAllMail] do " + email, e);
            }
        }

        #endregion

        #region SendPodsAktywnosci

        /// <summary>
        /// Sends each unlocked user with clients a personal activity table, using the same ranges
        /// as SendPodsAktywnosciAll. There is no outer try, so a failure in the query or in the
        /// statistics propagates to DoWork.
        /// </summary>
        private void SendPodsAktywnosci()
        {
            var stats = new StatsWrapper(context);
            
            var users = context.DbSession.Query<Users>().Where(a => !a.IsLocked && a.Kontrahenci.Count > 0).ToList();

            var range = new Dictionary<int, DateRange>()
                        {
                            {0, new DateRange(
                                  DateTime.Today.AddDays(-1), 
                                  DateTime.Today.AddDays(-1).EndDay())},
                            {1, new DateRange(
                                  DateTime.Today.AddDays(-7), 
                                  DateTime.Today.EndDay())},
                            {2, new DateRange(
                                  DateTime.Today.AddMonths(-1), 
                                  DateTime.Today.EndDay())}
                        };

            // One dictionary is reused for all users. This works because PoliczUzytkownika assigns
            // all seven rows for every range on each call, so no value carries over from the
            // previous user.
            var items = InitDic();

            foreach (var u in users)
            {
                // Resets the markup per user so each e-mail contains only that user's rows.
                String html = "<tr><th></th><th>Poprzedniego dnia</th><th>W bieżącym tygodniu</th><th>W bieżącym miesiącu</th></tr>";
                PoliczUzytkownika(items, range, stats, u);
                foreach (var item in items)
                {
                    // Only the SUMA row has Suma set, so only it is bold with its label cell
                    // styled "r".
                    String rowCss = item.Value.Suma ? "bold" : "";
                    String colCss = item.Value.Suma ? "r" : "";

                    html += String.Format("<tr class=\"{0}\"><td class=\"{1}\">{2}</td><td>{3:0.00}</td><td>{4:0.00}</td><td>{5:0.00}</td></tr>",
                        rowCss, colCss, item.Key, item.Value.PoprzedniegoDnia, item.Value.BiezacyTydzien, item.Value.BiezacyMiesiac);
                }

                // Statistics are still computed for users without an e-mail address. Only the send
                // is skipped, and a send failure is logged without stopping the loop.
                if (!String.IsNullOrEmpty(u.Email))
                {
                    try
                    {
                        new PodsumowanieAktMail(context).SendMsg("Powiadomienia Meltalix - raport aktywności",
                        u.ImieNazwisko, html, u.Email);
                        Log.Info("Wysłano e-mail o aktywności użyktownika " + u.Name + " na adres " + u.Email);
                    }
                    catch (Exception e)
                    {
                        Log.Error("Błąd wysyłania na mail: " + u.Email, e);
                    }
                }
            }
        }

        /// <summary>
        /// Returns fresh rows in a fixed order that sets the display order and the
        /// count/productivity split used in SendPodsAktywnosciAll. The keys are also looked up by
        /// exact string elsewhere, so renaming one requires matching changes.
        /// </summary>
        private Dictionary<String, TableRangeItem> InitDic()
        {
            return new Dictionary<String, TableRangeItem>()
                   {
                       {"Ilość faktur zatwierdzonych (Meltalix)", new TableRangeItem()},
                       {"Ilość faktur zatwierdzonych (Tryb asystencki)", new TableRangeItem()},
                       {"Ilość faktur zatwierdzonych (Eva)", new TableRangeItem()},
                       {"SUMA", new TableRangeItem(){Suma=true}},
                       {"Wydajność (Meltalix)", new TableRangeItem()},
                       {"Wydajność (Tryb asystencki)", new TableRangeItem()},
                       {"Wydajność (Eva)", new TableRangeItem()}
                   };
        }

        /// <summary>
        /// For each range, regenerates the statistics for one user and copies the totals into the
        /// column that the range key selects. The UserStat read comes after GenereteStat, so
        /// swapping the two calls would read the previous range's data.
        /// </summary>
        private void PoliczUzytkownika(Dictionary<String, TableRangeItem> dic, Dictionary<int, DateRange> range, StatsWrapper stats, Users u)
        {
            foreach (var r in range)
            {
                stats.GenereteStat(u.Name, r.Value.Start, r.Value.End, false);

                var itemsz = stats.UserStat.Select(q => q.Value).ToList();

                Int32 s1 = itemsz.Sum(q => q.IloscDokMeltalix);
                // The "Tryb asystencki" count row is fed from IloscDokWczesniejPoprawionych.
                Int32 s2 = itemsz.Sum(q => q.IloscDokWczesniejPoprawionych);
                Int32 s3 = itemsz.Sum(q => q.IloscDokEva);

                double s = stats.PoliczSredniaWydajnoscMeltalixByUser(itemsz);
                double s2m = stats.PoliczSredniaWydajnoscTrybAsystenckiByUser(itemsz);
                double s3m = stats.PoliczSredniaWydajnoscEvaByUser(itemsz);
                double s4 = stats.PoliczSredniaWydajnoscPoprawianiaByUser(itemsz);

                // The keys must match those built in the range dictionaries. SUMA is the sum of
                // the three counts: for example, Meltalix 4, asystencki 2 and Eva 1 give 7. A key
                // outside 0 to 2 would be computed but written nowhere.
                switch (r.Key)
                {
                    case 0:
                        dic["Ilość faktur zatwierdzonych (Meltalix)"].PoprzedniegoDnia = s1;
                        dic["Ilość faktur zatwierdzonych (Tryb asystencki)"].PoprzedniegoDnia = s2;
                        dic["Ilość faktur zatwierdzonych (Eva)"].PoprzedniegoDnia = s3;
                        dic["SUMA"].PoprzedniegoDnia = s3 + s1 + s2;
                        dic["Wydajność (Meltalix)"].PoprzedniegoDnia = s;
                        dic["Wydajność (Tryb asystencki)"].PoprzedniegoDnia = s2m;
                        dic["Wydajność (Eva)"].PoprzedniegoDnia = s3m;
                        break;
                    case 1:
                        dic["Ilość faktur zatwierdzonych (Meltalix)"].BiezacyTydzien = s1;
                        dic["Ilość faktur zatwierdzonych (Tryb asystencki)"].BiezacyTydzien = s2;
                        dic["Ilość faktur zatwierdzonych (Eva)"].BiezacyTydzien = s3;
                        dic["SUMA"].BiezacyTydzien = s3 + s1 + s2;
                        dic["Wydajność (Meltalix)"].BiezacyTydzien = s;
                        dic["Wydajność (Tryb asystencki)"].BiezacyTydzien = s2m;
                        dic["Wydajność (Eva)"].BiezacyTydzien = s3m;
                        break;
                    case 2:
                        dic["Ilość faktur zatwierdzonych (Meltalix)"].BiezacyMiesiac = s1;
                        dic["Ilość faktur zatwierdzonych (Tryb asystencki)"].BiezacyMiesiac = s2;
                        dic["Ilość faktur zatwierdzonych (Eva)"].BiezacyMiesiac = s3;
                        dic["SUMA"].BiezacyMiesiac = s3 + s1 + s2;
                        dic["Wydajność (Meltalix)"].BiezacyMiesiac = s;
                        dic["Wydajność (Tryb asystencki)"].BiezacyMiesiac = s2m;
                        dic["Wydajność (Eva)"].BiezacyMiesiac = s3m;
                        break;
                }
            }
        }

        #endregion

        /// <summary>
        /// Turns a comma-separated list of user ids into an e-mail-to-name map. Int32 parsing
        /// tolerates spaces around ids but throws on an empty entry such as a trailing comma. An id
        /// with no user makes user null and throws on Email. Users without e-mail are skipped, and
        /// a repeated address keeps the first name. All exceptions surface in the calling report's
        /// catch.
        /// </summary>
        private Dictionary<String, String> GetMails(String list)
        {
            var users = list.Split(',');


            var dic = new Dictionary<string, string>();

            foreach (var u in users)
            {
                var user = context.DbSession.Get<Users>(Convert.ToInt32(u));
                if (!String.IsNullOrEmpty(user.Email) && !dic.ContainsKey(user.Email))
                {
                    dic.Add(user.Email, user.ImieNazwisko);
                }
            }

            return dic;
        }

        #endregion

        #region SendAktywnoscKadry

        /// <summary>
        /// Collects yesterday's payroll-type inbox events per client and groups them by the
        /// client's payroll supervisor, OpiekunKadry. A client without a supervisor is logged at
        /// once. A supervisor without an e-mail address is gathered into errorList and logged once
        /// after the loop.
        /// </summary>
        private void SendAktywnoscKadry()
        {
            try
            {
                // One session key serves every getInboxListEx call in this run.
                var soap = new SOAPMeltalix();
                var sid = soap.GetSessionKey();

                var errorMessage = string.Empty;

                // The inbox query uses yesterday's date, the same day the subject line
                // names. The date passed to getInboxListEx is formatted as yyyy-MM-dd.
                var d = DateTime.Today.AddDays(-1);
                var date = d.ToString("yyyy-MM-dd");

                var k = DataLoaders.LoadKontrahenci(Session, true).ToList();

                var lines = string.Empty;

                var dic = new Dictionary<Users, string>();

                var errorList = new List<string>();

                foreach (var kontrahenci in k)
                {
                    if (kontrahenci.OpiekunKadry == null)
                    {
                        Log.Info("Brak opiekuna kadr dla klienta " + kontrahenci.PritenoLogin);
                        continue;
                    }

                    if (string.IsNullOrEmpty(kontrahenci.OpiekunKadry.Email))
                    {
                        errorList.Add("Brak adresu e-mail dla użytkownika " + kontrahenci.OpiekunKadry.Name);
                        continue;
                    }

                    // A supervisor is registered even before any events are known, but an entry
                    // left empty is skipped when sending.
                    if (!dic.ContainsKey(kontrahenci.OpiekunKadry))
                    {
                        dic.Add(kontrahenci.OpiekunKadry, string.Empty);
                    }
                    
                    // One SOAP call per client, filtered to the payroll event type. Unlike
                    // SendAktywnoscKsieg, clients with an empty NIP are still queried.
                    var items = soap
                        .Service.getInboxListEx(sid, ContextApp.API_KEY, kontrahenci.NIP,
                            date, out errorMessage).Where(x => x.type == ZdarzeniaApiTypy.Kadrowe).ToArray();


                    // Cleared per client so each client's rows are appended to its supervisor
                    // exactly once.
                    lines = string.Empty;

                    foreach (inboxItemEx item in items)
                    {
                        lines += "<tr style=\"height: 20px;\">";
                        lines += "<td style=\"width: 33.3333 %; height: 20px;\">" +
                                 WebUtility.HtmlEncode(kontrahenci.Nazwa) + "</td>";
                        lines += "<td style=\"width: 33.3333 %; height: 20px;\">" +
                                 WebUtility.HtmlEncode(item.text) + "</td>";
                        lines += "<td style=\"width: 33.3333 %; height: 20px;\">" +
                                 item.time + "</td>";
                        lines += "</tr>";
                    }

                    dic[kontrahenci.OpiekunKadry]+= lines;
                }

                // A supervisor without an e-mail address is added once per client, so Distinct
                // leaves a single log line for each.
                errorList = errorList.Distinct().ToList();

                errorList.ForEach(b => Log.Info(b));

                var ddt = DateTime.Today;
                var yesterday = ddt.AddDays(-1);

                foreach (KeyValuePair<Users, string> pair in dic)
                {
                    // Supervisors whose clients had no payroll events yesterday receive no e-mail.
                    if (!String.IsNullOrEmpty(pair.Value))
                    {
                        new AktywnoscKlientaKadryMail(context).SendMsg(
                            $"Powiadomienia Meltalix - dla działu kadrowego - aktywność klienta w dniu {yesterday:dd-MM-yyyy}",
                            pair.Key.ImieNazwisko, yesterday, pair.Value, pair.Key.Email);
                        Log.Info("Wysłano e-mail \"Aktywność kadry\" na adres " + pair.Key.Email + " - użytkownik (" + pair.Key.Name + ")");
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        #endregion

        #region SendAktywnoscKsieg

        /// <summary>
        /// Same flow as SendAktywnoscKadry, but events are filtered to the accounting type and
        /// grouped by the client's Users supervisor. Clients with no NIP are skipped before any
        /// check, and a missing e-mail is logged per client rather than deduplicated.
        /// </summary>
        private void SendAktywnoscKsieg()
        {
            try
            {
                var soap = new SOAPMeltalix();
                var sid = soap.GetSessionKey();

                var errorMessage = string.Empty;

                var yday = DateTime.Today.AddDays(-1);
                var date = yday.ToString("yyyy-MM-dd");

                List<Kontrahenci> k = DataLoaders.LoadKontrahenci(Session, true).ToList();

                var dic = new Dictionary<Users, string>();

                foreach (var kontrahenci in k)
                {
                    if (string.IsNullOrEmpty(kontrahenci.NIP))
                    {
                        continue;
                    }

                    var nip = kontrahenci.NIP;
                    // Holds only this client's rows before they are appended to the supervisor's
                    // entry.
                    var lines = string.Empty;

                    if (kontrahenci.Users == null)
                    {
                        Log.Info("Brak opiekuna księgowego dla klienta " +
                            kontrahenci.PritenoLogin);
                        continue;
                    }

                    if (string.IsNullOrEmpty(kontrahenci.Users.Email))
                    {
                        Log.Info("Brak adresu e-mail dla użytkownika " +
                            kontrahenci.Users.Name);
                        continue;
                    }

                    if (!dic.ContainsKey(kontrahenci.Users))
                    {
                        dic.Add(kontrahenci.Users, string.Empty);
                    }

                    var items = soap
                        .Service.getInboxListEx(sid, ContextApp.API_KEY, nip,
                                                date, out errorMessage).Where(x => x.type == ZdarzeniaApiTypy.Ksiegowe).ToArray();

                    foreach (var item in items)
                    {
                        lines += "<tr style=\"height: 20px;\">";
                        lines += "<td style=\"width: 33.3333 %; height: 20px;\">" +
                                 WebUtility.HtmlEncode(kontrahenci.Nazwa) + "</td>";
                        lines += "<td style=\"width: 33.3333 %; height: 20px;\">" +
                                 WebUtility.HtmlEncode(item.text) + "</td>";
                        lines += "<td style=\"width: 33.3333 %; height: 20px;\">" +
                                 item.time + "</td>";
                        lines += "</tr>";
                    }

                    dic[kontrahenci.Users] += lines;
                }

                var ddt = DateTime.Today;
                var yesterday = ddt.AddDays(-1);

                foreach (KeyValuePair<Users, string> pair in dic)
                {
                    if (!string.IsNullOrEmpty(pair.Value))
                    {
                        new AktywnoscKlientaKsiegMail(context).SendMsg(
                            $"Powiadomienia Meltalix - dla działu księgowego - aktywność klienta w dniu {yesterday:dd-MM-yyyy}",
                            pair.Key.ImieNazwisko, yesterday, pair.Value, pair.Key.Email);
                        Log.Info("Wysłano e-mail \"Aktywność księgowość\" na adres " + pair.Key.Email +
                            " - użytkownik (" + pair.Key.Name + ")");
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        #endregion

        #region SendMt940

        /// <summary>
        /// Alerts each client's supervisor about MT940 accounts whose consents expire in exactly
        /// 14, 7 or 1 days, and keeps alerting weekly after expiry. There is no try here, so a
        /// failure reaches DoWork's catch.
        /// </summary>
        private void SendMt940()
        {
            // ilość dni które powinny zostać wyłapane
            List<int> daysToTest = new List<int>() {14, 7, 1};

            var today = DateTime.Today;

            var konta = context.DbSession.Query<KontoMt940>().Where(a => a.Klient != null).ToList();

            var dic = new Dictionary<Users, List<string>>();

            foreach (var d in daysToTest)
            {
                var dt = DateTime.Today.AddDays(d);

                // Compares only the date part, so an account appears under exactly one of the
                // three offsets in a single run.
                var lKonta = konta.Where(a => a.DataWaznosciZgod.Date == dt).ToList();

                foreach (var konto in lKonta)
                {
                    AddOneMT940Zgody(dic, konto);
                }
            }

            // Matches consents expired on or before today at whole-week distances, including
            // expiry today. For example, 21 days past gives 21 % 7 == 0 and is listed, while 20
            // days past is not. This compares the full DateTime against midnight, so an expiry
            // timestamped later today is not counted here.
            var lKonta2 = konta.Where(x => x.DataWaznosciZgod <= today)
                .Where(x => ((today - x.DataWaznosciZgod).Days % 7 == 0)).ToList();

            foreach (var konto in lKonta2)
            {
                AddOneMT940Zgody(dic, konto);
            }

            // Each supervisor gets one e-mail with all their rows from both passes.
            foreach (var pair in dic.Where(a=>a.Value.Any()))
            {
                new RaportZgodMt940Mail(context).SendMsg(
                    pair.Key.ImieNazwisko, string.Join("", pair.Value), pair.Key.Email);
                Log.Info("Wysłano e-mail \"MT940 - wygasające zgody\" na adres " + pair.Key.Email + " - użytkownik (" + pair.Key.Name + ")");
            }
        }

        /// <summary>
        /// Builds one table row for an account and adds it under the client's Users supervisor. The
        /// row is built first, but accounts whose client has no supervisor, or whose supervisor has
        /// no e-mail, are only logged and dropped.
        /// </summary>
        private void AddOneMT940Zgody(Dictionary<Users, List<string>> items, KontoMt940 v)
        {
            String line = "<tr style=\"height: 20px;\">";
            line += "<td style=\"width: 33.3333 %; height: 20px;\">" + WebUtility.HtmlEncode(v.Klient.Nazwa) + "</td>";
            // NrKonta goes through Convert.ToString before encoding, which does not throw on null.
            line += "<td style=\"width: 33.3333 %; height: 20px;\">" + WebUtility.HtmlEncode(Convert.ToString(v.NrKonta)) + "</td>";
            line += "<td style=\"width: 33.3333 %; height: 20px;\">" + v.DataWaznosciZgod.Date2String() + "</td>";
            line += "</tr>";

            if (v.Klient.Users == null)
            {
                Log.Info("Brak opiekuna dla " + v.Klient.PritenoLogin);
                return;
            }

            if (string.IsNullOrEmpty(v.Klient.Users.Email))
            {
                Log.Info("Brak adresu e-mail opiekuna dla " + v.Klient.Users.Name);
                return;
            }

            if (!items.ContainsKey(v.Klient.Users))
                items.Add(v.Klient.Users, new List<string>());

            items[v.Klient.Users].Add(line);
        }

        #endregion

        #region IWorker Members

        /// <summary>
        /// The explicit interface implementations below are reachable only through an IWorker
        /// reference, and each returns or calls the WorkerCore member of the same name.
        /// </summary>
        ISession IWorker.Session
        {
            get { return base.Session; }
        }

        Logger IWorker.Log
        {
            get { return base.Log; }
        }

        string IWorker.WorkerName
        {
            get { return base.WorkerName; }
        }


        string IWorker.Error
        {
            get { return base.Error; }
        }

        /// <summary>
        /// Passes every setup argument unchanged to WorkerCore.Init, which must run before DoWork
        /// uses context and Session.
        /// </summary>
        void IWorker.Init(ContextApp context, ISession session, bool autoRun,
                          int idWorker, string workerName, string connectionName)
        {
            base.Init(context, session, autoRun, idWorker, workerName, connectionName);
        }

        void IWorker.AddDBLog()
        {
            base.AddDBLog();
        }

        /// <summary>
        /// Subscriptions are stored on the base event, so handlers added through IWorker and
        /// through WorkerCore are the same list.
        /// </summary>
        event WorkerEventHandler IWorker.WorkerEvent
        {
            add { base.WorkerEvent += value; }
            remove { base.WorkerEvent -= value; }
        }

        WorkerResult IWorker.Start()
        {
            return base.Start();
        }

        #endregion
    }
}
