/*
 * Maps one row of the dkr__Dokument table to an NHibernate entity through mapping attributes on
 * its members. Scalar columns become virtual properties. The dkr_IdKh, dkr_IdRoku and
 * dkr_IdKategorii columns become references to KhKontrahent, PdRokObrotowy and SlKategoria. The
 * dkr_Pozycja rows whose dko_IdDokumentu holds this document's key form the DkrPozycja collection.
 * Every member is virtual so NHibernate can wrap the entity in proxies for lazy loading.
 */
using System;
using System.Collections.Generic;
using NHibernate.Mapping.Attributes;

namespace Fk.Insert.DB.Entities
{
    /// <summary>
    /// Only members that carry a mapping attribute are persisted, so a property added here without
    /// one stays in memory and is neither read nor written.
    /// </summary>
    [Class(Table = "dkr__Dokument")]
    public class DkrDokument
    {
        /// <summary>
        /// The native generator leaves key creation to the database dialect, as an identity column
        /// or a sequence. DkrId therefore holds its default of 0 until the row is inserted, and
        /// only then gets its real value.
        /// </summary>
        [Id(Name = "DkrId", Column = "dkr_Id", Type = "int"), Generator(1, Class = "native")]
        public virtual int DkrId { get; set; }
        /// <summary>
        /// Each Type names the NHibernate type outright instead of inferring it from the property.
        /// This date and the two below are non-nullable DateTime, so a row with NULL in one of
        /// these columns cannot be loaded into the entity.
        /// </summary>
        [Property(Column = "dkr_DataDekretacji", Type = "datetime")]
        public virtual DateTime DkrDataDekretacji { get; set; }
        [Property(Column = "dkr_DataDokumentu", Type = "datetime")]
        public virtual DateTime DkrDataDokumentu { get; set; }
        [Property(Column = "dkr_DataOperacji", Type = "datetime")]
        public virtual DateTime DkrDataOperacji { get; set; }
        /// <summary>
        /// Non-nullable int columns like this one are written as 0, never as NULL, when a new
        /// document leaves them unset.
        /// </summary>
        [Property(Column = "dkr_Status", Type = "int")]
        public virtual int DkrStatus { get; set; }
        [Property(Column = "dkr_Rejestr", Type = "string")]
        public virtual string DkrRejestr { get; set; }
        [Property(Column = "dkr_Numer", Type = "int")]
        public virtual int DkrNumer { get; set; }
        [Property(Column = "dkr_NrPelny", Type = "string")]
        public virtual string DkrNrPelny { get; set; }
        [Property(Column = "dkr_DokumentZrodlowy", Type = "string")]
        public virtual string DkrDokumentZrodlowy { get; set; }
        [Property(Column = "dkr_KontrolaBilansowania", Type = "int")]
        public virtual int DkrKontrolaBilansowania { get; set; }
        [Property(Column = "dkr_Waluta", Type = "string")]
        public virtual string DkrWaluta { get; set; }
        [Property(Column = "dkr_WalutaWyswietlana", Type = "string")]
        public virtual string DkrWalutaWyswietlana { get; set; }
        [Property(Column = "dkr_KursDokumentu", Type = "decimal")]
        public virtual decimal DkrKursDokumentu { get; set; }
        [Property(Column = "dkr_LiczbaJednostek", Type = "int")]
        public virtual int DkrLiczbaJednostek { get; set; }
        /// <summary>
        /// Nullable properties mark the columns that may hold NULL. The Type still reads int
        /// because NHibernate stores a null int? as NULL through the same type.
        /// </summary>
        [Property(Column = "dkr_RodzajKursu", Type = "int")]
        public virtual int? DkrRodzajKursu { get; set; }
        [Property(Column = "dkr_DataKursu", Type = "datetime")]
        public virtual DateTime? DkrDataKursu { get; set; }
        [Property(Column = "dkr_IdBanku", Type = "int")]
        public virtual int? DkrIdBanku { get; set; }
        /// <summary>
        /// The amount columns are non-nullable decimals, so any amount left unset on a new document
        /// is stored as 0 rather than NULL.
        /// </summary>
        [Property(Column = "dkr_Kwota", Type = "decimal")]
        public virtual decimal DkrKwota { get; set; }
        [Property(Column = "dkr_KwotaWaluta", Type = "decimal")]
        public virtual decimal DkrKwotaWaluta { get; set; }
        [Property(Column = "dkr_Uwagi", Type = "string")]
        public virtual string DkrUwagi { get; set; }
        [Property(Column = "dkr_Dekretowal", Type = "string")]
        public virtual string DkrDekretowal { get; set; }
        [Property(Column = "dkr_Ksiegowal", Type = "string")]
        public virtual string DkrKsiegowal { get; set; }
        [Property(Column = "dkr_TypObiektu", Type = "int")]
        public virtual int DkrTypObiektu { get; set; }
        [Property(Column = "dkr_IdObiektu", Type = "int")]
        public virtual int? DkrIdObiektu { get; set; }
        [Property(Column = "dkr_TypDokImport", Type = "int")]
        public virtual int? DkrTypDokImport { get; set; }
        [Property(Column = "dkr_IdDokImport", Type = "int")]
        public virtual int? DkrIdDokImport { get; set; }
        [Property(Column = "dkr_ImportPochodzenie", Type = "int")]
        public virtual int DkrImportPochodzenie { get; set; }
        [Property(Column = "dkr_SymbolKh", Type = "string")]
        public virtual string DkrSymbolKh { get; set; }
        [Property(Column = "dkr_NrWDzienniku", Type = "int")]
        public virtual int? DkrNrWDzienniku { get; set; }
        [Property(Column = "dkr_Podtyp", Type = "int")]
        public virtual int DkrPodtyp { get; set; }
        [Property(Column = "dkr_TrybWprowadzaniaRozrachunkow", Type = "int")]
        public virtual int DkrTrybWprowadzaniaRozrachunkow { get; set; }
        [Property(Column = "dkr_WalutaKursWyswietlany", Type = "string")]
        public virtual string DkrWalutaKursWyswietlany { get; set; }
        [Property(Column = "dkr_KwotaWn", Type = "decimal")]
        public virtual decimal DkrKwotaWn { get; set; }
        [Property(Column = "dkr_KwotaMa", Type = "decimal")]
        public virtual decimal DkrKwotaMa { get; set; }
        [Property(Column = "dkr_KwotaWalutaWn", Type = "decimal")]
        public virtual decimal DkrKwotaWalutaWn { get; set; }
        [Property(Column = "dkr_KwotaWalutaMa", Type = "decimal")]
        public virtual decimal DkrKwotaWalutaMa { get; set; }
        [Property(Column = "dkr_Storno", Type = "int")]
        public virtual int DkrStorno { get; set; }
        [Property(Column = "dkr_Opis", Type = "string")]
        public virtual string DkrOpis { get; set; }
        [Property(Column = "dkr_RodzajDowodu", Type = "int")]
        public virtual int? DkrRodzajDowodu { get; set; }
        [Property(Column = "dkr_IdObiektuVatOss", Type = "int")]
        public virtual int? DkrIdObiektuVatOss { get; set; }
        [Property(Column = "dkr_NumerKSeF", Type = "string")]
        public virtual string DkrNumerKSeF { get; set; }

