/*
 * Maps kh_Parametr rows: mostly nullable scalar settings plus many-to-one references to
 * SlKategoria, SlPanstwo, Voivodeship and other KhParametr rows. Several columns are mapped twice,
 * once read-only and once as a writable reference, because NHibernate lets only one property write
 * each column. Code changing these columns must go through the writable side. The read-only side
 * shows the new value only after the row is reloaded.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Fk.Insert.DB.Entities;
using NHibernate.Mapping.Attributes;
using Key = NHibernate.Mapping.Attributes.KeyAttribute;

namespace Fk.Insert.DB.Entities
{
	[Class(Table = "kh_Parametr")]
	public class KhParametr
	{
		[Id(Name = nameof(KhpId), Column = "khp_Id")]
		[Generator(1, Class = "native")]
		public virtual int KhpId { get; set; }

		[Property(Column = "khp_Miejscowosc")]
		public virtual string KhpMiejscowosc { get; set; }

		/// <summary>
		/// KhpIdWojewodztwo and KhpIdPanstwo share their columns with Province and SlPanstwo, so
		/// the ints are read-only and the column is written through the object.
		/// </summary>
		[Property(Column = "khp_Grupa")]
		public virtual int? KhpGrupa { get; set; }

		[Property(Column = "khp_IdWojewodztwo", Insert = false, Update = false)]
		public virtual int? KhpIdWojewodztwo { get; set; }

		[Property(Column = "khp_IdPanstwo", Insert = false, Update = false)]
		public virtual int? KhpIdPanstwo { get; set; }

		[Property(Column = "khp_IdRabat")]
		public virtual int? KhpIdRabat { get; set; }

		[Property(Column = "khp_AnalitykaO")]
		public virtual string KhpAnalitykaO { get; set; }

		[Property(Column = "khp_AnalitykaD")]
		public virtual string KhpAnalitykaD { get; set; }

		/// <summary>
		/// A NotNull plain bool, so it is written as true or false and starts as false on a new
		/// instance.
		/// </summary>
		[Property(Column = "khp_SymbolAuto", NotNull = true)]
		public virtual bool KhpSymbolAuto { get; set; }

		/// <summary>
		/// Self-reference through khp_ParamEwidId; no bag in this class lists the rows pointing
		/// back.
		/// </summary>
		[ManyToOne(Name = nameof(KhParametr1), ClassType = typeof(KhParametr), Column =
				"khp_ParamEwidId")]
		public virtual KhParametr KhParametr1 { get; set; }

		/// <summary>
		/// Read-only view of khp_IdKategoriaKH as a KhParametr. The column is written through
		/// SlKategoria below, so assigning this property changes nothing in the row.
		/// </summary>
		[ManyToOne(Name = nameof(KhParametr2), ClassType = typeof(KhParametr), Column =
				"khp_IdKategoriaKH", Insert = false, Update = false)]
		public virtual KhParametr KhParametr2 { get; set; }

		/// <summary>
		/// The writable owner of khp_IdKategoriaKH.
		/// </summary>
		[ManyToOne(Name = nameof(SlKategoria), ClassType = typeof(SlKategoria), Column =
				"khp_IdKategoriaKH")]
		public virtual SlKategoria SlKategoria { get; set; }

		/// <summary>
		/// SlKategoria1 and SlKategoria2 reference the same table through separate columns,
		/// khp_IdEwVATSp and khp_IdEwVATZak, and both may be null.
		/// </summary>
		[ManyToOne(Name = nameof(SlKategoria1), ClassType = typeof(SlKategoria), Column =
				"khp_IdEwVATSp")]
		public virtual SlKategoria SlKategoria1 { get; set; }

		[ManyToOne(Name = nameof(SlKategoria2), ClassType = typeof(SlKategoria), Column =
				"khp_IdEwVATZak")]
		public virtual SlKategoria SlKategoria2 { get; set; }

		[ManyToOne(Name = nameof(SlPanstwo), ClassType = typeof(SlPanstwo), Column =
				"khp_IdPanstwo")]
		public virtual SlPanstwo SlPanstwo { get; set; }

		/// <summary>
		/// The property name Province differs from the class and column names; queries and criteria
		/// must use Province.
		/// </summary>
		[ManyToOne(Name = nameof(Province), ClassType = typeof(Voivodeship), Column =
				"khp_IdWojewodztwo")]
		public virtual Voivodeship Province { get; set; }
	}
}
