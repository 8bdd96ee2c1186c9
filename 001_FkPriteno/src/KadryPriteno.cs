using CDNBase;
using CDNLib;
using CDNPrac;
using Common.Enums;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fk.Priteno
{
    /// <summary>
    /// Kadry Priteno: pracownicy, ich nieobecności i czas pracy umów zleceń
    /// </summary>
    public class KadryPriteno : IKadryFk
    {
        public IProgramFKClass ProgramFK { get; private set; }

        private PritenoClass Priteno => (PritenoClass)ProgramFK;

        public KadryPriteno(IProgramFKClass program)
        {
            ProgramFK = program;
        }

        /// <summary>
        /// Z aktywni tylko zatrudnieni w bieżącym miesiącu
        /// </summary>
        public List<PracownikItem> GetPracownicy(bool aktywni)
        {
            Period okres = new PeriodClass();
            okres.SetMonth(DateTime.Today.Month, DateTime.Today.Year);
            List<PracownikItem> list = new List<PracownikItem>();
            foreach (Pracownik p in (ICollection)Priteno.Sesja.CreateObject("CDN.Pracownicy", null))
            {
                if (aktywni && p.CzyZatrudnionyWOkresie(okres) == 0)
                {
                    continue;
                }
                Historia h = p.GetHistoriaAktualna(DateTime.Today);
                list.Add(new PracownikItem()
                {
                    Id = p.ID,
                    Akronim = p.Kod,
                    Imie = h.Imie1,
                    Nazwisko = h.Nazwisko,
                    PESEL = h.Pesel,
                    TypPracownika = p.Typ == 2 ? TypPracownika.Wlasciciel : TypPracownika.Pracownik
                });
            }
            return list;
        }

        /// <summary>
        /// Dodaje nieobecność pracownikowi; z nadpisz najpierw usuwa jego nieobecności z tego okresu
        /// </summary>
        public ResultItem AddNieobecnosc(NieobecnoscItem nieobecnosc, bool nadpisz)
        {
            try
            {
                AdoSession sesja = Priteno.CreateAdoSession();
                string kod = nieobecnosc.Pracownik != null ? nieobecnosc.Pracownik.Akronim : nieobecnosc.PracownikKod;
                Pracownik p = (Pracownik)sesja.CreateObject("CDN.Pracownicy", "PRA_Kod='" + kod.Replace("'", "''") + "'");
                if (nadpisz)
                {
                    foreach (INieobecnosc n in p.Nieobecnosci.Cast<INieobecnosc>().Where(n => n.OkresOd <= nieobecnosc.Do && n.OkresDo >= nieobecnosc.Od).ToList())
                    {
                        p.Nieobecnosci.Delete(n);
                    }
                }
                INieobecnosc nowa = (INieobecnosc)p.Nieobecnosci.AddNew(null);
                nowa.OkresOd = nieobecnosc.Od;
                nowa.OkresDo = nieobecnosc.Do;
                nowa.Typ = nieobecnosc.Typ;
                nowa.Seria = nieobecnosc.ZwolnienieSeria;
                nowa.Numer = nieobecnosc.ZwolnienieNumer;
                nowa.KodChoroby = nieobecnosc.KodChorobyB;
                sesja.Save();
                return new ResultItem() { Success = true, Msg = "Dodano nieobecność: " + nieobecnosc };
            }
            catch (Exception exc)
            {
                return new ResultItem() { Success = false, Msg = exc.Message };
            }
        }

        /// <summary>
        /// Zapisuje w umowie zlecenia godziny pracy z kolejnych miesięcy
        /// </summary>
        public void AddCzasPracyUmowaZlecenie(UmowaZlecenieItem umowa)
        {
            AdoSession sesja = Priteno.CreateAdoSession();
            IUmowa u = (IUmowa)sesja.CreateObject("CDN.Umowy", "UMW_Numer='" + umowa.NumerUmowy.Replace("'", "''") + "'");
            foreach (var czas in umowa.CzasPracy)
            {
                u.CzasPracy[czas.Key] = czas.Value;
            }
            sesja.Save();
        }
    }
}
