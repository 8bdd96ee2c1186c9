/*
 * Maps one row of is__Instytucja, with scalar columns, a reference to SlUrzadSkarbowy through
 * is_KodUS, and the PdWspolnik rows whose is_Id column holds this row's key. That list loads with
 * every IsInstytucja and is Inverse, so the PdWspolnik side writes the link and adding to the list
 * alone stores nothing. Having no initializer, the list is null on a new instance.
 */
using System.Collections.Generic;
using NHibernate.Mapping.Attributes;

namespace Fk.Insert.DB.Entities
{
    [Class(Table = "is__Instytucja")]
    public class IsInstytucja
    {
        [Id(Name = "IsId", Column = "is_Id", TypeType = typeof(int), UnsavedValue = "0"), Generator(1, Class = "native")]
        public virtual int IsId { get; set; }
        [Property(Column = "is_Symbol", NotNull = false)]
        public virtual string IsSymbol { get; set; }
        [Property(Column = "is_Rodzaj", NotNull = true)]
        public virtual int IsRodzaj { get; set; }
        [Property(Column = "is_WWW")]
        public virtual string IsWww { get; set; }
        [Property(Column = "is_EMail")]
        public virtual string IsEmail { get; set; }
        [Property(Column = "is_NrAnalityka")]
        public virtual string IsNrAnalityka { get; set; }
        /// <summary>
        /// These three nullable ints allow NULL in their columns. The bool columns below are
        /// NotNull and store false when left unset.
        /// </summary>
        [Property(Column = "is_RachunekPIT")]
        public virtual int? IsRachunekPit { get; set; }
        [Property(Column = "is_RachunekVAT")]
        public virtual int? IsRachunekVat { get; set; }
        [Property(Column = "is_RachunekCIT")]
        public virtual int? IsRachunekCit { get; set; }
        [Property(Column = "is_FunduszPromocji", NotNull = true)]
        public virtual bool IsFunduszPromocji { get; set; }
        [Property(Column = "is_SposobNaliczania")]
        public virtual int? IsSposobNaliczania { get; set; }
        [Property(Column = "is_WartoscNaliczenia")]
        public virtual decimal? IsWartoscNaliczenia { get; set; }
        [Property(Column = "is_IdRachunkuWirtualnego")]
        public virtual int? IsIdRachunkuWirtualnego { get; set; }
        [Property(Column = "is_IzbaCelna", NotNull = true)]
        public virtual bool IsIzbaCelna { get; set; }

        /// <summary>
        /// With Cascade = none, saving an IsInstytucja writes only the key of the referenced
        /// SlUrzadSkarbowy into is_KodUS and never saves that object.
        /// </summary>
        [ManyToOne(ClassType = typeof(SlUrzadSkarbowy), Column = "is_KodUS", Cascade = "none")]
        public virtual SlUrzadSkarbowy SlUrzadSkarbowy { get; set; }
        [Bag(Name = "PdWspolnik", Table = "pd_Wspolnik", Cascade = "none", Lazy = CollectionLazy.False, Inverse = true)]
        [Key(Column = "is_Id")]
        [OneToMany(ClassType = typeof(PdWspolnik))]
        public virtual ICollection<PdWspolnik> PdWspolnik { get; set; }
    }
}
