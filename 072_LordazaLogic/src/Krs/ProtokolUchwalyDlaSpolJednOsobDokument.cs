/*
 * Builds the "Protokół bez absolutorium" document for a Spolka. After the schema helper fills
 * values and the KRS date, it adds the resolution date and year, one signature line per CRBR
 * owner, names for przewodniczacy and protokolant, and a padded signature table.
 */
using Lordaza.Schema.Core;
using System;
using System.Collections.Generic;

namespace Lordaza.Logic.Krs
{
    public class ProtokolUchwalyDlaSpolJednOsobDokument : KrsFileCore
    {
        public override String Nazwa => "Protokół bez absolutorium";

        public ProtokolUchwalyDlaSpolJednOsobDokument() : base("Protokół bez absolutorium.docx", TypPodmiotu.Spolka)
        {

        }

        protected override void InitParams( Dictionary<string, object> vars, ref DateTime dataKrs)
        {
            base.InitParams( vars, ref dataKrs);
            SchemaHelper.GenerateProtokol(
                     this,
                     vars,
                      out dataKrs);



            // The manager sets DataUchwal after Init and before Generate, so it holds the
            // resolution date here.
            vars.AddVar("dzien", DataUchwal);
            vars.AddVar("rokSpr", DataUchwal.Year);


            string wspSt = string.Empty;
            var imieNazwiskoWspolnikow = new List<string>();
            // A null company list leaves wspolnicy and podpisy empty and skips przewodniczacy and
            // protokolant.
            if (crbrRoot.InformacjeOSpolkachIBeneficjentach != null)
            foreach (var info in crbrRoot.InformacjeOSpolkachIBeneficjentach)
            {
                foreach (var w in info.ListaBeneficjentow)
                {
                    string imie = w.ImiePierwsze;
                    string nazwisko = w.Nazwisko;
                    wspSt += $"{imie} {nazwisko}              ...............................................................\n";
                    imieNazwiskoWspolnikow.Add($"{imie} {nazwisko}");

                }
            }

            // Add throws if the schema helper has already put a "wspolnicy" key into vars.
            vars.Add("wspolnicy", wspSt);

            // With one owner, that person fills both roles. With no owners, neither key is added,
            // so those placeholders stay unreplaced in the template.
            if (imieNazwiskoWspolnikow.Count > 0)
            {
                vars.Add("przewodniczacy", imieNazwiskoWspolnikow[0]);
                if (imieNazwiskoWspolnikow.Count > 1)
                {
                    vars.Add("protokolant", imieNazwiskoWspolnikow[1]);
                }
                else
                {
                    vars.Add("protokolant", imieNazwiskoWspolnikow[0]);
                }
            }

            string tablicaDlaPodpisow = string.Empty;

            // Uses the same 120-character layout as GetPodpisy: spaces up to position 80, then
            // dots.
            for (int i = 0; i < imieNazwiskoWspolnikow.Count; i++)
            {
                string wspolN = $"{i + 1}. {imieNazwiskoWspolnikow[i]}";
                for (int j = wspolN.Length; j < 120; j++)
                {
                    wspolN += j > 80 ? "." : " ";
                }
                tablicaDlaPodpisow += $"{wspolN}\n";
            }

            vars.Add("podpisy", tablicaDlaPodpisow);
        }
    }
}
