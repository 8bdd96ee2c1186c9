/*
 * Holds one VAT register entry as a plain class with no mapping attributes. Scalar properties
 * mirror the ev_ columns, and the virtual members at the end link to a contractor, a category, JPK
 * sales and purchase markings, VAT data and other entries of the same type. The constructor fills
 * every collection, so among the virtual members only the three single references start as null.
 * No property checks, derives or recomputes another.
 */
using System;
using System.Collections.Generic;

namespace Fk.Insert.DB.V180
{
    /// <summary>
    /// Entity Framework entity for one VAT register entry. It lives in the V180 namespace even
    /// though its folder says V003, so callers must import Fk.Insert.DB.V180.
    /// </summary>
    public class vat__EwidVAT
    {
        public vat__EwidVAT()
        {
            // Empty HashSets let callers add markings, data rows or linked entries without a null
            // check, though a setter can still replace any of them with null.
            this.vat_OznaczeniaJPKSprzedaz = new HashSet<vat_OznaczeniaJPKSprzedaz>();
            this.vat_OznaczeniaJPKZakup = new HashSet<vat_OznaczeniaJPKZakup>();
            this.vat__EwidVAT1 = new HashSet<vat__EwidVAT>();
            this.vat_DaneVAT = new HashSet<vat_DaneVAT>();
        }

        /// <summary>
        /// ev_Id is a plain int with no key attribute here, and a new instance starts at 0 until
        /// something assigns it.
        /// </summary>
        public int ev_Id { get; set; }
        public string ev_NrDokumentu { get; set; }
        public int ev_Rodzaj { get; set; }
        /// <summary>
        /// ev_IdKh may be null, while the contractor name, address, postcode and NIP are separate
        /// string properties that can be read even when ev_IdKh and kh__Kontrahent are null.
        /// </summary>
        public Nullable<int> ev_IdKh { get; set; }
        public string ev_NazwaKh { get; set; }
        public string ev_NazwaPelnaKh { get; set; }
        public string ev_UlicaKh { get; set; }
        public string ev_MiastoKh { get; set; }
        public string ev_KodPocztowyKh { get; set; }
        public string ev_NIPKh { get; set; }
        public System.DateTime ev_DataWpisu { get; set; }
        public System.DateTime ev_DataSZ { get; set; }
        public Nullable<System.DateTime> ev_MiesiacOdliczVAT { get; set; }
        public Nullable<int> ev_IdKategorii { get; set; }
        public string ev_Opis { get; set; }
        /// <summary>
        /// The three amounts are decimal, which keeps currency values exact; they are set
        /// independently and nothing here checks how they relate.
        /// </summary>
        public decimal ev_Netto { get; set; }
        public decimal ev_KwotaVAT { get; set; }
        public decimal ev_Brutto { get; set; }
        public Nullable<int> ev_IdTypuEwidVAT { get; set; }
        public int ev_FakturaRR { get; set; }
        public Nullable<System.DateTime> ev_DataPlatnosciRR { get; set; }
        public string ev_Uwagi { get; set; }
        public Nullable<int> ev_RodzajZakupu { get; set; }
        public Nullable<int> ev_SposobOdliczania { get; set; }
        public int ev_TypObiektu { get; set; }
        public Nullable<int> ev_IdObiektu { get; set; }
        public bool ev_Ksiegowany { get; set; }
        public bool ev_Importowany { get; set; }
        public bool ev_KorektaSN { get; set; }
        public Nullable<int> ev_IdDokImport { get; set; }
        public Nullable<int> ev_TypDokImport { get; set; }
        public int ev_ImportPochodzenie { get; set; }
        public int ev_TransakcjaVAT { get; set; }
        public Nullable<int> ev_IdDokVAT { get; set; }
        public bool ev_NieWliczanyDoPB { get; set; }
        public int ev_IdOkresuRoku { get; set; }
        public int ev_MalyPojazd { get; set; }
        public bool ev_PlatnoscKredyt { get; set; }
        public Nullable<int> ev_IdTerminPlatnosci { get; set; }
        public Nullable<System.DateTime> ev_TerminPlatnosci { get; set; }
        /// <summary>
        /// ev_NrDokumentuSort is a separate string from ev_NrDokumentu and is not kept in step with
        /// it by this class.
        /// </summary>
        public string ev_NrDokumentuSort { get; set; }
        public bool ev_AutoPrzeliczaj { get; set; }
        public bool ev_RozliczanaUsluga { get; set; }
        public bool ev_DokVatMarza { get; set; }
        public Nullable<System.DateTime> ev_DataZakDostawy { get; set; }
        public bool ev_WlaczKorygowanieVAT { get; set; }
        public int ev_KorektaVATTyp { get; set; }
        public Nullable<System.DateTime> ev_KorektaVATDataPlatnosci { get; set; }
        public Nullable<System.DateTime> ev_KorektaVATTerminKorekty { get; set; }
        public Nullable<int> ev_KorektaVATIdDokKorygowany { get; set; }
        public string ev_KorektaVATNrDokKorygowany { get; set; }
        public bool ev_KorektaVATPlatnoscCzesciowa { get; set; }
        public Nullable<System.DateTime> ev_KorektaVATDataWystawieniaDokKorygowany { get; set; }
        public Nullable<System.DateTime> ev_KorektaVATTerminPlatnosciDokKorygowany { get; set; }
        public bool ev_VatMetodaKasowa { get; set; }
        public Nullable<int> VatAdditionalDocumentId { get; set; }
        public Nullable<int> ev_IdRachunkuZaPrzejazd { get; set; }
        public int PurchasePurpose { get; set; }
        public int ev_PodtypDok { get; set; }
        public Nullable<int> ev_IdOstatniWpisWeryfikacjiStatusuVAT { get; set; }
        public Nullable<int> ev_IdOstatniWpisWeryfikacjiStatusuVIES { get; set; }
        public int ev_PrzypadekSzczegolnyPIT { get; set; }
        public Nullable<int> ev_IdOstatniWpisWeryfikacjiWykazPodatnikowVAT { get; set; }
        public Nullable<decimal> ev_WartoscVATMarza { get; set; }
        /// <summary>
        /// ev_DostawaMarzowa is bool?, so it has three states: true, false and null.
        /// </summary>
        public Nullable<bool> ev_DostawaMarzowa { get; set; }
        public string ev_SymbolKh { get; set; }
        public string ev_NumerKSeF { get; set; }
    
        /// <summary>
        /// Navigation members are virtual so a proxy subclass can override them to load related
        /// data on access; the scalar properties are not virtual.
        /// </summary>
        public virtual kh__Kontrahent kh__Kontrahent { get; set; }
        public virtual sl_Kategoria sl_Kategoria { get; set; }
        public virtual ICollection<vat_OznaczeniaJPKSprzedaz> vat_OznaczeniaJPKSprzedaz { get; set; }
        public virtual ICollection<vat_OznaczeniaJPKZakup> vat_OznaczeniaJPKZakup { get; set; }
        /// <summary>
        /// vat__EwidVAT1 and vat__EwidVAT2 are both typed vat__EwidVAT, so an entry can point to
        /// one other entry and also hold a set of entries.
        /// </summary>
        public virtual ICollection<vat__EwidVAT> vat__EwidVAT1 { get; set; }
        public virtual vat__EwidVAT vat__EwidVAT2 { get; set; }
        public virtual ICollection<vat_DaneVAT> vat_DaneVAT { get; set; }
    }
}
