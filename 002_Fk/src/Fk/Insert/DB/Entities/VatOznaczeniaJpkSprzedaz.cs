/*
 * Maps one vat_OznaczeniaJPKSprzedaz row of nullable flag columns and one nullable number. The row
 * is tied to a VatEwidVat entry, which lists these rows in its VatOznaczeniaJpkSprzedaz collection
 * and saves them through that collection's cascade.
 */
using NHibernate.Mapping.Attributes;

namespace Fk.Insert.DB.Entities
{
    [Class(Table = "vat_OznaczeniaJPKSprzedaz", Lazy=false)]
    public class VatOznaczeniaJpkSprzedaz
    {
        /// <summary>
        /// With native generation and UnsavedValue 0, a new row keeps VjsId at 0, so NHibernate
        /// inserts it and then stores the database's key here.
        /// </summary>
        [Id(Name = "VjsId", Column = "vjs_Id", Type = "int", UnsavedValue = "0")]
        [Generator(1, Class = "native")]
        public virtual int VjsId { get; set; }

        /// <summary>
        /// The key is written through this number only; the VatEwidVat reference at the bottom
        /// reads the same column.
        /// </summary>
        [Property(Column = "vjs_IdEwidVAT", NotNull = true)]
        public virtual int VjsIdEwidVat { get; set; }

        /// <summary>
        /// A nullable int, so NULL in the column stays distinct from 0.
        /// </summary>
        [Property(Column = "vjs_OznaczenieDowodu")]
        public virtual int? VjsOznaczenieDowodu { get; set; }

        /// <summary>
        /// Each bool? flag below has three states: true, false, and null, which is written as NULL
        /// rather than as false.
        /// </summary>
        [Property(Column = "vjs_SW")]
        public virtual bool? VjsSw { get; set; }

        [Property(Column = "vjs_EE")]
        public virtual bool? VjsEe { get; set; }

        [Property(Column = "vjs_TP")]
        public virtual bool? VjsTp { get; set; }

        [Property(Column = "vjs_TT_WNT")]
        public virtual bool? VjsTtWnt { get; set; }

        [Property(Column = "vjs_TT_D")]
        public virtual bool? VjsTtD { get; set; }

        [Property(Column = "vjs_MR_T")]
        public virtual bool? VjsMrT { get; set; }

        [Property(Column = "vjs_MR_UZ")]
        public virtual bool? VjsMrUz { get; set; }

        [Property(Column = "vjs_I_42")]
        public virtual bool? VjsI42 { get; set; }

        [Property(Column = "vjs_I_63")]
        public virtual bool? VjsI63 { get; set; }

        [Property(Column = "vjs_B_SPV")]
        public virtual bool? VjsBSpv { get; set; }

        [Property(Column = "vjs_B_SPV_DOSTAWA")]
        public virtual bool? VjsBSpvDostawa { get; set; }

        [Property(Column = "vjs_B_MPV_PROWIZJA")]
        public virtual bool? VjsBMpvProwizja { get; set; }

        [Property(Column = "vjs_MPP")]
        public virtual bool? VjsMpp { get; set; }

        /// <summary>
        /// GTU_01 through GTU_13 each map to their own column and are read and written
        /// independently, so a new GTU column needs a new property with its own attribute.
        /// </summary>
        [Property(Column = "vjs_GTU_01")]
        public virtual bool? VjsGtu01 { get; set; }

        [Property(Column = "vjs_GTU_02")]
        public virtual bool? VjsGtu02 { get; set; }

        [Property(Column = "vjs_GTU_03")]
        public virtual bool? VjsGtu03 { get; set; }

        [Property(Column = "vjs_GTU_04")]
        public virtual bool? VjsGtu04 { get; set; }

        [Property(Column = "vjs_GTU_05")]
        public virtual bool? VjsGtu05 { get; set; }

        [Property(Column = "vjs_GTU_06")]
        public virtual bool? VjsGtu06 { get; set; }

        [Property(Column = "vjs_GTU_07")]
        public virtual bool? VjsGtu07 { get; set; }

        [Property(Column = "vjs_GTU_08")]
        public virtual bool? VjsGtu08 { get; set; }

        [Property(Column = "vjs_GTU_09")]
        public virtual bool? VjsGtu09 { get; set; }

        [Property(Column = "vjs_GTU_10")]
        public virtual bool? VjsGtu10 { get; set; }

        [Property(Column = "vjs_GTU_11")]
        public virtual bool? VjsGtu11 { get; set; }

        [Property(Column = "vjs_GTU_12")]
        public virtual bool? VjsGtu12 { get; set; }

        [Property(Column = "vjs_GTU_13")]
        public virtual bool? VjsGtu13 { get; set; }

        [Property(Column = "vjs_WSTO_EE")]
        public virtual bool? VjsWstoEe { get; set; }

        [Property(Column = "vjs_IED")]
        public virtual bool? VjsIed { get; set; }

        /// <summary>
        /// Insert and Update are false, so assigning this reference alone changes nothing in
        /// vjs_IdEwidVAT. An item given only the reference is saved with VjsIdEwidVat's default of
        /// 0. Cascade none keeps saves of this row from reaching the entry.
        /// </summary>
        [ManyToOne(ClassType = typeof(VatEwidVat), Column = "vjs_IdEwidVAT", Cascade = "none", Insert = false, Update = false)]
        public virtual VatEwidVat VatEwidVat { get; set; }
    }
}