        /// <summary>
        /// No Cascade is given, so NHibernate's default of none applies. Saving the document writes
        /// only the key of the referenced KhKontrahent, which must already be persistent, and a
        /// null reference stores NULL in dkr_IdKh. The two references below behave the same way.
        /// </summary>
        [ManyToOne(ClassType = typeof(KhKontrahent), Column = "dkr_IdKh")]
        public virtual KhKontrahent KhKontrahent { get; set; }
        [ManyToOne(ClassType = typeof(PdRokObrotowy), Column = "dkr_IdRoku")]
        public virtual PdRokObrotowy PdRokObrotowy { get; set; }
        [ManyToOne(ClassType = typeof(SlKategoria), Column = "dkr_IdKategorii")]
        public virtual SlKategoria SlKategoria { get; set; }

        /// <summary>
        /// Lines are keyed by dko_IdDokumentu without Inverse, so this side also writes that key
        /// after inserting lines; the set starts empty, never null, on a new document.
        /// </summary>
        [Bag(Name = "DkrPozycja", Table = "dkr_Pozycja")]
        [Key(Column = "dko_IdDokumentu")]
        [OneToMany(ClassType = typeof(DkrPozycja))]
        public virtual ICollection<DkrPozycja> DkrPozycja { get; set; } = new HashSet<DkrPozycja>();
    }
}
