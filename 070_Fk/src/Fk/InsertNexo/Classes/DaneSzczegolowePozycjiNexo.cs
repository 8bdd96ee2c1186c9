/*
 * Holds the VAT details of one position and fills dependent fields from the lookup lists of the
 * given InsertNexoClass. The purchase or sale lists are chosen by the register type fixed in the
 * constructor. OnRejestrVatChange copies the found register's transaction into TransackajaVat.
 * OnTransakcjaVatChange copies the found transaction's RodzajZakupu into RodzajZakupuId. The
 * TransackajaVat setter only stores the value, so a caller must call OnTransakcjaVatChange itself
 * to carry a new transaction through to RodzajZakupuId.
 */
using Common.Enums;
using Common.InsertNexo.Items;
using Meltalix.Data.Items;
using System;
using System.Linq;

namespace Fk.InsertNexo.Classes
{
    public class DaneSzczegolowePozycjiNexo
    {
        public string Opis { get; set; } = string.Empty;
        public int RejestrVat { get; set; }
        private int transakcjaVatId;
        public int TransackajaVat
        {
            get => transakcjaVatId;
            set => transakcjaVatId = value;
        }

        public DateTime MiesiacOdliczenia { get; set; }

        public object RodzajZakupuId { get; set; }
        public object OdliczenieId { get; set; }
        public object CelZakupuId { get; set; }
        public bool ProporcjaBazowa { get; set; } = true;

        private readonly InsertNexoClass nexo;
        private readonly TypRejestru typRejestru;

        public DaneSzczegolowePozycjiNexo(InsertNexoClass nexo, TypRejestru typRejestru)
        {
            this.nexo = nexo;
            this.typRejestru = typRejestru;
        }


        public void OnTransakcjaVatChange(int transakcjaVatId)
        {
            // IDs are compared after a cast to int, so transakcjaVatId must match the integer
            // value of the list item's ID.
            var trans = typRejestru == TypRejestru.ZAKUPU
                ? nexo.TransakcjeZakupu.FirstOrDefault(a => (int)a.ID == transakcjaVatId)
                : nexo.TransakcjeSprzedazy.FirstOrDefault(a => (int)a.ID == transakcjaVatId);


            // An unknown id leaves RodzajZakupuId at its previous value.
            if (trans == null) return;
            RodzajZakupuId = trans.RodzajZakupu;
        }

        public void OnRejestrVatChange(int rejestrId)
        {
            var rej = typRejestru == TypRejestru.ZAKUPU
                ? nexo.RejestryVatZakupu.FirstOrDefault(a => (int)a.ID == rejestrId)
                : nexo.RejestryVatSprzedazy.FirstOrDefault(a => (int)a.ID == rejestrId);

            if (rej == null) return;

            // If the register has no default transaction, the current TransackajaVat is kept.
            if (rej.Transakcja != null)
            {
                TransackajaVat = rej.Transakcja.Value;
            }
        }
    }
}
