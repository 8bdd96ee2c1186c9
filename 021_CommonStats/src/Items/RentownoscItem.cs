/*
 * Gathers one client's document counts, work times and costs, and derives labour cost, profit,
 * margin and revenue per hour from them. InitParams supplies the per-document rates and the cost
 * mode. Init reads the client's tax settings, and the caller fills the counts, times and amounts
 * through the setters. Derived values are computed on each read, so they follow later changes to
 * their inputs.
 */
using Common.Functions;
using Meltalix.DB.Model;
using NHibernate;
using System;
using System.Linq;

namespace Common.Stats.Items
{
    public class RentownoscItem
    {
        public Kontrahenci? Klient { get; protected set; }

        public decimal KosztPoprawianiaSzt { get; private set; }
        public decimal KosztSkanowaniaSzt { get; private set; }
        public bool KosztyPrac { get; private set; }

        public bool WithRcp { get; private set; } = true;
        public string PodatekZasadaStr { get; private set; }
        /// <summary>
        /// Stays at this placeholder when Init finds no tax settings or meets a status it does not
        /// handle.
        /// </summary>
        public string PodatekDochodowyRodzaj { get; set; } = "------";

        public decimal KwotaZafakturowania { get; set; }

        public int DokumentyFkZakup { get; set; }
        public int DokumentyFkSprzedaz { get; set; }

        public int DokumentyFk
        {
            get => DokumentyFkZakup + DokumentyFkSprzedaz;
        }

        public int DokumentySkanowaneIlosc { get; set; }

        /// <summary>
        /// Example: 40 scanned documents at a rate of 0.50 give 20.00.
        /// </summary>
        public decimal KosztSkanowania
        {
            get => DokumentySkanowaneIlosc * KosztSkanowaniaSzt;
        }

        public int DokumentyEva { get; set; }

        public int DokumentyPoprawioneZakup { get; set; }
        public int DokumentyPoprawioneSprzedaz { get; set; }

        /// <summary>
        /// DokumentyEva is added to both corrected counts, so it is charged at the correction rate.
        /// </summary>
        public int DokumentyPoprawione
        {
            get => DokumentyPoprawioneSprzedaz + DokumentyPoprawioneZakup + DokumentyEva;
        }

        public decimal KosztPoprawiania
        {
            get => DokumentyPoprawione * KosztPoprawianiaSzt;
        }

        public decimal CzasPracyKsiegowanie { get; set; }
        public decimal CzasPracyPoprawianie { get; set; }
        public decimal KosztRejestracji { get; set; }
        public int CzasRCPMinut { get; set; }
        public decimal KosztPracyRCP { get; set; }
        public decimal KosztKsiegowania { get; set; }

        public string KosztRejestracjiCalcTxt { get; set; } = string.Empty;
        public string KosztPracyRCPCalcTxt { get; set; } = string.Empty;

        /// <summary>
        /// With KosztyPrac false, the cost uses registration and RCP work; with it true, it uses
        /// booking cost instead. Example: scanning 20, correcting 30 and booking 50 give 100.00 in
        /// the second mode.
        /// </summary>
        public decimal KosztPracy
        {
            get
            {
                if (!KosztyPrac)
                    return Math.Round(KosztSkanowania + KosztPoprawiania + KosztRejestracji + KosztPracyRCP, 2);
                return Math.Round(KosztSkanowania + KosztPoprawiania + KosztKsiegowania, 2);
            }
        }

        public decimal Przychod
        {
            get => PoliczPrzychod();
        }

        public decimal Zyskownosc
        {
            get => Math.Round(KwotaZafakturowania - KosztPracy, 2);
        }

        /// <summary>
        /// A zero invoiced amount gives 0 instead of a division by zero. Example: 1000 invoiced
        /// against 250 cost gives a profit of 750 and 0.75 here. Costs above the invoiced amount
        /// give a negative value.
        /// </summary>
        public decimal Efektywnosc
        {
            get => KwotaZafakturowania == 0 ? 0 : Math.Round(Zyskownosc / KwotaZafakturowania, 2);
        }

        /// <summary>
        /// Must run before costs are read, because until then both rates are 0 and KosztyPrac is
        /// false.
        /// </summary>
        public void InitParams(decimal kosztPoprawiania,
                               decimal kosztSkanowania,
                               bool withRcp,
                               bool kosztyPrac)
        {
            KosztPoprawianiaSzt = kosztPoprawiania;
            KosztSkanowaniaSzt = kosztSkanowania;
            WithRcp = withRcp;
            KosztyPrac = kosztyPrac;
        }

        public void Init(Kontrahenci knt, ISession session)
        {
            Klient = knt;
            // Reloads the client from the session before its tax settings are read.
            session.Refresh(knt);

            // Only the first settings row with StatusHistoryczny equal to 1 is used. Without one,
            // the method returns and PodatekZasadaStr stays null.
            var ph = knt.PodatnikParametry.FirstOrDefault(x => x.StatusHistoryczny == 1);
            if (ph == null)
                return;

            if (ph.StatusPodatnika != null)
            {
                PodatekZasadaStr = ph.StatusPodatnika.DescriptionAttr();

                // Individual statuses take the tax type from the settings row, and the joint
                // status takes it from its first partner. Any other status keeps the placeholder.
                switch(ph.StatusPodatnika)
                {
                    case Common.Enums.RodzajDzialalnosci.FizycznaDwojgaMalzonkow:
                    case Common.Enums.RodzajDzialalnosci.Fizyczna:
                        SetPodatekDochodowyRodzaj(ph.PodatekZasada);
                        break;
                    case Common.Enums.RodzajDzialalnosci.FizycznaWspolna:
                        var spollka = ph.PodatnikWspolnicy.FirstOrDefault();
                        if (spollka != null)
                        {
                            SetPodatekDochodowyRodzaj(spollka.PodatekDochodowyZasada);
                        }
                        break;
                }
            }
        }

        private void SetPodatekDochodowyRodzaj(Common.Enums.PodatekDochodowy? pd)
        {
            if (pd == null)
            {
                PodatekDochodowyRodzaj = "------";
            }
            else
            {
                PodatekDochodowyRodzaj = pd.Value.DescriptionAttr();
            }
        }

        /// <summary>
        /// All three times are added as minutes and converted to hours. Example: 600 invoiced over
        /// 90 minutes is 1.5 hours, giving 400.00. With no time at all it returns 0, which avoids
        /// dividing by zero.
        /// </summary>
        private decimal PoliczPrzychod()
        {
            var all_minutes = CzasPracyKsiegowanie + CzasPracyPoprawianie + CzasRCPMinut;
            if (all_minutes == decimal.Zero)
                return decimal.Zero;

            var ts = TimeSpan.FromMinutes(Convert.ToDouble(all_minutes));
            return Math.Round(KwotaZafakturowania / Convert.ToDecimal(ts.TotalHours), 2);
        }

        /// <summary>
        /// Clears only the time and cost inputs; counts, the invoiced amount, the client and the
        /// rates are kept.
        /// </summary>
        public void Reset()
        {
            CzasPracyKsiegowanie = decimal.Zero;
            KosztRejestracji = decimal.Zero;
            CzasPracyPoprawianie = decimal.Zero;
            KosztPracyRCP = decimal.Zero;
            CzasRCPMinut = 0;
            KosztKsiegowania = decimal.Zero;
            KosztRejestracjiCalcTxt = string.Empty;
            KosztPracyRCPCalcTxt = string.Empty;
        }
    }
}
