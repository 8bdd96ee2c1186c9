/*
 * Maps pd_RokObrotowy rows: a symbol, required start and end dates, two variant ints and a closed
 * flag, with a PdUzytkownik reference on robr_IdZamykajacego. Three inverse bags with Cascade all
 * hold DkrPozycja, PkPlanKont and DkrDokument rows, so saving or deleting the row carries over to
 * their members. The constructor starts the bags empty.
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
	[Class(Table = "pd_RokObrotowy")]
	public class PdRokObrotowy
	{
		public PdRokObrotowy()
		{
			DkrPozycja = new HashSet<DkrPozycja>();
			PkPlanKont = new HashSet<PkPlanKont>();
			DkrDokument = new HashSet<DkrDokument>();
		}

		[Id(Name = nameof(RobrId), Column = "robr_Id")]
		[Generator(1, Class = "native")]
		public virtual int RobrId { get; set; }

		[Property(Column = "robr_Symbol", NotNull = true)]
		public virtual string RobrSymbol { get; set; }

		/// <summary>
		/// Both dates are non-nullable DateTime, so a new instance holds DateTime.MinValue in each
		/// until they are set.
		/// </summary>
		[Property(Column = "robr_DataOd", NotNull = true)]
		public virtual DateTime RobrDataOd { get; set; }

		[Property(Column = "robr_DataDo", NotNull = true)]
		public virtual DateTime RobrDataDo { get; set; }

		[Property(Column = "robr_WariantRZS", NotNull = true)]
		public virtual int RobrWariantRZS { get; set; }

		[Property(Column = "robr_WariantPP", NotNull = true)]
		public virtual int RobrWariantPP { get; set; }

		/// <summary>
		/// A plain bool, so a new instance starts with false.
		/// </summary>
		[Property(Column = "robr_Zamkniety", NotNull = true)]
		public virtual bool RobrZamkniety { get; set; }

		/// <summary>
		/// Nullable reference on robr_IdZamykajacego. This is the column PdUzytkownik.PdRokObrotowy
		/// is keyed on, so setting it puts this row in that user's bag once the bag is reloaded.
		/// </summary>
		[ManyToOne(Name = nameof(PdUzytkownik), ClassType = typeof(PdUzytkownik), Column =
				"robr_IdZamykajacego")]
		public virtual PdUzytkownik PdUzytkownik { get; set; }

		[Bag(Name = nameof(DkrPozycja), Inverse = true, Cascade = "all")]
		[Key(Column = "robr_Id")]
		[OneToMany(ClassType = typeof(DkrPozycja))]
		public virtual ICollection<DkrPozycja> DkrPozycja { get; set; }

		[Bag(Name = nameof(PkPlanKont), Inverse = true, Cascade = "all")]
		[Key(Column = "robr_Id")]
		[OneToMany(ClassType = typeof(PkPlanKont))]
		public virtual ICollection<PkPlanKont> PkPlanKont { get; set; }

		[Bag(Name = nameof(DkrDokument), Inverse = true, Cascade = "all")]
		[Key(Column = "robr_Id")]
		[OneToMany(ClassType = typeof(DkrDokument))]
		public virtual ICollection<DkrDokument> DkrDokument { get; set; }
	}
}
