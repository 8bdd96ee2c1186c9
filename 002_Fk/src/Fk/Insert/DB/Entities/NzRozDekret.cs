/*
 * Maps nz_RozDekret rows, each tying one DkrPozycja to one NzFinanse through two required
 * references, along with a year id, a status and an optional flag. Both references must be set
 * before saving, since NotNull makes NHibernate reject a null or unsaved one.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Fk.Insert.DB.Entities;
using NHibernate.Mapping.Attributes;
using Key = NHibernate.Mapping.Attributes.KeyAttribute;

namespace Fk.Insert.DB.Entities
{
	[Class(Table = "nz_RozDekret")]
	public class NzRozDekret
	{
		/// <summary>
		/// The row's own generated id, nzd_Id; nzd_IdDekretu holds the DkrPozycja line and
		/// nzd_IdRozrachunku the finance entry.
		/// </summary>
		[Id(Name = nameof(NzdIdDekretu), Column = "nzd_Id")]
		[Generator(1, Class = "native")]
		public virtual int NzdIdDekretu { get; set; }

		[Property(Column = "nzd_IdRoku", NotNull = true)]
		public virtual int NzdIdRoku { get; set; }

		[Property(Column = "nzd_Status", NotNull = true)]
		public virtual int NzdStatus { get; set; }

		/// <summary>
		/// bool? maps a nullable column, so the flag has three states: true, false and unset.
		/// </summary>
		[Property(Column = "nzd_Pomniejsza")]
		public virtual bool? NzdPomniejsza { get; set; }

		[ManyToOne(Name = nameof(DkrPozycja), ClassType = typeof(DkrPozycja), Column =
				"nzd_IdDekretu", NotNull = true)]
		public virtual DkrPozycja DkrPozycja { get; set; }

		[ManyToOne(Name = nameof(NzFinanse), ClassType = typeof(NzFinanse), Column =
				"nzd_IdRozrachunku", NotNull = true)]
		public virtual NzFinanse NzFinanse { get; set; }
	}
}
