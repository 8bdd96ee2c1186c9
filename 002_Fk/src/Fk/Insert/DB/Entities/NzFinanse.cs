/*
 * Maps nz__Finanse rows. Each row has a required date and type, an optional second date, and
 * many-to-one references to AdrEwid, AdrHistoria, PdUzytkownik, RbRachBankowy, SlKategoria and
 * another NzFinanse. The self-reference on nzf_IdObiektu is mapped both ways, and NzRozDekret rows
 * hang off an inverse bag. The constructor gives both bags empty sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Fk.Insert.DB.Entities;
using NHibernate.Mapping.Attributes;
using Key = NHibernate.Mapping.Attributes.KeyAttribute;
using Valretra.Insert.DB.Entities;

namespace Fk.Insert.DB.Entities
{
	[Class(Table = "nz__Finanse")]
	public class NzFinanse
	{
		public NzFinanse()
		{
			NzFinanse1 = new HashSet<NzFinanse>();
			NzRozDekret = new HashSet<NzRozDekret>();
		}

		[Id(Name = nameof(NzfId), Column = "nzf_Id")]
		[Generator(1, Class = "native")]
		public virtual int NzfId { get; set; }

		[Property(Column = "nzf_Data", NotNull = true)]
		public virtual DateTime NzfData { get; set; }

		/// <summary>
		/// Nullable, unlike NzfData, so a row may be saved without it.
		/// </summary>
		[Property(Column = "nzf_TerminPlatnosci")]
		public virtual DateTime? NzfTerminPlatnosci { get; set; }

		[Property(Column = "nzf_Typ", NotNull = true)]
		public virtual int NzfTyp { get; set; }

		[ManyToOne(Name = nameof(AdrEwid), ClassType = typeof(AdrEwid), Column = "nzf_IdAdresu")]
		public virtual AdrEwid AdrEwid { get; set; }

		[ManyToOne(Name = nameof(AdrHistoria), ClassType = typeof(AdrHistoria), Column =
				"nzf_IdHistoriiAdresu")]
		public virtual AdrHistoria AdrHistoria { get; set; }

		/// <summary>
		/// Keyed on nzf_IdObiektu, the same column NzFinanse2 uses.
		/// </summary>
		[Bag(Name = nameof(NzFinanse1), Inverse = true, Cascade = "all")]
		[Key(Column = "nzf_IdObiektu")]
		[OneToMany(ClassType = typeof(NzFinanse))]
		public virtual ICollection<NzFinanse> NzFinanse1 { get; set; }

		/// <summary>
		/// The writable side of nzf_IdObiektu. Because NzFinanse1 is inverse, two rows are linked
		/// by setting this property. Cascade all on NzFinanse1 deletes the linked rows together
		/// with their target.
		/// </summary>
		[ManyToOne(Name = nameof(NzFinanse2), ClassType = typeof(NzFinanse), Column =
				"nzf_IdObiektu")]
		public virtual NzFinanse NzFinanse2 { get; set; }

		[ManyToOne(Name = nameof(PdUzytkownik), ClassType = typeof(PdUzytkownik), Column =
				"nzf_IdWystawil")]
		public virtual PdUzytkownik PdUzytkownik { get; set; }

		[ManyToOne(Name = nameof(RbRachBankowy), ClassType = typeof(RbRachBankowy), Column =
				"nzf_IdRachunku")]
		public virtual RbRachBankowy RbRachBankowy { get; set; }

		[ManyToOne(Name = nameof(SlKategoria), ClassType = typeof(SlKategoria), Column =
				"nzf_IdKategorii")]
		public virtual SlKategoria SlKategoria { get; set; }

		/// <summary>
		/// Inverse with Cascade all: saving this row saves the NzRozDekret rows in the bag, and
		/// deleting it deletes them.
		/// </summary>
		[Bag(Name = nameof(NzRozDekret), Inverse = true, Cascade = "all")]
		[Key(Column = "nzf_Id")]
		[OneToMany(ClassType = typeof(NzRozDekret))]
		public virtual ICollection<NzRozDekret> NzRozDekret { get; set; }
	}
}
