/*
 * Converts a Symfonia sales text export into sales register entries. Load reads the file's lines
 * and takes the template version from the first INFO section. It builds a KontrahentItem for every
 * Kontrahent section and parses each Dokument section with the V3 or V4 class that the version
 * selects. Each document is linked to a counterparty by ID. ToRejestr then turns each document
 * into a RejestrVatItem and releases both working lists afterwards.
 */
using Common.Functions;
using Common.Migrations.Classes;
using Common.Migrations.Helpers;
using Common.Migrations.Symfonia;
using Meltalix.Data.ProgramFkItems;
using Meltalix.Data.Items;
using System.Collections.Generic;
using System.Linq;

namespace Common.Migrations.RvatConverters.Symfonia2Priteno
{
    public class SymfoniaSprzedazMain : MainRejestrVatConverterCore, Interfaces.IRejestrVatMigration
    {

        private List<KontrahentItem> kontrahenci;
        private List<SymfoniaDokumentSprzedazyCore> dokumenty;

        public SymfoniaSprzedazMain(Meltalix.Data.Interfaces.IProgramFKClass program, Meltalix.Data.Interfaces.IContextApp context) : base(program, context)
        {
            // The constructor creates rejestry, so repeated Load calls keep appending to the same
            // list.
            rejestry = new List<RejestrVatItem>();
        }

        public void Load(string file)
        {
            kontrahenci = new List<KontrahentItem>();

            string[] all_lines = Helper.GetFileLines(file, 1250);
            List<ResultValues> info_values = Helper.FindEnd("INFO", all_lines);

            // An export without an INFO section leaves info_values empty, and indexing it throws.
            SymfoniaInfo info = new SymfoniaInfo(info_values[0].CurrentLines.ToArray());
            info.LoadData();

            List<ResultValues> kontrahent_values = Helper.FindEnd("Kontrahent", all_lines);
            foreach (ResultValues v in kontrahent_values)
            {
                SymfoniaKontrahentItem symfoniaKontrahentItem = new SymfoniaKontrahentItem(v.CurrentLines.ToArray());
                symfoniaKontrahentItem.LoadData();
                kontrahenci.Add(symfoniaKontrahentItem.GetPodmiot());
            }

            dokumenty = new List<SymfoniaDokumentSprzedazyCore>();
            List<ResultValues> dokument_values = Helper.FindEnd("Dokument", all_lines);
            foreach (ResultValues v in dokument_values)
            {
                SymfoniaDokumentSprzedazyCore symfoniaDokumentSprzedazyCore = null;
                // Only template versions "3" and "4" are handled. Documents with any other
                // value are skipped.
                switch (info.WersjaSzablonu)
                {
                    case "3":
                        symfoniaDokumentSprzedazyCore = new SymfoniaDokumentSprzedazyV3(v.CurrentLines.ToArray(), v.Lines.ToArray());
                        break;
                    case "4":
                        symfoniaDokumentSprzedazyCore = new SymfoniaDokumentSprzedazyV4(v.CurrentLines.ToArray(), v.Lines.ToArray());
                        break;
                    default:
                        continue;
                }
                symfoniaDokumentSprzedazyCore.LoadData();
                // If no counterparty has a matching ID, KontrahentItem stays null and the register
                // item gets no counterparty.
                symfoniaDokumentSprzedazyCore.KontrahentItem = kontrahenci.FirstOrDefault(q => q.ID == symfoniaDokumentSprzedazyCore.KontrahentId);
                dokumenty.Add(symfoniaDokumentSprzedazyCore);
            }

            ToRejestr();
        }

        public void ToRejestr()
        {
            foreach (var doc in dokumenty)
            {
                rejestry.Add(doc.GetRejestrVatItem(program));
            }
            // Both lists are nulled after conversion, so ToRejestr needs a new Load before it can
            // run again.
            kontrahenci = null;
            dokumenty = null;
        }
    }
}
