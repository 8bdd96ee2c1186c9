using NHibernate.Mapping.Attributes;

namespace Fk.Insert.DB.Entities
{
    [Class(Table = "vat_OznaczeniaJPKZakup", Lazy=false)]
    public class VatOznaczeniaJpkZakup
    {
        /// <summary>
        /// The identity generator lets the database assign the key. With no UnsavedValue given,
        /// NHibernate treats 0, the default for int, as unsaved.
        /// </summary>
        [Id(Name = "Id", Column = "vjz_Id")]
        [Generator(1, Class = "identity")]
        public virtual int Id { get; set; }

        /// <summary>
        /// The same column is also read through the VatEwidVat reference below, which does not
        /// write it, so both must name one entry.
        /// </summary>
        [Property(Column = "vjz_IdEwidVAT", NotNull = true)]
        public virtual int IdEwidVat { get; set; }

        [Property(Column = "vjz_OznaczenieDowodu")]
        public virtual int? OznaczenieDowodu { get; set; }

        [Property(Column = "vjz_MPP")]
        public virtual bool? Mpp { get; set; }

        [Property(Column = "vjz_IMP")]
        public virtual bool? Imp { get; set; }

        /// <summary>
        /// Cascade none leaves the register entry untouched when a purchase marking is saved.
        /// </summary>
        [ManyToOne(ClassType = typeof(VatEwidVat), Column = "vjz_IdEwidVAT", Cascade = "none", Insert = false, Update = false)]
        public virtual VatEwidVat VatEwidVat { get; set; }
    }
}
