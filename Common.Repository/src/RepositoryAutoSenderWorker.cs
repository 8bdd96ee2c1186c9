using Common.Core.Sign;
using Common.Enums;
using Common.FK.Core;
using Common.Functions;
using Common.Synchronizacja.Attributes;
using Common.Synchronizacja.Classes;
using Common.Synchronizacja.Interfaces;
using Meltalix.App;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.Business.MeltalixService;
using Meltalix.Business.Worker;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Common.Repository
{
    /// <summary>
    /// The repository task ("RepositorySynchro", set in RepositorySynchroConfigViewcs): for every active client it logs
    /// into the FK with the task's FK user and the client's login, sends the client's declarations of the last month to
    /// the maker's service through the Document classes of Common.Synchronizacja (CIT through SendCIT) and, when
    /// Repository_WysylajRejestrySprzedazy is set, that month's sales register entries through sendDocumentRepository.
    /// Each client's result goes to the task's log; one client's failure does not stop the others.
    /// </summary>
    public class RepositoryAutoSenderWorker : WorkerCore, IWorker
    {
        /// <summary>
        /// The Document classes by the declaration kind of their Document attribute.
        /// </summary>
        private static readonly Dictionary<TypDeklaracji, Type> documents = typeof(DocumentAttribute).Assembly.GetTypes()
            .Where(t => typeof(IDocument).IsAssignableFrom(t) && t.GetCustomAttribute<DocumentAttribute>() != null)
            .ToDictionary(t => t.GetCustomAttribute<DocumentAttribute>().TypDokumentu);

        public override WorkerResult DoWork()
        {
            WorkerResult r = new WorkerResult();
            base.DoWork();

            // Declarations are made for the month that has ended: on 10 May the period is April.
            DateTime okres = DateTime.Today.AddMonths(-1);
            bool wysylajSprzedaz = ConfiguractionWrapper.GetConfigValue<bool>(KonfiguracjaField.Repository_WysylajRejestrySprzedazy, Session, false);
            var klienci = DataLoaders.LoadKontrahenci(Session, true);
            Log.Info($"Okres {okres:MM-yyyy}, klientów: {klienci.Count}, rejestry sprzedaży: {(wysylajSprzedaz ? "tak" : "nie")}");

            using (SOAPMeltalix soap = new SOAPMeltalix())
            {
                var synch = new SynchronizationClass(soap);
                foreach (var k in klienci)
                {
                    bool ok;
                    try
                    {
                        ok = SendKlient(k, okres, wysylajSprzedaz, soap, synch);
                    }
                    catch (Exception ex)
                    {
                        ok = false;
                        Log.Error($"[{k.PritenoLogin}] {ex.ToErrorMsg()}");
                    }
                    AddLastWorkerExecute(k, ok);
                }
            }

            r.Success = true;
            return r;
        }

        /// <summary>
        /// Sends one client's declarations and sales register; false when anything failed to go.
        /// </summary>
        private bool SendKlient(Kontrahenci k, DateTime okres, bool wysylajSprzedaz, SOAPMeltalix soap, SynchronizationClass synch)
        {
            var fk = LoginFkCore.Login(ContextApp.PROGRAM_TYP, context, workerData.UserFk, Converters.Decrypt(workerData.PassFk), k.PritenoLogin);
            try
            {
                int wyslane = 0;
                int bledy = 0;
                var loader = fk.GetDeklaracjeLoader(context);
                var podatki = loader != null ? loader.LoadPodatnikData(new DaneDeklaracji { Firma = k }, okres) : new List<Podatek>();
                if (loader == null)
                {
                    Log.Info($"[{k.PritenoLogin}] {ContextApp.PROGRAM_TYP.DescriptionAttr()} nie udostępnia deklaracji");
                }

                foreach (var p in podatki)
                {
                    string opis = $"[{k.PritenoLogin}] {p.TypStr} {p.Miesiac:00}-{p.Rok}";
                    var res = Send(fk, p, synch, soap);
                    if (res == null)
                    {
                        Log.Info($"{opis}: deklaracja tego rodzaju nie jest wysyłana");
                    }
                    else if (res.IsError)
                    {
                        bledy++;
                        Log.Error($"{opis}: {res.Msg}");
                    }
                    else
                    {
                        wyslane++;
                        Log.Info($"{opis}: {res.Msg}");
                    }
                }

                int dokumenty = 0;
                if (wysylajSprzedaz)
                {
                    foreach (var rvat in fk.GetRejestryVatByOkresVat(okres, null).Where(q => q != null && q.TypRejestru == TypRejestru.Sprzedaz))
                    {
                        try
                        {
                            string id = SendDokument(fk, rvat, soap);
                            dokumenty++;
                            Log.Info($"[{k.PritenoLogin}] Rejestr sprzedaży {rvat.Rejestr} {rvat.NumerDokumentu}: wysłano do repozytorium (id {id})");
                        }
                        catch (Exception ex)
                        {
                            bledy++;
                            Log.Error($"[{k.PritenoLogin}] Rejestr sprzedaży {rvat.Rejestr} {rvat.NumerDokumentu}: {ex.ToErrorMsg()}");
                        }
                    }
                }

                Log.Info($"[{k.PritenoLogin}] Wysłano deklaracji: {wyslane} z {podatki.Count}" +
                    (wysylajSprzedaz ? $", dokumentów sprzedaży: {dokumenty}" : string.Empty) + (bledy > 0 ? $", błędów: {bledy}" : string.Empty));
                return bledy == 0;
            }
            finally
            {
                fk.Wyloguj();
            }
        }

        /// <summary>
        /// Sends one declaration unsigned (the task holds no certificate); null when no Document class sends its kind.
        /// </summary>
        private SendResult Send(IProgramFKClass fk, Podatek p, SynchronizationClass synch, SOAPMeltalix soap)
        {
            if (p.Typ == TypDeklaracji.CIT)
            {
                string xml = Convert.ToBase64String(Encoding.UTF8.GetBytes(p.EdekXml ?? string.Empty));
                // "10", a monthly advance, as the other monthly declarations are sent.
                int status = synch.SendCIT(p.NIP, p.Rok, p.Miesiac, p.DeklaracjaItem, p.DataZaplaty, "10", p.Zaplacono, xml, string.Empty, out string err);
                bool ok = status == 0 || status == 1;
                return new SendResult { IsError = !ok, Msg = ok ? "Wysłano deklaracje CIT" : err };
            }

            if (!documents.TryGetValue(p.Typ, out Type type))
            {
                return null;
            }

            var document = (IDocument)Activator.CreateInstance(type, new Signer(null), fk, synch, p, MobConstants.PROGRAM_DATA_DIR, soap);
            return document.Send(false);
        }

        /// <summary>
        /// Sends one register entry to the client's document repository; returns the id the service gives it.
        /// </summary>
        private string SendDokument(IProgramFKClass fk, RejestrVatItem r, SOAPMeltalix soap)
        {
            var knt = r.Kontrahent as KontrahentItem ?? new KontrahentItem { NIP = r.Kontrahent?.NIP ?? string.Empty };
            string typ = ((int)r.TypRejestru).ToString();
            var linie = r.Pozycje.Select(q => new vatLine
            {
                net = q.Netto.ToString(),
                vat = q.VAT.ToString(),
                gross = q.Brutto.ToString(),
                type = typ,
                vatRate = q.StawkaVat != null ? q.StawkaVat.Nazwa : q.StawkaVatSymbol.DescriptionAttr(),
                countoff = q.Odliczenia?.ToString() ?? string.Empty,
                category = q.KategoriaKod,
                description = q.KategoriaOpis
            }).ToArray();
            DateTime? dataVat = r.DataObowiazkuPodatkowego ?? (r.OkresVatRokMies.HasValue ? new DateTime(r.OkresVatRokMies.Value / 100, r.OkresVatRokMies.Value % 100, 1) : (DateTime?)null);

            string id = string.Empty;
            soap.Service.sendDocumentRepository(soap.GetSessionKey(), ContextApp.API_KEY, ref id, typ, knt.NIP, fk.Firma.NIP, knt.Nazwa,
                knt.Wojewodztwo, knt.Miejscowosc, knt.Ulica, knt.NrDomu, knt.NrLokalu, knt.KodPocztowy, knt.Poczta, knt.Telefon, knt.Email,
                r.NumerDokumentu, r.KategoriaOpis, r.Opis, r.Rejestr, r.Korekta ? "1" : "0", r.KorektaNumer,
                Data(r.DataDokumentu), Data(r.DataWystawienia), Data(r.DataOperacji), Data(r.Termin), "1", Data(dataVat), r.FormaPlatnosci,
                r.RazemBrutto.ToString(), r.RazemVat.ToString(), r.RazemNetto.ToString(), linie, string.Empty);
            return id;
        }

        private static string Data(DateTime? d)
        {
            return d.HasValue ? d.Value.ToString("yyyy-MM-dd") : string.Empty;
        }
    }
}
