using System;
using System.Collections.Generic;
using Common.FK.Items;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;

namespace Fk.Enova.Classes
{
    /// <summary>
    /// Purchase or sale VAT register entry of enova365 with its lines and payments.
    /// </summary>
    public class RejestrVatEnovaItem : RejestrVatBase<PozycjaVatEnova>
    {
        public string Dokument { get; set; } = string.Empty;
        public string NumerDodatkowy { get; set; } = string.Empty;

        /// <summary>
        /// The entry's contractor; the same object as Kontrahent.
        /// </summary>
        public KontrahentEnovaItem Podmiot
        {
            get { return Kontrahent as KontrahentEnovaItem; }
            set { Kontrahent = value; }
        }

        public DaneIdKodClass DefinicjaDokumentu { get; set; } = new DaneIdKodClass();
        public DaneIdKodClass DefinicjaPowstaniaObowiazku { get; set; } = new DaneIdKodClass();
        public DaneClass RodzajPodmiotu { get; set; }
        public DaneClass StatusPodmiotu { get; set; }
        public bool PodlegaVAT { get; set; } = true;
        public DateTime DataWplywu { get; set; } = DateTime.Today;
        public DateTime DataEwidencji { get; set; } = DateTime.Today;
        public DateTime DataZaewidencjonowania { get; set; } = DateTime.Today;
        public decimal Wartosc { get; set; }
        public RejestrVatEnovaItem KorektaDo { get; set; }
        public string KorektaNumer { get; set; } = string.Empty;
        public List<PlatnoscItem> Platnosci { get; set; } = new List<PlatnoscItem>();

        /// <summary>
        /// Adds a line with the given amounts as they are, its rate found by ID among the program's rates.
        /// </summary>
        public void AddPozycja(EnovaClass enova, decimal netto, decimal vat, decimal brutto, int id_stawki)
        {
            var poz = new PozycjaVatEnova(enova.NazwyStawekVat);
            poz.Init(netto, vat, brutto, id_stawki);
            Pozycje.Add(poz);
        }
    }
}
