/*
 * Sets variables for the foundation or association meeting minutes, taking names from
 * GetWspolnicyImieNazwiskoList and assigning chair, minute-taker and signatures.
 */
using Lordaza.Schema.Core;
using Lordaza.Schema.Utils;
using System;
using System.Collections.Generic;

namespace Lordaza.Logic.Krs
{
	/// <summary>
	/// Dokument dla Fundacji i Stowarzyszenia
	/// Zgromadzenie Stowarzyszenia | Zgromadzenie Fundacji
	/// </summary>
	public class ProtokolZgromadzeniaFiSDokument : KrsFileCore
	{
		public override string Nazwa { get => "Protokół zgromadzenia"; }

		public ProtokolZgromadzeniaFiSDokument() : base("Protokol zgromadzenia.docx", TypPodmiotu.FundacjaStowarzyszenie) { }

		protected override void InitParams(Dictionary<string, object> vars, ref DateTime dataKrs)
		{
			base.InitParams(vars, ref dataKrs);
			// dataKrs is reassigned through the helper's out parameter.
			SchemaHelper.GenerateProtokol(this, vars, out dataKrs);
			vars.AddVar("dzien", DataUchwal);
			vars.AddVar("rokSpr", DataUchwal.Year);

			var wspolnicyImieNazwiskoList = GetWspolnicyImieNazwiskoList();
			// With one name, that person is both chair and minute-taker; with none, neither key is
			// added.
			if (wspolnicyImieNazwiskoList.Count > 0)
			{
				vars.Add("przewodniczacy", wspolnicyImieNazwiskoList[0]);
				if (wspolnicyImieNazwiskoList.Count > 1)
					vars.Add("protokolant", wspolnicyImieNazwiskoList[1]);
				else
					vars.Add("protokolant", wspolnicyImieNazwiskoList[0]);
			}
			// Signatures are added even when the list is empty.
			vars.Add("podpisy", GetPodpisy(wspolnicyImieNazwiskoList));
		}
	}
}
