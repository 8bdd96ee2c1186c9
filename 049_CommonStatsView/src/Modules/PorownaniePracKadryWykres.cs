/*
 * Builds a bar chart that groups contractors by their OpiekunKadry and sums, per group, the
 * employee, contract and owner counts that GetKadryStat returns for each contractor's database in
 * the chosen month. CreateMenu adds a month picker to the ribbon filter group. GenerateWykres
 * reads that picker, ensures a login, and aggregates into a dictionary keyed by the caretaker's
 * FriendlyName. It then binds the resulting list to the chart and writes each total into its
 * series name.
 */
using Common.Enums;
using Common.FK.Core;
using Common.Functions;
using Common.Stats;
using Common.Stats.Langs;
using DevExpress.XtraBars;
using Meltalix.DB;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Stats.View.Modules
{
    public partial class PorownaniePracKadryWykres : WykresBaseLoginFKPanel
    {
        private BarEditItem edit_okres;

        public PorownaniePracKadryWykres()
        {
            InitializeComponent();
            HideFilterPanel();
        }

        public override void CreateMenu(string module_name)
        {
            var group_filter = CreateGroup(Langs.Stats.Filtry, -1);
            CreateStaticItem(Langs.Stats.Okres, group_filter);
            // The picker defaults to the first day of the current month. GenerateWykres reads its
            // EditValue, so CreateMenu must run before it.
            edit_okres = CreateDateItem("", group_filter, CustomDateTime.FirstMonthDay(DateTime.Today), false, true, 130, -1);
            edit_okres.ImageIndex = 81;
            edit_okres.EditWidth = 180;
            base.CreateMenu(module_name);
        }

        protected override void GenerateWykres()
        {
            base.GenerateWykres();
            // With no program yet, clicking the login item is tried once; if the program is still
            // null, nothing is drawn.
            if (program == null) loginItem.PerformClick();
            if (program == null) return;
            // Normalizing to the first day means any date in a month, for example 17 March,
            // queries the same period as 1 March.
            var okres = CustomDateTime.FirstMonthDay((DateTime)edit_okres.EditValue);
            var statFk = StatsMain.InitStats(program);
            List<Kontrahenci> kontrahenci = DataLoaders.LoadKontrahenci(Context.DbSession, true, false);
            Dictionary<string, PorownaniePracownikowKadryItem> opiekun_pracownicy = new Dictionary<string, PorownaniePracownikowKadryItem>();
            foreach (var k in kontrahenci)
            {
                if (k.OpiekunKadry == null) continue;
                string database = program.GetDatabaseName(k.PritenoLogin);
                var pracownicy_umowy = statFk.GetKadryStat(database, okres);
                // Contractors whose database yields no stats are skipped entirely, so they add
                // nothing to IloscFirm either.
                if (pracownicy_umowy == null) continue;
                if (!opiekun_pracownicy.ContainsKey(k.OpiekunKadry.FriendlyName())) opiekun_pracownicy.Add(k.OpiekunKadry.FriendlyName(), new PorownaniePracownikowKadryItem { Opiekun = k.OpiekunKadry.FriendlyName() });

                opiekun_pracownicy[k.OpiekunKadry.FriendlyName()].IloscFirm++;
                opiekun_pracownicy[k.OpiekunKadry.FriendlyName()].IloscPracownikow += pracownicy_umowy.IloscPracownikow;
                opiekun_pracownicy[k.OpiekunKadry.FriendlyName()].IloscUmow += pracownicy_umowy.IloscUmow;
                opiekun_pracownicy[k.OpiekunKadry.FriendlyName()].Wlasciciele += pracownicy_umowy.Wlasciciele;
            }
            var porownania = opiekun_pracownicy.Select(a => a.Value).ToList();
            porownaniePracownikowKadryItemBindingSource.DataSource = porownania;
            statChart.Series[0].Name = $"Pracownicy {opiekun_pracownicy.Sum(x => x.Value.IloscPracownikow)}";
            statChart.Series[1].Name = $"Umowy zlecenie {opiekun_pracownicy.Sum(x => x.Value.IloscUmow)}";
            statChart.Series[2].Name = $"Klienci {opiekun_pracownicy.Sum(x => x.Value.IloscFirm)}";
            statChart.Series[3].Name = $"Właściciele {opiekun_pracownicy.Sum(x => x.Value.Wlasciciele)}";
        }
    }
}
