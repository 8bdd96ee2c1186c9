/*
 * Maps rows of jpk_Typ to an NHibernate entity through mapping attributes, with two inverse
 * one-to-many bags that reach JpkPlik and JpkWersja rows by their foreign-key columns. The
 * constructor fills both bags with empty sets, so a new instance can take children before it is
 * saved.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Fk.Insert.DB.Entities;
using NHibernate.Mapping.Attributes;
using Key = NHibernate.Mapping.Attributes.KeyAttribute;

namespace Fk.Insert.DB.Entities
{
	[Class(Table = "jpk_Typ")]
	public class JpkTyp
	{
		public JpkTyp()
		{
			this.JpkPlik = new HashSet<JpkPlik>();
			this.JpkWersja = new HashSet<JpkWersja>();
		}

		[Id(Name = nameof(JpktId), Column = "jpkt_Id")]
		[Generator(1, Class = "native")]
		public virtual int JpktId { get; set; }

		[Property(Column = "jpkt_Nazwa", NotNull = true)]
		public virtual string JpktNazwa { get; set; }

		[Property(Column = "jpkt_Programy", NotNull = true)]
		public virtual int JpktProgramy { get; set; }

		[Property(Column = "jpkt_Kolejnosc", NotNull = true)]
		public virtual int JpktKolejnosc { get; set; }

		/// <summary>
		/// Inverse, so adding to this bag writes no key; the child's own reference must be set.
		/// With Cascade all, saving or deleting this row also saves or deletes its JpkPlik rows.
		/// </summary>
		[Bag(Name = nameof(JpkPlik), Inverse = true, Cascade = "all")]
		[Key(Column = "jpk_Typ")]
		[OneToMany(ClassType = typeof(JpkPlik))]
		public virtual ICollection<JpkPlik> JpkPlik { get; set; }

		/// <summary>
		/// The key jpkw_Typ is the column that JpkWersja.JpkTyp writes, so this bag lists the
		/// versions pointing at this row.
		/// </summary>
		[Bag(Name = nameof(JpkWersja), Inverse = true, Cascade = "all")]
		[Key(Column = "jpkw_Typ")]
		[OneToMany(ClassType = typeof(JpkWersja))]
		public virtual ICollection<JpkWersja> JpkWersja { get; set; }
	}
}
