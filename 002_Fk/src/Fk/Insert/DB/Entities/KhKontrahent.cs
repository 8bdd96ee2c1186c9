/*
 * Maps kh__Kontrahent rows, including two self-references: each contractor may point at another
 * through kh_IdOdbiorca and kh_IdNabywca, and inverse bags on the same columns list the
 * contractors pointing back. It also references a PdUzytkownik and an RbRachBankowy, and holds
 * TwTowar bags. The constructor gives all four bags empty sets, so a new contractor can collect
 * children before saving. Loaded instances get NHibernate's own collections instead.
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
	[Class(Table = "kh__Kontrahent")]
	public class KhKontrahent
	{
		public KhKontrahent()
		{
			KhKontrahent1 = new HashSet<KhKontrahent>();
			KhKontrahent11 = new HashSet<KhKontrahent>();
			TwTowar = new HashSet<TwTowar>();
			TwTowar1 = new HashSet<TwTowar>();
		}

		/// <summary>
		/// The native generator leaves the value to the database, so KhId stays 0 on a new instance
		/// until Save assigns it.
		/// </summary>
		[Id(Name = nameof(KhId), Column = "kh_Id")]
		[Generator(1, Class = "native")]
		public virtual int KhId { get; set; }

		[Property(Column = "kh_Symbol", NotNull = true)]
		public virtual string KhSymbol { get; set; }

		[Property(Column = "kh_Rodzaj", NotNull = true)]
		public virtual int KhRodzaj { get; set; }

		[Property(Column = "kh_REGON")]
		public virtual string KhRegon { get; set; }

		[Property(Column = "kh_Kontakt")]
		public virtual string KhKontakt { get; set; }

		[Property(Column = "kh_PESEL")]
		public virtual string KhPesel { get; set; }

		[Property(Column = "kh_NrDowodu")]
		public virtual string KhNrDowodu { get; set; }

		[Property(Column = "kh_DataWyd")]
		public virtual DateTime? KhDataWyd { get; set; }

		[Property(Column = "kh_OrganWyd")]
		public virtual string KhOrganWyd { get; set; }

		[Property(Column = "kh_CentrumAut", NotNull = true)]
		public virtual bool KhCentrumAut { get; set; }

		[Property(Column = "kh_InstKredytowa", NotNull = true)]
		public virtual bool KhInstKredytowa { get; set; }

		/// <summary>
		/// Inverse: adding a contractor here writes nothing, so set its KhKontrahent2 to this one
		/// instead. Cascade all also means that deleting this contractor deletes every contractor
		/// whose kh_IdOdbiorca points at it.
		/// </summary>
		[Bag(Name = nameof(KhKontrahent1), Inverse = true, Cascade = "all")]
		[Key(Column = "kh_IdOdbiorca")]
		[OneToMany(ClassType = typeof(KhKontrahent))]
		public virtual ICollection<KhKontrahent> KhKontrahent1 { get; set; }

		[ManyToOne(Name = nameof(KhKontrahent2), ClassType = typeof(KhKontrahent), Column =
				"kh_IdOdbiorca")]
		public virtual KhKontrahent KhKontrahent2 { get; set; }

		/// <summary>
		/// Same pairing on kh_IdNabywca with KhKontrahent3; the delete cascade likewise removes the
		/// contractors that point here through that column.
		/// </summary>
		[Bag(Name = nameof(KhKontrahent11), Inverse = true, Cascade = "all")]
		[Key(Column = "kh_IdNabywca")]
		[OneToMany(ClassType = typeof(KhKontrahent))]
		public virtual ICollection<KhKontrahent> KhKontrahent11 { get; set; }

		[ManyToOne(Name = nameof(KhKontrahent3), ClassType = typeof(KhKontrahent), Column =
				"kh_IdNabywca")]
		public virtual KhKontrahent KhKontrahent3 { get; set; }

		/// <summary>
		/// Writes kh_IdDodal; it has no NotNull, so a contractor may be saved with no user.
		/// </summary>
		[ManyToOne(Name = nameof(PdUzytkownik), ClassType = typeof(PdUzytkownik), Column =
				"kh_IdDodal")]
		public virtual PdUzytkownik PdUzytkownik { get; set; }

		/// <summary>
		/// Nullable reference; leaving it null stores null in kh_DomyslnyRachBankowyId.
		/// </summary>
		[ManyToOne(Name = nameof(RbRachBankowy), ClassType = typeof(RbRachBankowy), Column =
				"kh_DomyslnyRachBankowyId")]
		public virtual RbRachBankowy RbRachBankowy { get; set; }

		/// <summary>
		/// TwTowar holds the products whose tw_IdPodstDostawca names this contractor. TwTowar1 keys on
		/// kh_Id, a column that TwTowar does not map, so nothing fills it.
		/// </summary>
		[Bag(Name = nameof(TwTowar), Inverse = true, Cascade = "all")]
		[Key(Column = "tw_IdPodstDostawca")]
		[OneToMany(ClassType = typeof(TwTowar))]
		public virtual ICollection<TwTowar> TwTowar { get; set; }

		[Bag(Name = nameof(TwTowar1), Inverse = true, Cascade = "all")]
		[Key(Column = "kh_Id")]
		[OneToMany(ClassType = typeof(TwTowar))]
		public virtual ICollection<TwTowar> TwTowar1 { get; set; }
	}
}
