/*
 * Maps one vat_DaneVAT row of decimal amounts plus a type number and a rate number, tied to the
 * VatEwidVat entry that holds these rows in its VatDaneVat collection.
 */
using NHibernate.Mapping.Attributes;

namespace Fk.Insert.DB.Entities
{
    [Class(Table = "vat_DaneVAT", Lazy=false)]
    public class VatDaneVat
    {
        /// <summary>
        /// The identity generator leaves the key to the database: a DvId of 0 marks an unsaved row,
        /// which NHibernate inserts and then fills with the generated number.
        /// </summary>
        [Id(Name = "DvId", Column = "dv_Id", UnsavedValue = "0")]
        [Generator(1, Class = "identity")]
        public virtual int DvId { get; set; }

        /// <summary>
        /// This column is written through the VatEwidVat reference below. The number and the
        /// reference should point at the same register entry.
        /// </summary>
        [Property(Column = "dv_IdEwidVAT", NotNull = true, Insert = false, Update = false)]
        public virtual int DvIdEwidVat { get; set; }

        [Property(Column = "dv_Typ", NotNull = true)]
        public virtual int DvTyp { get; set; }

        [Property(Column = "dv_IdStawkiVAT", NotNull = true)]
        public virtual int DvIdStawkiVat { get; set; }

        [Property(Column = "dv_Wartosc", NotNull = true, Precision = 18, Scale = 2)]
        public virtual decimal DvWartosc { get; set; }

        [Property(Column = "dv_KwotaVAT", NotNull = true, Precision = 18, Scale = 2)]
        public virtual decimal DvKwotaVat { get; set; }

        [Property(Column = "dv_Netto", NotNull = true, Precision = 18, Scale = 2)]
        public virtual decimal DvNetto { get; set; }

        [Property(Column = "dv_Brutto", NotNull = true, Precision = 18, Scale = 2)]
        public virtual decimal DvBrutto { get; set; }

        /// <summary>
        /// With Cascade none, saving this row does not save the entry it names. That entry must be
        /// persisted on its own or through its collection's cascade.
        /// </summary>
        [ManyToOne(ClassType = typeof(VatEwidVat), Column = "dv_IdEwidVAT", NotNull = true, Cascade = "none")]
        public virtual VatEwidVat VatEwidVat { get; set; }
    }
}
