/*
 * Extends PozycjaVatBase with category texts and IDs and keeps the PritenoClass it was built with.
 * The constructor passes that object's rate list to the base and preselects the rate whose value
 * is 23. Setting OdwrotneObciazenie to true then reads the same object's lists to set IdStawka and
 * OdliczeniaID.
 */
using Fk.Priteno;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using System.Linq;

namespace Common.Priteno.Classes
{
    public class PozycjaClass : PozycjaVatBase
    {
        public string Kategoria { get; set; } = string.Empty;
        public string KategoriaOpis { get; set; } = string.Empty;
        public string Kategoria2 { get; set; } = string.Empty;
        public string KategoriaOpis2 { get; set; } = string.Empty;
        public int KolumnaID { get; set; } = 3;
        public int RodzajID { get; set; } = 1;
        public int OdliczeniaID { get; set; } = 1;

        public PozycjaClass(PritenoClass priteno) : base(priteno.NazwyStawekVat)
        {
            this.priteno = priteno;

            // Defaults to the 23% rate when the priteno list has one; otherwise IdStawka keeps the
            // base class value.
            var stawka = priteno.NazwyStawekVat.FirstOrDefault(s => s.Wartosc == 23);
            if (stawka != null)
            {
                this.IdStawka = stawka.ID;
            }
        }

        private bool odwrotne_obciazenie;
        public bool OdwrotneObciazenie
        {
            get { return odwrotne_obciazenie; }
            set
            {
                odwrotne_obciazenie = value;
                // Only true triggers the lookup; setting false keeps the current IdStawka and
                // OdliczeniaID.
                if (odwrotne_obciazenie) OdwrotneObciazenieCalculate();
            }
        }

        /// <summary>
        /// Kept so the property setter can read the rate and deduction lists after construction.
        /// </summary>
        private readonly PritenoClass priteno;
        private void OdwrotneObciazenieCalculate()
        {
            var sit = priteno.NazwyStawekVat.FirstOrDefault(s => s.Nazwa.ToUpper() == "NP");
            // Without a rate named NP (any letter case), neither ID changes.
            if (sit == null) return;
            this.IdStawka = sit.ID;

            var odlicz = priteno.OdliczeniaVAT.FirstOrDefault(g => g.Nazwa == "Nie");
            // Here the NP rate is already set, so a missing "Nie" entry changes IdStawka alone.
            if (odlicz == null) return;
            this.OdliczeniaID = odlicz.Wartosc;
        }
    }
}
