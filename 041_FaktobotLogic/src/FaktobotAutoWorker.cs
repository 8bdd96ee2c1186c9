/*
 * Builds monthly sales invoices for every client flagged for automatic invoicing, then writes the
 * accepted ones into the FK program. GenerateInvoices stores the run parameters in the shared
 * field param, sets start to the first day of the billing month and fills InvoicesList. For each
 * client, lines come from the monthly fee, invoices over the limit, HR statistics of the previous
 * month, overdue interest and extra activities, each priced from the JSON price-list config.
 * AddToFK reads param.Program, so GenerateInvoices must run on the same instance before it.
 */
using Common.Core.Interfaces;
using Common.Core.Items;
using Common.Enums;
using Common.Functions;
using Common.FK.Core;
using Faktobot.Logic.Items;
using Fk.Core.Interfaces;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Faktobot.Logic
{
    public class FaktobotAutoWorker
    {
        private FaktobotAutoWorkerParams param;
        private readonly IContextApp contextApp;
        /// <summary>
        /// First day of the billing month, set in GenerateInvoices and read by every pricing
        /// helper.
        /// </summary>
        private DateTime start;
        private readonly CennikAutoFakturyConfig cennikConf;
        private IStatsFk statsFk;
        /// <summary>
        /// The constructor overwrites this with the rate chosen by the configured interest type.
        /// </summary>
        private readonly decimal odsetkiStawka = 11.25m;

        public List<RejestrVatItem> InvoicesList { get; private set; } = new List<RejestrVatItem>();

        public FaktobotAutoWorker(IContextApp contextApp)
        {
            this.contextApp = contextApp;

            // Price-list settings are stored as JSON in the configuration table. An empty value
            // gives a default config with every category unselected, so no priced line is added
            // until a config is saved.
            var config = ConfiguractionWrapper.GetConfigValue<string>(KonfiguracjaField.FaktobotCennikFvatJson, contextApp.DbSession);

            cennikConf = string.IsNullOrEmpty(config)
                ? new CennikAutoFakturyConfig()
                : Serialization.JsonStringToObject<CennikAutoFakturyConfig>(config);

            // Must run after cennikConf is assigned, because the rate depends on
            // cennikConf.Odsetki.TypOdsetek.
            odsetkiStawka = PobierzWysokoscOdsetkek();
        }


        /// <summary>
        /// obj must be a FaktobotAutoWorkerParams. The list is cleared first, so each call replaces
        /// the results of the previous run.
        /// </summary>
        public void GenerateInvoices(IProgress<ProgressItem> progress, object obj, ILoggerDialog pd)
        {
            InvoicesList.Clear();
            param = (FaktobotAutoWorkerParams)obj;

            statsFk = StatsMain.InitStats(param.Program);

            var kontrahenci = contextApp.DbSession.Query<Kontrahenci>().Where(x => x.WystawiajFakturyAuto == true).ToList();

            pd.SetMaxValue(kontrahenci.Count);

            start = CustomDateTime.FirstMonthDay(param.OkresFvat);

            for (var i = 0; i < kontrahenci.Count; i++)
            {
                try
                {
                    // Errors are caught per client and reported, so one failing client does not
                    // stop the others.
                    AddOneInvoice(kontrahenci[i], progress, i);
                }
                catch (Exception e)
                {
                    progress.Report(new ProgressItem { Label = $"Błąd: {e.Message}", Value = i + 1 });
                }
            }

            pd.EndTask();
        }

        /// <summary>
        /// Returns early, with a progress message, for a client with no acronym, an acronym unknown
        /// to the FK program, no invoice lines, or a matching sales invoice that already exists.
        /// Otherwise the built item is added to InvoicesList.
        /// </summary>
        private void AddOneInvoice(Kontrahenci k, IProgress<ProgressItem> progress, int i)
        {
            if (string.IsNullOrEmpty(k.FaktobotKntAkronim))
            {
                progress.Report(new ProgressItem { Label = $"Brak przypisanego akronimu dla klienta {k.PritenoLogin}", Value = i + 1 });
                return;
            }

            if (!param.Program.KontrahenciList.Any(x => x.Akronim == k.FaktobotKntAkronim))
            {
                progress.Report(new ProgressItem { Label = $"Brak klienta z akronimem : {k.FaktobotKntAkronim}", Value = i + 1 });
                return;
            }

            // Reloads the client from the database, so the payment records and activities read
            // below are current.
            contextApp.DbSession.Refresh(k);
            RejestrVatItem item = new RejestrVatItem
            {
                DataOperacji = param.DataWystawienia,
                Termin = param.TerminPlatnosci,
                DefDokumentu = new DefDokumentuFk { Symbol = k.DefDokumentuAutoFaktury },
                Kontrahent = param.Program.KontrahenciList.FirstOrDefault(x => x.Akronim == k.FaktobotKntAkronim),
                FormaPlatnosci = param.FormaPlatnosci,
            };

            if (param.MagazynId != null)
            {
                item.Magazyn = new ValueItem { Id = param.MagazynId };
            }

            var pmies = GetPlatnoscMies(k);
            // Stays at int.MaxValue unless the monthly record uses ranges, a limit or an
            // over-limit price. In that case range lookup and the over-limit check see a count of
            // int.MaxValue.
            int iloscFaktur = int.MaxValue;

            if (pmies != null && (pmies.Zakresy?.Count > 0 || pmies.LimitFaktur > 0 || pmies.KwotaFvatPonadLimit > 0))
            {
                iloscFaktur = IloscFaktur(k);
            }

            if (pmies != null && pmies.Kwota > 0 && cennikConf.Podstawowa.Select)
            {
                var towarUsluga = !string.IsNullOrEmpty(k.FaktobotCennikZaFvat) ? k.FaktobotCennikZaFvat : cennikConf.Podstawowa.KodTowarUsluga;
                // For example, with ranges 0–20 and 21–50 and 30 counted invoices, the second
                // range's amount is used. With no matching range, the record's flat Kwota is used.
                var netto = GetKwotaZZakresow(iloscFaktur, pmies);

                item.Pozycje.Add(new PozycjaRejestruItem
                {
                    Netto = netto,
                    Ilosc = 1,
                    NazwaTowaruUslugi = towarUsluga
                });
            }

            PoliczFvatPonadLimit(iloscFaktur, item, pmies);

            var pkady = GetPlatnoscKadry(k);

            if (pkady != null)
            {
                var databaseName = param.Program.GetDatabaseName(k.PritenoLogin);

                if (!string.IsNullOrEmpty(databaseName))
                {
                    // HR statistics are taken for the month before the billing month, matching
                    // GetPlatnoscKadry.
                    var kadryStat = statsFk.GetKadryStat(databaseName, start.AddMonths(-1));

                    if (kadryStat != null)
                    {
                        // The product only tests whether both the count and the unit price are
                        // positive. The line itself carries the unit price as Netto and the count
                        // as Ilosc.
                        var iloscPracEtat = Convert.ToDecimal(kadryStat.IloscPracownikow) * pkady.KwotaEtat;

                        if (iloscPracEtat > 0 && cennikConf.ZaEtaty.Select)
                        {
                            item.Pozycje.Add(new PozycjaRejestruItem
                            {
                                Netto = pkady.KwotaEtat,
                                Ilosc = kadryStat.IloscPracownikow,
                                NazwaTowaruUslugi = cennikConf.ZaEtaty.KodTowarUsluga
                            });
                        }

                        var iloscUmowZlecenie = Convert.ToDecimal(kadryStat.IloscUmow) * pkady.KwotaZlecenie;

                        if (iloscUmowZlecenie > 0 && cennikConf.ZaUmowyZleceniaDzielo.Select)
                        {
                            item.Pozycje.Add(new PozycjaRejestruItem
                            {
                                Netto = pkady.KwotaZlecenie,
                                Ilosc = kadryStat.IloscUmow,
                                NazwaTowaruUslugi = cennikConf.ZaUmowyZleceniaDzielo.KodTowarUsluga
                            });
                        }

                        var iloscWlascicieli = Convert.ToDecimal(kadryStat.Wlasciciele) * pkady.Kwota;

                        if (iloscWlascicieli > 0 && cennikConf.ZaZusPrzedsiebiorcy.Select)
                        {
                            item.Pozycje.Add(new PozycjaRejestruItem
                            {
                                Netto = pkady.Kwota,
                                Ilosc = kadryStat.Wlasciciele,
                                NazwaTowaruUslugi = cennikConf.ZaZusPrzedsiebiorcy.KodTowarUsluga
                            });
                        }
                    }
                }
            }

            if (cennikConf.Odsetki.Select)
            {
                // A null flag counts as "charge interest", so interest is skipped only when the
                // client has it set to true.
                if (k?.Params?.FaktobotNieLiczOdsetek == null || k?.Params?.FaktobotNieLiczOdsetek == false)
                {
                    PoliczOdsetki(progress, i, item, k, item.Kontrahent.ID.ToString());
                }
            }

            if (cennikConf.UslugiDodatkowe)
            {
                DodajCzynnosciDodatkowe(item, k, start);
            }

            if (item.Pozycje.Count == 0)
            {
                progress.Report(new ProgressItem { Label = $"Brak pozycji do dodania na fakturze u klienta : {k.PritenoLogin}", Value = i + 1 });
                return;
            }

            // Checking issue date, client NIP and net total keeps a repeated run from adding a
            // duplicate invoice to FK.
            if (param.Program.FakturaSprzExist(param.DataWystawienia, k.NIP, item.RazemNetto))
            {
                progress.Report(new ProgressItem { Label = $"Faktura wystawiona dla klienta: {k.PritenoLogin}, z datą {param.DataWystawienia:dd-MM-yyyy} istnieje z programie FK", Value = i + 1 });
                return;
            }

            InvoicesList.Add(item);

            progress.Report(new ProgressItem { Label = $"Przeliczono dla : {k.PritenoLogin}", Value = i + 1 });
        }

        /// <summary>
        /// obj must be the list of items to post. Items already marked OK are reported and skipped.
        /// The counter advances for every item, whatever its outcome.
        /// </summary>
        public void AddToFK(IProgress<ProgressItem> progress, object obj, ILoggerDialog pd)
        {
            var l = (List<RejestrVatItem>)obj;

            ICreatorItem creator = MainFakturyCreator.Init(param.Program);
            int i = 0;
            pd.SetMaxValue(l.Count);

            foreach (var item in l)
            {
                if (item.StatusDodania == StatusDodaniarejestruVAT.StatusDodaniarejestruVATZok)
                {
                    progress.Report(new ProgressItem { Label = $"Dokument {item.NumerDokumentu} dla klienta {item.Kontrahent.Nazwa} ma status OK", Value = i + 1 });
                }
                else if (creator.Create(item))
                {
                    progress.Report(new ProgressItem { Label = $"Dodano fakture: {creator.ReturnObject} dla klienta {item.Kontrahent.Nazwa}", Value = i + 1 });
                }
                else
                {
                    progress.Report(new ProgressItem { Label = $"Błąd tworzenia faktury dla klienta {item.Kontrahent.Nazwa} - {creator.Error}", Value = i + 1 });
                }

                i++;
            }

            pd.EndTask();
        }

        private PlatnosciKnt GetPlatnoscMies(Kontrahenci k)
        {
            // Finds the first monthly-fee record whose validity period contains the first day of
            // the billing month.
            return k.PlatnosciKnt.FirstOrDefault(x => x.DataOd <= start && x.DataDo >= start && x.PlatnoscKntTyp == PlatnoscKntTyp.PlutnoscFKwMies);
        }


        private PlatnosciKnt GetPlatnoscKadry(Kontrahenci k)
        {
            // The HR fee record is matched against the previous month, the same month as the HR
            // statistics.
            var date = start.AddMonths(-1);
            return k.PlatnosciKnt.FirstOrDefault(x => x.DataOd <= date && x.DataDo >= date && x.PlatnoscKntTyp == PlatnoscKntTyp.PlatnoscWyliczanaIlKadr);
        }

        private int IloscFaktur(Kontrahenci k)
        {
            // Purchase documents are counted from the previous month or from the billing month, as
            // set per client. Sales documents are added only when FaktobotLiczSprzedaz is set.
            var date = k.FaktobotZliczajFakturyZ == FaktobotZliczajFakturyZ.PoprzedniMiesiac ? start.AddMonths(-1) : start;
            int i = param.Program.GetIloscDokByOkres(TypRejestru.Zakupu, date, k.PritenoLogin);

            if (k.FaktobotLiczSprzedaz)
            {
                i += param.Program.GetIloscDokByOkres(TypRejestru.Sprzedazy, date, k.PritenoLogin);
            }

            return i;
        }

        private decimal GetKwotaZZakresow(int iloscFvat, PlatnosciKnt platnosciKnt)
        {
            if (platnosciKnt.Zakresy == null)
            {
                return platnosciKnt.Kwota;
            }

            // The first range with ZakresOd <= count <= ZakresDo wins, so when ranges overlap
            // their order matters.
            var zo = platnosciKnt.Zakresy.FirstOrDefault(a => a.ZakresOd <= iloscFvat && !(a.ZakresDo < iloscFvat));

            if (zo != null)
            {
                // Range amounts are stored as long and converted here.
                return Converters.LongToDecimal(zo.Kwota);
            }

            return platnosciKnt.Kwota;
        }

        /// <summary>
        /// For example, 35 invoices with LimitFaktur 30 add a line of 5 units at
        /// KwotaFvatPonadLimit each. A count at or below the limit adds nothing.
        /// </summary>
        private void PoliczFvatPonadLimit(int razem, RejestrVatItem item, PlatnosciKnt p)
        {
            if (p == null || razem <= p.LimitFaktur)
            {
                return;
            }

            int ponadLimit = razem - p.LimitFaktur;

            // A price that is not positive makes the product non-positive, so no line is added.
            // This also covers the int.MaxValue count when no limit is configured.
            if ((ponadLimit * p.KwotaFvatPonadLimit) > 0)
            {
                item.Pozycje.Add(new PozycjaRejestruItem
                {
                    Netto = p.KwotaFvatPonadLimit,
                    Ilosc = ponadLimit,
                    NazwaTowaruUslugi = cennikConf.FakturyPonadLimit.KodTowarUsluga
                });
            }
        }

        private void DodajCzynnosciDodatkowe(RejestrVatItem item, Kontrahenci k, DateTime start)
        {
            // Keeps only activities in the same year and month as start that are linked to an FK
            // price-list entry.
            var czynnosci = k.RejestrCzynnosciKnt.Where(a => a.Okres.ToString("yyyyMM") == start.ToString("yyyyMM") && a.Cennik.CennikFkId.HasValue).ToList();

            if (czynnosci.Count == 0)
            {
                return;
            }

            foreach (var grupa in czynnosci.GroupBy(a => a.Cennik))
            {
                // Activities priced per piece are counted. Others sum CzasTrwania and divide by
                // 60, so entries of 30, 45 and 45 give 2.
                var ile = grupa.Key.JednMiary == (int)JednostkaMiary.Sztuki ? grupa.Count() : grupa.Sum(x => x.CzasTrwania) / 60;

                item.Pozycje.Add(new PozycjaRejestruItem
                {
                    Netto = grupa.Key.Wartosc,
                    Ilosc = ile,
                    NazwaTowaruUslugi = grupa.Key.CennikFkKod
                });
            }
        }

        /// <summary>
        /// odsetkiStawka is an annual percentage prorated over a 365-day year. For example, 1000 at
        /// 11.25 for 30 days gives 1000 × 0.1125 × 30/365 ≈ 9.25.
        /// </summary>
        public decimal CalcOdsetki(decimal kwota, int dniOpoznienia)
        {
            return kwota * (odsetkiStawka / 100) * (Convert.ToDecimal(dniOpoznienia) / 365);
        }

        private void PoliczOdsetki(IProgress<ProgressItem> progress, int i, RejestrVatItem item, Kontrahenci k, string podmiotId)
        {
            // Fetches overdue schedule entries for this client as of start. Only settlements with
            // a positive delay add interest.
            var preliminarze = param.Program.GetPreliminarzPrzeterminowaneByPodmiot(param.Program.Firma.NazwaProgramFK, start, podmiotId);

            decimal sumaNalZalegla = 0;

            foreach (var preliminarz in preliminarze)
            {
                foreach (var rozliczenie in preliminarz.Rozliczenia.Where(a => a.DniZwloki > 0))
                {
                    sumaNalZalegla += CalcOdsetki(rozliczenie.Kwota, rozliczenie.DniZwloki);
                }
            }

            if (sumaNalZalegla == 0)
            {
                return;
            }

            // The total is rounded to two decimals only when it is put on the line. The comparison
            // with the minimum uses the unrounded sum.
            if (sumaNalZalegla >= param.OdsetkiKwotaMin)
            {
                item.Pozycje.Add(new PozycjaRejestruItem
                {
                    Netto = Math.Round(sumaNalZalegla, 2),
                    Ilosc = 1,
                    NazwaTowaruUslugi = cennikConf.Odsetki.KodTowarUsluga
                });
            }
            else
            {
                progress.Report(new ProgressItem { Label = $"Zbyt mała wartość odsetek u klienta : {k.PritenoLogin} : {Math.Round(sumaNalZalegla, 2)}", Value = i + 1 });
            }
        }

        private decimal PobierzWysokoscOdsetkek()
        {
            // With no interest type configured the rate is 0, so every interest sum is 0 and
            // PoliczOdsetki adds nothing.
            if (cennikConf.Odsetki.TypOdsetek == null)
            {
                return 0m;
            }

            switch ((FaktobotTypOdsetek)cennikConf.Odsetki.TypOdsetek)
            {
                case FaktobotTypOdsetek.Ustawowe:
                    return 11.25m;
                case FaktobotTypOdsetek.Handlowe:
                    return 15.75m;
                default:
                    return 0;
            }
        }
    }
}
