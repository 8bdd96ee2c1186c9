/*
 * A VAT position for the Nexo insert that keeps its register type and a default rate. It holds
 * exactly one DaneSzczegolowePozycjiNexo, created in the constructor, which both DaneSzczegolowe
 * and InitSzczegoly reach by index 0.
 */
using Common.Enums;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fk.InsertNexo.Classes
{
    public class PozycjaVatInsertNexo : PozycjaVatBase
    {
        public PozycjaVatInsertNexo(InsertNexoClass nexo, TypRejestru typRej, List<StawkaVat> stawki_vat) :
            base(stawki_vat)
        {
            TypRejestru = typRej;
            // The default rate is the entry in stawki_vat whose Nazwa is "23".
            IDStawkaVat = stawki_vat.FirstOrDefault(a => a.Nazwa == "23").ID;
            // This single entry is the one that every Szczegoly[0] access below depends on.
            Szczegoly.Add(new DaneSzczegolowePozycjiNexo(nexo, typRej));
        }

        public object KategoriaId { get; set; }
        public string KategoriaOpis { get; set; } = string.Empty;
        public object StawkaRyczaltu { get; set; }

        public List<DaneSzczegolowePozycjiNexo> Szczegoly { get; set; } = new List<DaneSzczegolowePozycjiNexo>();

        /// <summary>
        /// Throws ArgumentOutOfRangeException if Szczegoly is cleared or replaced with an empty
        /// list.
        /// </summary>
        public DaneSzczegolowePozycjiNexo DaneSzczegolowe => Szczegoly[0];

        /// <summary>
        /// Register and transaction ids are always overwritten. Each optional id is boxed as an int
        /// into its object property only when it is non-null, so a null keeps the earlier value. A
        /// null pb keeps ProporcjaBazowa at its default of true. Setting the transaction here does
        /// not call OnTransakcjaVatChange.
        /// </summary>
        public void InitSzczegoly(int rejestrId, int transId, byte? rodzajZakId, byte? odliczeniaId, int? celZakupuId, bool? pb)
        {
            Szczegoly[0].RejestrVat = rejestrId;
            Szczegoly[0].TransackajaVat = transId;
            if (rodzajZakId != null)
            {
                Szczegoly[0].RodzajZakupuId = Convert.ToInt32(rodzajZakId.Value);
            }

            if (odliczeniaId != null)
            {
                Szczegoly[0].OdliczenieId = Convert.ToInt32(odliczeniaId.Value);
            }

            if (celZakupuId != null)
            {
                Szczegoly[0].CelZakupuId = Convert.ToInt32(celZakupuId.Value);
            }

            if (pb != null)
            {
                Szczegoly[0].ProporcjaBazowa = pb.Value;
            }
        }
    }
}
