/*
 * Maps one row of dkr_Pozycja to an NHibernate entity with scalar columns, a reference to
 * PdRokObrotowy, a reference to its DkrDokument through dko_IdDokumentu, and the NzRozDekret rows
 * keyed on nzd_IdDekretu. The dko_IdDokumentu column is also the key of DkrDokument.DkrPozycja, so
 * the link is written from both the line side and the document side. NzRozDekret has no
 * initializer and stays null on a new line until it is assigned or loaded.
 */
using System;
using System.Collections.Generic;
using NHibernate.Mapping.Attributes;

namespace Fk.Insert.DB.Entities
{
    [Class(Table = "dkr_Pozycja")]
    public class DkrPozycja
    {
        /// <summary>
        /// UnsavedValue = 0 marks a line whose DkoId is still 0 as new, so SaveOrUpdate inserts it
        /// instead of updating it. The native generator then supplies the real key.
        /// </summary>
        [Id(Name = "DkoId", Column = "dko_Id", TypeType = typeof(int), UnsavedValue = "0"), Generator(1, Class = "native")]
        public virtual int DkoId { get; set; }
        /// <summary>
        /// With no Type given, NHibernate infers each column's type from the property type. NotNull
        /// = true marks the column as required in the mapping.
        /// </summary>
        [Property(Column = "dko_DataDekretacji", NotNull = true)]
        public virtual DateTime DkoDataDekretacji { get; set; }
        [Property(Column = "dko_Status", NotNull = true)]
        public virtual int DkoStatus { get; set; }
        [Property(Column = "dko_Konto")]
        public virtual string DkoKonto { get; set; }
        /// <summary>
        /// Amounts are nullable here, unlike on DkrDokument, so an unset amount is stored as NULL
        /// rather than 0.
        /// </summary>
        [Property(Column = "dko_KwotaWn")]
        public virtual decimal? DkoKwotaWn { get; set; }
        [Property(Column = "dko_KwotaWnWaluta")]
        public virtual decimal? DkoKwotaWnWaluta { get; set; }
        [Property(Column = "dko_KwotaMa")]
        public virtual decimal? DkoKwotaMa { get; set; }
        [Property(Column = "dko_KwotaMaWaluta")]
        public virtual decimal? DkoKwotaMaWaluta { get; set; }
        [Property(Column = "dko_Waluta")]
        public virtual string DkoWaluta { get; set; }
        [Property(Column = "dko_Kurs", NotNull = true)]
        public virtual decimal DkoKurs { get; set; }
        [Property(Column = "dko_LiczbaJednostek", NotNull = true)]
        public virtual int DkoLiczbaJednostek { get; set; }
        [Property(Column = "dko_RodzajKursu")]
        public virtual int? DkoRodzajKursu { get; set; }
        [Property(Column = "dko_DataKursu")]
        public virtual DateTime? DkoDataKursu { get; set; }
        [Property(Column = "dko_IdBanku")]
        public virtual int? DkoIdBanku { get; set; }
        [Property(Column = "dko_Opis")]
        public virtual string DkoOpis { get; set; }
        [Property(Column = "dko_Grupa", NotNull = true)]
        public virtual int DkoGrupa { get; set; }
        [Property(Column = "dko_LpWiersza", NotNull = true)]
        public virtual int DkoLpWiersza { get; set; }
        [Property(Column = "dko_TypWiersza", NotNull = true)]
        public virtual int DkoTypWiersza { get; set; }
        [Property(Column = "dko_KorektaZaokraglen", NotNull = true)]
        public virtual bool DkoKorektaZaokraglen { get; set; }
        [Property(Column = "dko_NrWDzienniku")]
        public virtual int? DkoNrWDzienniku { get; set; }
        [Property(Column = "dko_IdStawkiVAT")]
        public virtual int? DkoIdStawkiVAT { get; set; }
        [Property(Column = "dko_IdKategorii")]
        public virtual int? DkoIdKategorii { get; set; }

        /// <summary>
        /// Cascade = none means saving a line never saves the referenced PdRokObrotowy, so it must
        /// already be persistent.
        /// </summary>
        [ManyToOne(ClassType = typeof(PdRokObrotowy), Column = "dko_IdRoku", Cascade = "none")]
        public virtual PdRokObrotowy PdRokObrotowy { get; set; }
        /// <summary>
        /// Loaded eagerly with every line, and Inverse means the nz_RozDekret rows own the
        /// nzd_IdDekretu link, so adding to this list alone stores nothing.
        /// </summary>
        [Bag(Name = "NzRozDekret", Table = "nz_RozDekret", Cascade = "none", Lazy = CollectionLazy.False, Inverse = true)]
        [Key(Column = "nzd_IdDekretu")]
        [OneToMany(ClassType = typeof(NzRozDekret))]
        public virtual ICollection<NzRozDekret> NzRozDekret { get; set; }
        /// <summary>
        /// This reference has no cascade either, so the DkrDokument must be persistent before the
        /// line is flushed, or dko_IdDokumentu cannot be written.
        /// </summary>
        [ManyToOne(ClassType = typeof(DkrDokument), Column = "dko_IdDokumentu", Cascade = "none")]
        public virtual DkrDokument DkrDokument { get; set; }
    }
}
