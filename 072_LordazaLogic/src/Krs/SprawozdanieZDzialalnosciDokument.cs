/*
 * Fills variables for the company management report: entity details, predominant PKD codes, and
 * per-beneficiary shareholder and board-member lines built from the CRBR data.
 */
using Lordaza.Schema.Core;
using Lordaza.Schema.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lordaza.Logic.Krs
{
	/// <summary>
	/// Dokument dla Spółki
	/// Sprawozdanie z działalności zarządu
	/// </summary>
	public class SprawozdanieZDzialalnosciDokument : KrsFileCore
	{
		public override string Nazwa => "Sprawozdanie z dzialalnosci";

		public SprawozdanieZDzialalnosciDokument() : base("Sprawozdanie z dzialalnosci.docx", TypPodmiotu.Spolka) { }

		protected override void InitParams(Dictionary<string, object> vars, ref DateTime dataKrs)
		{
			base.InitParams(vars, ref dataKrs);
			SchemaHelper.GenerateSprawozdanieZDzialSpol(this, vars, out dataKrs);
			vars.Add("data", DataUchwal);
			vars.Add("dzienWpisuKRS", podmiotDane.Dane.DataWpisuDoRejEwid);
			vars.Add("formaPrawna", podmiotDane.Dane.FormaPrawna);
			vars.Add("adres", podmiotDane.Dane.AdresLinia);
			// Only codes with Przewazajace == 1 are listed, one "- code - name" line each; with
			// none, the value is an empty string.
			vars.Add("pkd", string.Join("\n", pkd.Where(x => x.Przewazajace == 1).Select(z => $"- {z.Kod} - {z.Nazwa}")));

			var udzialyWSpolce = string.Empty;
			var czlonkowieZarzadu = string.Empty;
			// Numbering starts at 1 and runs across all entries. Two beneficiaries give lines "1)
			// ..." and "2) ...", and the final newline is trimmed before the value is stored.
			var i = 1;
			if (crbrRoot.InformacjeOSpolkachIBeneficjentach != null)
			foreach (var w in crbrRoot.InformacjeOSpolkachIBeneficjentach)
			{
				foreach (var z in w.ListaBeneficjentow)
				{
					var imie = z.ImiePierwsze;
					var nazwisko = z.Nazwisko;
					udzialyWSpolce += $"{i}) Wspólnik {imie} {nazwisko} posiada --- udziałów o łącznej wartości nominalnej ---.\n";
					czlonkowieZarzadu += $"\t- {imie} {nazwisko}\n";
					i++;
				}
			}

			vars.Add("czlonkowieZarzadu", czlonkowieZarzadu.TrimEnd('\n'));

			vars.Add("udzialyWSpolce", udzialyWSpolce.TrimEnd('\n'));

			var dzialalnoscPkd = pkd.FirstOrDefault(x => x.Przewazajace == 1);
			// The dzialalnosc key is added only when a predominant code exists, using the first
			// such code's name in lower case.
			if (dzialalnoscPkd != null)
				vars.Add("dzialalnosc", dzialalnoscPkd.Nazwa.ToLower());
		}
	}
}
