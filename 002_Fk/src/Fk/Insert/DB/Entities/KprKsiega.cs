/*
 * Maps kpr__Ksiega rows. Each row has a required document number, date and kind, optional name and
 * address text, and many-to-one references to KhKontrahent, SlKategoria, SlPanstwo and another
 * entry. The self-reference through kpr_IdDokImport is mapped from both sides, as a reference and
 * as an inverse bag. The constructor starts that bag empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Fk.Insert.DB.Entities;
using NHibernate.Mapping.Attributes;
using Key = NHibernate.Mapping.Attributes.KeyAttribute;

namespace Fk.Insert.DB.Entities
{
	[Class(Table = "kpr__Ksiega")]
	public class KprKsiega
	{
		public KprKsiega()
		{
			KprKsiega1 = new HashSet<KprKsiega>();
		}

		[Id(Name = nameof(KprId), Column = "kpr_Id")]
		[Generator(1, Class = "native")]
		public virtual int KprId { get; set; }

		[Property(Column = "kpr_NrDokumentu", NotNull = true)]
		public virtual string KprNrDokumentu { get; set; }

		[Property(Column = "kpr_DataZdarzenia", NotNull = true)]
		public virtual DateTime KprDataZdarzenia { get; set; }

		[Property(Column = "kpr_Rodzaj", NotNull = true)]
		public virtual int KprRodzaj { get; set; }

		/// <summary>
		/// These text columns are stored on the entry itself, apart from the KhKontrahent
		/// reference, so changing the referenced row leaves them as they were.
		/// </summary>
		[Property(Column = "kpr_NazwaKh")]
		public virtual string KprNazwaKh { get; set; }

		[Property(Column = "kpr_NazwaPelnaKh")]
		public virtual string KprNazwaPelnaKh { get; set; }

		[Property(Column = "kpr_UlicaKh")]
		public virtual string KprUlicaKh { get; set; }

		[Property(Column = "kpr_MiastoKh")]
		public virtual string KprMiastoKh { get; set; }

		/// <summary>
		/// Writes kpr_IdKh; it is nullable, so an entry can be saved without a KhKontrahent.
		/// </summary>
		[ManyToOne(Name = nameof(KhKontrahent), ClassType = typeof(KhKontrahent), Column =
				"kpr_IdKh")]
		public virtual KhKontrahent KhKontrahent { get; set; }

		/// <summary>
		/// Keyed on kpr_IdDokImport, the column KprKsiega2 uses, so it holds the entries linking to this one.
		/// </summary>
		[Bag(Name = nameof(KprKsiega1), Inverse = true, Cascade = "all")]
		[Key(Column = "kpr_IdDokImport")]
		[OneToMany(ClassType = typeof(KprKsiega))]
		public virtual ICollection<KprKsiega> KprKsiega1 { get; set; }

		/// <summary>
		/// Writes kpr_IdDokImport, the column KprKsiega1 is keyed on. Because the bag is inverse,
		/// entries are linked by setting this property. Deleting the target cascades to the entries
		/// pointing at it.
		/// </summary>
		[ManyToOne(Name = nameof(KprKsiega2), ClassType = typeof(KprKsiega), Column =
				"kpr_IdDokImport")]
		public virtual KprKsiega KprKsiega2 { get; set; }

		[ManyToOne(Name = nameof(SlKategoria), ClassType = typeof(SlKategoria), Column =
				"kpr_IdKategorii")]
		public virtual SlKategoria SlKategoria { get; set; }

		[ManyToOne(Name = nameof(SlPanstwo), ClassType = typeof(SlPanstwo), Column =
				"kpr_IdPanstwaKonsumpcji")]
		public virtual SlPanstwo SlPanstwo { get; set; }
	}
}
