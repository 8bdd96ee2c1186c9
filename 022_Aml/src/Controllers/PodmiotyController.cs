/*
 * Loads counterparties and user entities from the database, then flattens each entity's authorised
 * persons into list rows that carry the parent's name, AML type and tax number. LoadItems reads
 * Context.DbSession, so Init must run first.
 */
using Aml.Items;
using Meltalix.DB;
using System.Collections.Generic;
using System.Linq;

namespace Aml.Controllers
{
    public class PodmiotyController : CoreController
    {
        public List<Meltalix.DB.Model.Kontrahenci> Podmioty { get; private set; } = [];
        public List<PodmiotAmlItem> PodmiotyAml { get; private set; } = [];

        public void LoadItems()
        {
            // Only counterparties with an AML entity type are kept, while users are appended
            // afterwards without that filter.
            Podmioty = DataLoaders.LoadKontrahenci(Context.DbSession, true, false, Common.Enums.TypPodmiotuDB.Kontrahenci).Where(x => !string.IsNullOrEmpty(x.TypPodmiotuAml)).ToList();
            Podmioty.AddRange(DataLoaders.LoadKontrahenci(Context.DbSession, true, false, Common.Enums.TypPodmiotuDB.Uzytkownik));
            LoadPodmiotyAml();
        }

        private void LoadPodmiotyAml()
        {
            // Clearing first stops repeated LoadItems calls from duplicating rows, and an entity
            // with no authorised persons adds no row.
            PodmiotyAml.Clear();

            foreach (var podmiot in Podmioty)
            {
                foreach (var item in podmiot.OsobyUpowaznioneAml)
                {
                    PodmiotyAml.Add(new PodmiotAmlItem
                    {
                        Id = item.ID,
                        Imie = item.Imie,
                        Nazwa = item.Podmiot.Nazwa,
                        Nazwisko = item.Nazwisko,
                        Pesel = item.Pesel,
                        Typ = item.Podmiot.TypPodmiotuAml,
                        Nip = item.Podmiot.NIP,
                        PodmiotId = item.Podmiot.ID,
                    });
                }
            }
        }
    }
}
