/*
 * Computes per-client profitability figures for a date range: billed fixed and extra fees,
 * document counts from the application and financial databases, RCP work time, and booking time,
 * with work time priced at each user's per-minute wage. DoAnalizeAll checks the configured
 * scanning and correction costs, extends the stop date, then calls InitParams and
 * DoAnalizeOneClient for each item. DoAnalizeOneClient resets the item and fills it step by step.
 * When kosztyPrac is set, a final pass splits each assigned user's monthly cost among that user's
 * clients. All queries share context.DbSession.
 */
using Common.Enums;
using Common.Functions;
using Common.Stats.Items;
using Common.Types;
using Common.UI;
using Meltalix.Business;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Stats
{
    public class RentownoscWrapperV2
    {

        #region Fields

        readonly ContextApp context;
        readonly Meltalix.Data.Interfaces.IProgramFKClass program;
        readonly Meltalix.Data.Interfaces.IStatsFk statsFk_item;
        /// <summary>
        /// Read from configuration as a long in the constructor; zero counts as not set and makes
        /// Validate fail.
        /// </summary>
        readonly decimal koszt_poprawiania = 0;
        readonly decimal koszt_skanowania = 0;
        /// <summary>
        /// When true, RCP entries come from the analysed months themselves instead of being shifted
        /// one month later.
        /// </summary>
        readonly bool rentownoscWgMiesCzynn = false;

        #endregion

        #region Constructor

        /// <param name="context">Uzytkownik bazy przechowujacej statystyki</param>
        /// <param name="statsFk_item">item przechowujacy statystyki fk</param>
        /// <param name="program">item przechowujacy klase programu na bazie danych finansowych</param>
        public RentownoscWrapperV2(ContextApp context, Meltalix.Data.Interfaces.IStatsFk statsFk_item, Meltalix.Data.Interfaces.IProgramFKClass program)
        {
            this.context = context;
            this.program = program;
            this.statsFk_item = statsFk_item;
            // Configuration is read once here, so this instance keeps these values for its
            // lifetime.
            koszt_poprawiania = ConfiguractionWrapper.GetConfigValue<long>(KonfiguracjaField.KosztPoprawiania,
              this.context.DbSession).LongToDecimal();
            koszt_skanowania = ConfiguractionWrapper.GetConfigValue<long>(KonfiguracjaField.KosztSkanowania,
              this.context.DbSession).LongToDecimal();
            rentownoscWgMiesCzynn = ConfiguractionWrapper.GetConfigValue<bool>(KonfiguracjaField.RentownoscWgMiesCzyn,
              this.context.DbSession, false);
        }

        /// <summary>
        /// sprawdza czy konfi
        /// </summary>
        bool Validate()
        {
            var errMsg = new List<string>();
            // Both costs are checked before returning, so a single dialog lists every missing
            // setting.
            if (koszt_skanowania == 0)
            { errMsg.Add("Brak ustawionego kosztu skanowania"); }
            if (koszt_poprawiania == 0)
            { errMsg.Add("Brak ustawionego kosztu poprawiania"); }

            if (errMsg.Count > 0)
            {
                CommonDialogs.MessageBoxInfo(string.Join("\n", errMsg) + "\nAby ustawić te parametry wejdź w Kongiguracja->Uzytkowe->Pozostałe");
                return false;
            }
            return true;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Wykonuje analizę statystyk dla wybranych klientów
        /// </summary>
        public void DoAnalizeAll(List<RentownoscItem> items, DateTime start, DateTime stop, bool withRcp, bool kosztyPrac)
        {
            if (!Validate())
            { return; }

            // The stop date is moved through LastMonthDay and EndDay, so a mid-month stop still
            // covers the rest of that month.
            stop = stop.LastMonthDay().EndDay();

            // The start date is not normalised here; PoliczOplateMiesieczna moves it to the first
            // day of its month itself.
            var monthsDiff = DiffMonths(start, stop);
            if (items.Count == 0)
            { return; }
            foreach (var r in items)
            {
                r.InitParams(koszt_poprawiania, koszt_skanowania, withRcp, kosztyPrac);
                DoAnalizeOneClient(r, start, stop, monthsDiff);
            }
            // The cost split needs KosztRejestracji and KosztPracyRCP for every item, so it runs
            // only after all clients are analysed.
            if (kosztyPrac)
            { PoliczKosztyKsiegowaniaAll(items, start, stop, monthsDiff, withRcp); }
        }

        /// <summary>
        /// Oblicza liczbę miesięcy pomiędzy datami
        /// </summary>
        /// <param name="start">data początkowa</param>
        /// <param name="end">Data końcowa</param>
        public static int DiffMonths(DateTime start, DateTime end)
        { return (DateTimeSpan.CompareDates(start, end).Months + 1); }

        /// <summary>
        /// Dokonuje analizy dla pojedynczego klienta
        /// </summary>
        public void DoAnalizeOneClient(RentownoscItem r, DateTime start, DateTime end, int monthsDiff)
        {
            // Later steps add to fields with +=, so the item has to start from cleared values;
            // otherwise a repeated analysis would accumulate.
            r.Reset();

            //wyszukanie płatności stałych
            PoliczOplateMiesieczna(r, start, monthsDiff, r.Klient.ID);
            // Documents are selected by DataDokumentuFK. The same list feeds both the document
            // counts and the booking cost.
            var docs = context.DbSession.Query<DaneFaktury>().Where(x => x.Kontrahent.ID == r.Klient.ID
            && x.DataDokumentuFK >= start && x.DataDokumentuFK <= end).ToList();

            PoliczIloscDokumentow(r, docs, start, end);
            PoliczCzasPracyRCP(r, start, end);
            PoliczKosztKsiegowania(r, docs, start, end);
        }

        /// <summary>
        /// Wyszukanie wszystkich płatności stałych kontrahenta wraz z płatnościami dodatkowymi
        /// </summary>
        private void PoliczOplateMiesieczna(RentownoscItem r, DateTime start, int month_count, int knt_id)
        {
            DateTime _start = start.FirstMonthDay();
            decimal kwota = 0;
            for (int i = 0; i < month_count; i++)
            {
                DateTime _end = _start.LastMonthDay();
                // Takes the latest-starting payment that began on or before the first day of the
                // month and still runs then; untyped and BEZ_OPLATY payments are skipped. A
                // payment starting on 10 February is counted from March.
                var plat = context.DbSession.Query<PlatnosciKnt>().OrderByDescending(q => q.DataOd)
                .FirstOrDefault(t => t.DataOd <= _start && t.DataOd <= _end && t.DataDo >= _start
                && t.Kontrahenci.ID == knt_id
                && (t.PlatnoscKntTyp != PlatnoscKntTyp.BEZ_OPLATY && t.PlatnoscKntTyp.HasValue));
                if (plat != null)
                { kwota += plat.Kwota; }

                // Every extra payment booked for this year and month is summed.
                var plat_doderw = context.DbSession.Query<PlatnoscDodatkowaKnt>()
                .Where(z => z.Klient.ID == knt_id && z.Rok == _start.Year && z.Miesiac == _start.Month).ToList();
                if (plat_doderw.Count > 0)
                { kwota += plat_doderw.Sum(x => x.Kwota); }
                _start = _start.AddMonths(1);
            }
            // Rounded to two decimals only once, after all months are summed.
            r.KwotaZafakturowania = Math.Round(kwota, 2);
        }

        /// <summary>
        /// Wylicza ilości dokumentów na rejestrach
        /// </summary>
        public void PoliczIloscDokumentow(RentownoscItem r, List<DaneFaktury> docs, DateTime start, DateTime stop)
        {
            r.DokumentyEva = docs.Count(x => x.DaneFakturyType == DaneFakturyType.Faktura);
            //dokumenty popraione
            r.DokumentyPoprawioneZakup = docs.Count(c => c.Status.GetValueOrDefault() == DaneFakturyStatus.Poprawiona
             && c.TypeDoc == TypRejestruView.Zakupowa);
            r.DokumentyPoprawioneSprzedaz = docs.Count(c => c.Status.GetValueOrDefault() == DaneFakturyStatus.Poprawiona
               && c.TypeDoc == TypRejestruView.Przychodowa);
            // FK counts are filled only when a financial database name is found for the client's
            // login.
            string dbName = program.GetSqlNameByFirmName(r.Klient.PritenoLogin);
            if (!string.IsNullOrEmpty(dbName))
            {
                r.DokumentyFkZakup = statsFk_item.GetFkDocCount(dbName, start, stop, TypRejestru.Zakup);
                r.DokumentyFkSprzedaz = statsFk_item.GetFkDocCount(dbName, start, stop, TypRejestru.Sprzedaz);
            }
            // Scanned documents are counted by scan date, not document date, and only those marked
            // Local.
            r.DokumentySkanowaneIlosc = context.DbSession.Query<DaneFaktury>().
                         Count(x => x.Local && x.Kontrahent.ID == r.Klient.ID
                         && x.DataSkanowania >= start && x.DataSkanowania <= stop);
        }

        /// <summary>
        /// Wylicza czas pracy RCP w minutach dla podanych dat
        /// </summary>
        public void PoliczCzasPracyRCP(RentownoscItem r, DateTime start, DateTime end)
        {
            var addMonthRcp = rentownoscWgMiesCzynn ? 0 : 1; //jeżeli ustawllone w konfi papiści rentownosc to ma nie przesuwać miesiącu
            //o miesiąc jak jest sprawdzanie za miesiąc czynności
            var endRcp = addMonthRcp == 0 ? end : end.AddMonths(addMonthRcp).LastMonthDay().EndDay();
            var rcp = context.DbSession.Query<RejestrPracy>().Where(a => a.Kontrahenci.ID == r.Klient.ID
            && a.Start >= start.AddMonths(addMonthRcp) && a.Stop <= endRcp).ToList();
            r.CzasRCPMinut = rcp.Sum(z => z.CzasTrwaniaMin);
            //grupowanie RCP wg użytkowników
            foreach (var item in rcp.GroupBy(x => x.Users))
            {
                // The wage rate still uses the unshifted start and end, not the RCP window.
                var cena = PobierzKosztPracyPracownikaMin(item.Key, start, end);
                var sum = item.Sum(v => v.CzasTrwaniaMin);
                var ts = TimeSpan.FromMinutes(sum);
                // The cost is the per-minute rate times the user's minutes. Each user adds one
                // "hours min * rate +" fragment, and the trailing '+' is trimmed afterwards.
                r.KosztPracyRCP += (cena) * sum;
                r.KosztPracyRCPCalcTxt += $"{ts.TotalHours2()} godz. {ts.Minutes} min.  * {Math.Round(cena, 2)} zł/min. +";
            }
            r.KosztPracyRCPCalcTxt = r.KosztPracyRCPCalcTxt.TrimEnd('+');
        }

        /// <summary>
        /// Wylicza koszt czasu pracy pracownika dla wskazanego okresu czasu
        /// </summary>
        public decimal PobierzKosztPracyPracownikaMin(Users user, DateTime start, DateTime end)
        {
            // Entries with no user get a zero rate.
            if (user == null)
            { return 0; }
            //koszt pracy z danego miesiąca lub ostatniego dostępnego 
            var val = user.WynagrodzeniaPrac.Where(a => ((a.DataDo >= start && a.DataOd <= end) ||
            (!a.DataDo.HasValue && start >= a.DataOd)))
                     .OrderByDescending(x => x.DataOd).Select(x => x.Kwota).FirstOrDefault();
            // Takes the wage record overlapping the period, or an open-ended one that began by
            // start, preferring the latest DataOd. With no match it gives 0. Dividing by 60 treats
            // Kwota as hourly: 30 gives 0.5 per minute.
            return val / 60;
        }

        /// <summary>
        /// Wylicza miesięczna wartość miesięczna za pracę pracownika
        /// </summary>
        public decimal PobierzKosztPracyMies(decimal v)
        {
            // Turns a per-minute rate back into hourly and multiplies by 168 hours: 0.5 per minute
            // gives 5040.
            return (168 * (v * 60));
        }

        /// <summary>
        /// Wylicza czas pracy zegara przy księgowaniu dokumentów
        /// </summary>
        public void PoliczKosztKsiegowania(RentownoscItem r, List<DaneFaktury> docs, DateTime start, DateTime end)
        {

            // Only documents with an entry time are used, grouped by the approver's name.
            foreach (var item in docs.Where(z => z.CzasWprowadzenia.HasValue)
                .GroupBy(z => z.Zatwierdzil))
            {
                // The user is matched by name. If no user matches, the rate is 0 and the cost is
                // 0, but the time is still added.
                var user = context.DbSession.Query<Users>().FirstOrDefault(x => x.Name == item.Key);
                // CzasWprowadzenia is treated as milliseconds.
                var ts = TimeSpan.FromMilliseconds(item.Sum(n => n.CzasWprowadzenia.Value));
                var cena = PobierzKosztPracyPracownikaMin(user, start, end); //cena na minute pracy
                var c = (decimal)ts.TotalMinutes;
                r.CzasPracyKsiegowanie += c;
                // Each group's cost is rounded before being added to the total.
                r.KosztRejestracji += Math.Round(c * cena, 2);
                r.KosztRejestracjiCalcTxt += $"{ts.TotalHours2()} godz. {ts.Minutes} min. {ts.Seconds} sec. * {Math.Round(cena, 2)} zł/min. +";
                //zliczenie poprawek
                var poprawiono = new TimeSpan((long)item.Where(m => m.CzasPoprawiania.HasValue).Sum(n => n.CzasPoprawiania.Value));
                r.CzasPracyPoprawianie += Convert.ToDecimal(poprawiono.TotalMinutes);
            }
            r.KosztRejestracjiCalcTxt = r.KosztRejestracjiCalcTxt.TrimEnd('+');
        }

        /// <summary>
        /// Grupuje dane wg księgowych oraz wylicza koszt księgowania
        /// </summary>
        /// <param name="withRcp">uwzgledniaj wykorzystanie zadań</param>
        void PoliczKosztyKsiegowaniaAll(List<RentownoscItem> items, DateTime start, DateTime end, int monthCount, bool withRcp)
        {
            // Clients are grouped by their assigned user, whose wage is spread over that user's
            // clients.
            foreach (var knt in items.GroupBy(a => a.Klient.Users))
            {
                // With withRcp, the pool is the registration cost plus the RCP cost of all the
                // user's clients.
                var allKoszt = withRcp ? knt.Sum(a => a.KosztRejestracji) + knt.Sum(a => a.KosztPracyRCP) : knt.Sum(a => a.KosztRejestracji);
                var kosztMies = PobierzKosztPracyMies(PobierzKosztPracyPracownikaMin(knt.Key, start, end));
                // The monthly cost is multiplied by the month count from DiffMonths, so longer
                // ranges distribute proportionally more.
                var kpmies = kosztMies * monthCount;
                (knt.ToList()).ForEach(a =>
                {
                    // Each client's share is its own cost divided by the pool, and a zero pool
                    // yields 0. The numerator follows the item's WithRcp. With costs 30 and 10 and
                    // kpmies 8000, the shares are 6000 and 2000.
                    decimal val = allKoszt == 0 ? 0 : (a.WithRcp) ? (a.KosztRejestracji + a.KosztPracyRCP) / allKoszt : a.KosztRejestracji / allKoszt;
                    a.KosztKsiegowania = Math.Round(val * kpmies, 2);
                });

            }
        }
        #endregion
        #region Properties
        #endregion
    }

}
