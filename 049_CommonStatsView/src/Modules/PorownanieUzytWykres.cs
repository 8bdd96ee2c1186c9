/*
 * Compares document counts between users over a chosen date range, by day on the first tab and by
 * month on the second. CreateMenu adds the two date editors, with the start defaulting to three
 * months before today, plus a CSV button. GenerateWykres runs GenerateChart, which fetches
 * documents once, builds each user's daily statistics and plots every user with a nonzero total;
 * StatByMonth then regroups those users' daily items into months. ExportToCsv writes whichever
 * dictionary matches the selected tab, so it has data only after a chart has been generated.
 */
using Common.Functions;
using Common.Stats.Helper;
using Common.Stats.Langs;
using Common.UI;
using DevExpress.XtraCharts;
using Meltalix.DB.Model;
using Meltalix.Lang;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Common.Stats.View.Modules
{
	public partial class PorownanieUzytWykres : WykresBasePanel
	{
		/// <summary>
		/// Created in CreateMenu; until then DataOd and DataDo return null.
		/// </summary>
		private DevExpress.XtraBars.BarEditItem edit_date_od;
		private DevExpress.XtraBars.BarEditItem edit_date_do;
		/// <summary>
		/// Holds only users whose daily total is above zero; it feeds StatByMonth and is exported
		/// when the monthly tab is selected.
		/// </summary>
		private Dictionary<string, List<StatystykaItem>> stat_by_month;
		/// <summary>
		/// Holds every user from GetUsers, including those with zero documents, and is exported
		/// when the daily tab is selected.
		/// </summary>
		private Dictionary<string, List<StatystykaItem>> stat_by_user;
		/// <summary>
		/// Gets one (user, total) entry per charted user and is emptied at the start of each
		/// generation.
		/// </summary>
		private readonly List<RankingClass> ranking;

		#region Properties

		/// <summary>
		/// Data od
		/// </summary>
		public DateTime? DataOd => this.edit_date_od == null || this.edit_date_od.EditValue == null ? (DateTime?)null : Convert.ToDateTime(this.edit_date_od.EditValue);

		/// <summary>
		/// Data do
		/// </summary>
		public DateTime? DataDo => this.edit_date_do == null || this.edit_date_do.EditValue == null ? (DateTime?)null : Convert.ToDateTime(this.edit_date_do.EditValue);

		#endregion Properties

		#region Constructor

		/// <summary>
		/// Konstruktor
		/// </summary>
		public PorownanieUzytWykres()
		{
			InitializeComponent();
			HideFilterPanel();
			ranking = new List<RankingClass>();
		}

		#endregion Constructor

		#region Methods

		/// <summary>
		/// Tworzenie menu
		/// </summary>
		/// <param name="module_name"></param>
		public override void CreateMenu(string module_name)
		{
			var gr_filters = CreateGroup(Langs.Stats.Filtry);
			CreateStaticItem(Langs.Stats.ZakresDat, gr_filters);
			edit_date_od = this.CreateDateItem(MainLang.Od + " ", gr_filters, DateTime.Today.AddMonths(-3), false, false);
			edit_date_od.ImageIndex = 81;
			edit_date_do = this.CreateDateItem(MainLang.Do + " ", gr_filters, DateTime.Today);
			edit_date_do.ImageIndex = 81;

			base.CreateMenu(module_name);
			CreateButtonItem("CSV", eksport_group, 43, this.ExportExcel_ItemClick);
		}

		/// <summary>
		/// Do plików CSV
		/// </summary>
		/// <param name="file_name"></param>
		/// <returns></returns>
		protected override bool ExportToCsv(string file_name)
		{
			base.ExportToCsv(file_name);

			try
			{
				ExportStatToExcel exporter = new ExportStatToExcel();
				// Index 0 is dzienneTab, the first page added, so the export follows the chart
				// currently on screen.
				if (wykresyTabs.SelectedTabPageIndex == 0)
					exporter.Export(file_name, stat_by_user);
				else
					exporter.Export(file_name, stat_by_month);
				return true;
			}
			catch
			{
				// Any export exception is swallowed and reported only through the false result.
				return false;
			}
		}

		/// <summary>
		/// Generowanie wykresu
		/// </summary>
		private void GenerateChart()
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			// The finally block closes the waiter even when a fetch throws; the exception then
			// reaches GenerateWykres.
			Context.ShowWaiter("Generowanie raportu", "Proszę czekać");
			try
			{
			//Pobranie użytkowników
			List<string> employees = GetUsers();

			compareUsersChart.Series.Clear();
			ranking.Clear();

			stat_by_month = new Dictionary<string, List<StatystykaItem>>();
			stat_by_user = new Dictionary<string, List<StatystykaItem>>();

			StatsWrapper stat_wrapper = new StatsWrapper(Context);
			// Both document lists are fetched once and handed to GenereteStat for every user.
			// DataOd.Value and DataDo.Value throw InvalidOperationException when a date editor is
			// empty.
			List<DaneFaktury> dokumenty = stat_wrapper.GetList(DataOd.Value, DataDo.Value);
			List<DaneFaktury> dokumenty_poprawione = stat_wrapper.GetListPoprawione(DataOd.Value, DataDo.Value);

			foreach (String user in employees)
			{
				Series series1 = new Series(user, ViewType.Line);
				series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
				series1.ArgumentDataMember = "DataZdarzenia";
				series1.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
				series1.ValueDataMembers.AddRange(new string[] {"DokumentyRazem"});

				stat_wrapper.GenereteStat(user, DataOd.Value, DataDo.Value, false, dokumenty, dokumenty_poprawione);

				// The statistics list and the chart's DataSource are built by two separate ToList
				// calls over UserStat.
				List<StatystykaItem> new_stat_list = stat_wrapper.UserStat.Select(q => q.Value).ToList();
				series1.DataSource = stat_wrapper.UserStat.Select(q => q.Value).ToList();
				int docs_count = new_stat_list.Sum(q => q.DokumentyRazem);

				// A user name repeated in GetUsers would make Dictionary.Add throw
				// ArgumentException.
				stat_by_user.Add(user, new_stat_list);
				//Jeżeli użytkownik ma jakąkolwiek statystykę
				if (docs_count > 0)
				{
					// Zero-total users get no series, no ranking entry and no monthly data.
					stat_by_month.Add(user, new_stat_list);
					ranking.Add(new RankingClass(user, docs_count));
					compareUsersChart.Series.Add(series1);
				}
			}

			StatByMonth(stat_by_month);
			}
			finally
			{
				Context.CloseWaiter();
			}
		}

		/// <summary>
		/// Statystyka miesięczna
		/// </summary>
		/// <param name="stat_by_month"></param>
		private void StatByMonth(Dictionary<string, List<StatystykaItem>> stat_by_month)
		{
			compareUsersByMontChart.Series.Clear();
			foreach (KeyValuePair<string, List<StatystykaItem>> item in stat_by_month)
			{
				List<StatystykaItem> stat_month_list = new List<StatystykaItem>();
				foreach (StatystykaItem stat_item in item.Value)
				{
					// Items dated the 3rd and the 17th of the same month share one key, the
					// month's first day, so a single monthly item accumulates both.
					DateTime dt = CustomDateTime.FirstMonthDay(stat_item.DataZdarzenia);
					StatystykaItem month_item = stat_month_list.FirstOrDefault(q => q.DataZdarzenia == dt);
					if (month_item == null)
					{
						month_item = new StatystykaItem() { DataZdarzenia = dt, PorownanieUzytkownikowTyp = PorownanieUzytkownikowTyp.Dokumenty };
						stat_month_list.Add(month_item);
					}
					// The daily DokumentyRazem is added into IloscDokMeltalix, while the series
					// plots DokumentyRazem of the monthly item.
					month_item.IloscDokMeltalix += stat_item.DokumentyRazem;
				}
				Series series = new Series(item.Key, ViewType.Line);
				series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
				// The monthly series takes its argument from RokMiesiac with an Auto scale type,
				// unlike the DateTime scale of the daily series.
				series.ArgumentDataMember = "RokMiesiac";
				series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
				series.ValueDataMembers.AddRange(new string[] {"DokumentyRazem"});
				series.DataSource = stat_month_list;
				compareUsersByMontChart.Series.Add(series);
			}
		}

		/// <summary>
		/// Generowanie wykresu
		/// </summary>
		protected override void GenerateWykres()
		{
			try
			{
				// Exceptions from fetching or charting are shown in an error dialog instead of
				// propagating.
				GenerateChart();
			}
			catch (Exception ex)
			{
				CommonDialogs.MessageBoxError(ex);
			}
		}

		#endregion Methods

		private void CompareUsersByMontChart_CustomDrawAxisLabel(object sender, CustomDrawAxisLabelEventArgs e)
		{

		}
	}
}
