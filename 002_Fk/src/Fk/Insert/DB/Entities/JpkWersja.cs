/*
 * Maps jpk_Wersja rows. Each row must name its JpkTyp through jpkw_Typ, and it may own JpkPlik
 * rows through an inverse bag keyed on jpk_Wersja. The constructor starts that bag empty, so files
 * can be added before the first save.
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
	[Class(Table = "jpk_Wersja")]
	public class JpkWersja
	{
		public JpkWersja()
		{
			this.JpkPlik = new HashSet<JpkPlik>();
		}

		[Id(Name = nameof(JpkwId), Column = "jpkw_Id")]
		[Generator(1, Class = "native")]
		public virtual int JpkwId { get; set; }

		[Property(Column = "jpkw_Nazwa", NotNull = true)]
		public virtual string JpkwNazwa { get; set; }

		[Property(Column = "jpkw_NrWersjiOryg", NotNull = true)]
		public virtual string JpkwNrWersjiOryg { get; set; }

		[Property(Column = "jpkw_NrWersji", NotNull = true)]
		public virtual int JpkwNrWersji { get; set; }

		/// <summary>
		/// Both bounds are nullable DateTime with no NotNull, so a row may leave either end unset.
		/// </summary>
		[Property(Column = "jpkw_WaznaOd")]
		public virtual DateTime? JpkwWaznaOd { get; set; }

		[Property(Column = "jpkw_WaznaDo")]
		public virtual DateTime? JpkwWaznaDo { get; set; }

		[Property(Column = "jpkw_WariantFormularza", NotNull = true)]
		public virtual int JpkwWariantFormularza { get; set; }

		[Property(Column = "jpkw_Opis")]
		public virtual string JpkwOpis { get; set; }

		[Bag(Name = nameof(JpkPlik), Inverse = true, Cascade = "all")]
		[Key(Column = "jpk_Wersja")]
		[OneToMany(ClassType = typeof(JpkPlik))]
		public virtual ICollection<JpkPlik> JpkPlik { get; set; }

		/// <summary>
		/// Owns the jpkw_Typ column that JpkTyp.JpkWersja is keyed on. NotNull means a version
		/// saved without a type, or with an unsaved one, is rejected by NHibernate's not-null check
		/// before insert.
		/// </summary>
		[ManyToOne(Name = nameof(JpkTyp), ClassType = typeof(JpkTyp), Column =
				"jpkw_Typ", NotNull = true)]
		public virtual JpkTyp JpkTyp { get; set; }
	}
}
