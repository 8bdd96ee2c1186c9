/*
 * Header data of one VAT register entry inserted into Nexo, with positions of type
 * PozycjaVatInsertNexo taken from RejestrVatBase. It carries dates, currency and exchange rate,
 * purchase and deduction kinds, the transaction and register, JPK document type and goods groups,
 * and accounting ids in Ksiegowosc.
 */
using Common.FK.Items;
using Common.InsertNexo.Items;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using System;
using System.Collections.Generic;

namespace Fk.InsertNexo.Classes
{
    public class RejestrVatInsertNexoItem : RejestrVatBase<PozycjaVatInsertNexo>, IRejestrVat, IAddedObject
    {
        public DateTime? DataZakDost { get; set; }
        public DateTime? DataOtrzymania { get; set; }
        /// <summary>
        /// Nullable here, unlike the non-nullable MiesiacOdliczenia on each position's details.
        /// </summary>
        public DateTime? MiesiacOdliczenia { get; set; }
        /// <summary>
        /// Both the simple-entry flag and the effect on the VAT settlement default to true.
        /// </summary>
        public bool CzyZapisProsty { get; set; } = true;
        public bool WplywNaRozliczenieVat { get; set; } = true;
        public bool OdliczajVatPoZaplacie { get; set; }
        public DaneClass RodzajZakupu { get; set; }
        public DaneClass RodzajOdliczenia { get; set; }
        public TransakcjaVatNexoItem Transakcja { get; set; }
        public RejestrVatNexoItem Rejestr { get; set; }
        public DaneClass EkspoatacjaPojazdu { get; set; }
        public ValueItem? Waluta { get; set; }
        public decimal KursWaluty { get; set; }
        public DateTime? DataKursu { get; set; }
        public ValueItem CelZakupu { get; set; }
        public ValueItem TypDokumentuJpk { get; set; }
        public bool ProporcjaBazowa { get; set; }
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        public List<KodJPKVatItem> GrupyAsortymentuJpk { get; set; } = new List<KodJPKVatItem>();
        /// <summary>
        /// Defaults to a boxed int 0, not null.
        /// </summary>
        public object RodzajIdentyfikatoraPodatkowegoPodmiotu { get; set; } = 0;
        public bool NieDotyczyPaliwa { get; set; } = false;
        public int? UjecieWKosztach { get; set; }
        public int? RozrachunekId { get; set; }
        /// <summary>
        /// Created with the entry, so it is non-null unless reassigned.
        /// </summary>
        public KsiegowoscNexoItem Ksiegowosc { get; set; } = new KsiegowoscNexoItem();
    }
}
