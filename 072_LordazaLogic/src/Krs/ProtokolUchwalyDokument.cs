/*
 * Fills the template variables for the company minutes-and-resolutions document. After the base
 * setup and the shared protocol helper, it walks every beneficiary in the CRBR data. From them it
 * builds the attendee lines for "wspolnicy" and picks the chair and minute-taker from the first
 * two names.
 */
using Common.ApiServices.CrbrItems;
using Lordaza.Schema.Core;
using Lordaza.Schema.Utils;
using System;
using System.Collections.Generic;

namespace Lordaza.Logic.Krs
{
	/// <summary>
	/// Dokument dla Spółki
	/// Protokół + uchwały 
	/// </summary>
	public class ProtokolUchwalyDokument : KrsFileCore
	{
		public override string Nazwa { get => "Protokół + uchwały"; }

		public ProtokolUchwalyDokument() : base("Protokół.docx", TypPodmiotu.Spolka) { }

		protected override void InitParams(Dictionary<string, object> vars, ref DateTime dataKrs)
		{
			base.InitParams(vars, ref dataKrs);
			// The helper's out parameter replaces whatever dataKrs held after the base call.
			SchemaHelper.GenerateProtokol(this, vars, out dataKrs);
			vars.AddVar("dzien", DataUchwal);
			vars.AddVar("rokSpr", DataUchwal.Year);

			var wspolnicy = string.Empty;
			var wspolnicyImieNazwisko = new List<string>();
			if (crbrRoot.InformacjeOSpolkachIBeneficjentach != null)
			foreach (var w in crbrRoot.InformacjeOSpolkachIBeneficjentach)
			{
				foreach (var z in w.ListaBeneficjentow)
				{
					var imie = z.ImiePierwsze;
					var nazwisko = z.Nazwisko;
					wspolnicy += $"{z.ImiePierwsze} {z.Nazwisko}              ...............................................................\n";
					wspolnicyImieNazwisko.Add($"{imie} {nazwisko}");
				}
			}
			vars.Add("wspolnicy", wspolnicy);
			// With no beneficiaries, neither role key is added; with one beneficiary, that person
			// fills both roles.
			if (wspolnicyImieNazwisko.Count > 0)
			{
				vars.Add("przewodniczacy", wspolnicyImieNazwisko[0]);
				if (wspolnicyImieNazwisko.Count > 1)
					vars.Add("protokolant", wspolnicyImieNazwisko[1]);
				else
					vars.Add("protokolant", wspolnicyImieNazwisko[0]);
			}
			vars.Add("podpisy", GetPodpisy(wspolnicyImieNazwisko));
		}
	}
}
