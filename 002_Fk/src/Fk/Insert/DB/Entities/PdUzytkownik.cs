/*
 * Maps pd_Uzytkownik rows: five required string columns, a required status and a lock flag, an
 * optional int on uz_IdKasy, and three inverse bags of KhKontrahent, NzFinanse and PdRokObrotowy
 * rows. Each bag has Cascade all, so deleting a user also deletes the rows in its bags. The
 * constructor starts the bags empty, so a new user can collect children before saving.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Fk.Insert.DB.Entities;
using NHibernate.Mapping.Attributes;
using Key = NHibernate.Mapping.Attributes.KeyAttribute;

namespace Fk.Insert.DB.Entities
{
	[Class(Table = "pd_Uzytkownik")]
	public class PdUzytkownik
	{
		public PdUzytkownik()
		{
			KhKontrahent = new HashSet<KhKontrahent>();
			NzFinanse = new HashSet<NzFinanse>();
			PdRokObrotowy = new HashSet<PdRokObrotowy>();
		}

		[Id(Name = nameof(UzId), Column = "uz_Id")]
		[Generator(1, Class = "native")]
		public virtual int UzId { get; set; }

		[Property(Column = "uz_Identyfikator", NotNull = true)]
		public virtual string UzIdentyfikator { get; set; }

		[Property(Column = "uz_Nazwisko", NotNull = true)]
		public virtual string UzNazwisko { get; set; }

		[Property(Column = "uz_Imie", NotNull = true)]
		public virtual string UzImie { get; set; }

		[Property(Column = "uz_Login", NotNull = true)]
		public virtual string UzLogin { get; set; }

		[Property(Column = "uz_Haslo", NotNull = true)]
		public virtual string UzHaslo { get; set; }

		[Property(Column = "uz_Status", NotNull = true)]
		public virtual bool UzStatus { get; set; }

		/// <summary>
		/// A nullable int with no reference mapping, so only the raw id is kept and nothing is
		/// loaded through it.
		/// </summary>
		[Property(Column = "uz_IdKasy")]
		public virtual int? UzIdKasy { get; set; }

		[Property(Column = "uz_BlokadaKasy", NotNull = true)]
		public virtual bool UzBlokadaKasy { get; set; }

		[Bag(Name = nameof(KhKontrahent), Inverse = true, Cascade = "all")]
		[Key(Column = "uz_Id")]
		[OneToMany(ClassType = typeof(KhKontrahent))]
		public virtual ICollection<KhKontrahent> KhKontrahent { get; set; }

		[Bag(Name = nameof(NzFinanse), Inverse = true, Cascade = "all")]
		[Key(Column = "uz_Id")]
		[OneToMany(ClassType = typeof(NzFinanse))]
		public virtual ICollection<NzFinanse> NzFinanse { get; set; }

		/// <summary>
		/// Keyed on robr_IdZamykajacego, matching PdRokObrotowy.PdUzytkownik, so the bag lists the
		/// rows whose column names this user. Because the bag is inverse, rows are added by setting
		/// that reference.
		/// </summary>
		[Bag(Name = nameof(PdRokObrotowy), Inverse = true, Cascade = "all")]
		[Key(Column = "robr_IdZamykajacego")]
		[OneToMany(ClassType = typeof(PdRokObrotowy))]
		public virtual ICollection<PdRokObrotowy> PdRokObrotowy { get; set; }
	}
}
