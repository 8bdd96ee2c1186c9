/*
 * Prepares variables for the company minutes document with separately printed resolutions. It
 * collects beneficiary names from the CRBR data for the attendee list, chair and minute-taker, and
 * builds its own numbered signature block.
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
	/// Protokół + uchwały osobno
	/// </summary>
	public class ProtokolUchwalyOsobnoDokument : KrsFileCore
	{
		public override string Nazwa { get => "Protokół + uchwały osobno"; }

		public ProtokolUchwalyOsobnoDokument() : base("Protokol+Uchwaly osobno.docx", TypPodmiotu.Spolka) { }

		protected override void InitParams(Dictionary<string, object> vars, ref DateTime dataKrs)
		{
			base.InitParams(vars, ref dataKrs);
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
			// Dictionary.Add throws if an earlier step already stored this key, so these keys must
			// be new.
			vars.Add("wspolnicy", wspolnicy);
			if (wspolnicyImieNazwisko.Count > 0)
			{
				vars.Add("przewodniczacy", wspolnicyImieNazwisko[0]);
				if (wspolnicyImieNazwisko.Count > 1)
					vars.Add("protokolant", wspolnicyImieNazwisko[1]);
				else
					vars.Add("protokolant", wspolnicyImieNazwisko[0]);
			}

			// Each signature line is padded to 120 characters, with spaces up to index 80 and dots
			// after it; a 15-character entry gets 66 spaces and 39 dots. Entries of 120 characters
			// or more get no padding.
			var podpisy = string.Empty;
			for (var i = 0; i < wspolnicyImieNazwisko.Count; i++)
			{
				var numVal = $"{i + 1}. {wspolnicyImieNazwisko[i]}";
				for (var j = numVal.Length; j < 120; j++)
					numVal += j > 80 ? "." : " ";
				podpisy += $"{numVal}\n";
			}
			vars.Add("podpisy", podpisy);
		}
	}
}
