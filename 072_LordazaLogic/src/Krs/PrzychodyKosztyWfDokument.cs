/*
 * Fills variables for the company revenue, costs and result document, then adds NBP exchange rates
 * for the date the helper returns.
 */
using Common.ApiServices;
using Common.Functions;
using Lordaza.Schema.Core;
using Lordaza.Schema.Utils;
using System;
using System.Collections.Generic;

namespace Lordaza.Logic.Krs
{
	/// <summary>
	/// Dokument dla Spółki
	/// Przychody i Koszty oraz wynik finansowy
	/// </summary>
	public class PrzychodyKosztyWfDokument : KrsFileCore
	{
		public override string Nazwa { get => "Przychody i koszty oraz WF"; }

		public PrzychodyKosztyWfDokument() : base("Przychody i koszty oraz WF.docx", TypPodmiotu.Spolka) { }

		protected override void InitParams(Dictionary<string, object> vars, ref DateTime dataKrs)
		{
			base.InitParams(vars, ref dataKrs);
			// Receives the rate date from the helper; the out call overwrites this default.
			DateTime odp1 = default;
			SchemaHelper.GeneratePrzychodyKosztyWf(this, vars, out dataKrs, out odp1);
			GetKursy(odp1, vars);
		}
		/// <summary>
		/// metoda pomocnicza
		/// </summary>
		private void GetKursy(DateTime dt, Dictionary<string, object> vars)
		{
			// Any failure is swallowed: if USD fails, neither rate is added; if only EUR fails,
			// kursUSD is kept without kursEuro.
			try
			{
				var nbpApi = new NBPRestApi();
				var res = nbpApi.GetKursFromDate("USD", dt);
				vars.Add("kursUSD", res.Kurs.DecimalToString("n4"));

				res = nbpApi.GetKursFromDate("EUR", dt);
				vars.Add("kursEuro", res.Kurs.DecimalToString("n4"));
			}
			catch { }
		}
	}
}
