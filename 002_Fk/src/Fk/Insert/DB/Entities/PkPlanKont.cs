/*
 * Maps table pk_PlanKont to an NHibernate entity for one account with its number, names,
 * description, level and leaf flag, tied to exactly one PdRokObrotowy row.
 */
using NHibernate.Mapping.Attributes;

namespace Fk.Insert.DB.Entities
{
    [Class(Table = "pk_PlanKont")]
    public class PkPlanKont
    {
        [Id(Name = "KoId", Column = "ko_Id")]
        [Generator(1, Class = "native")]
        public virtual int KoId { get; set; }

        /// <summary>
        /// This is a read-only mirror of ko_IdRokuObrotowego. The PdRokObrotowy reference is the
        /// side that writes the column, so a change made here is never saved.
        /// </summary>
        [Property(Column = "ko_IdRokuObrotowego", NotNull = true, Insert = false, Update = false)]
        public virtual int KoIdRokuObrotowego { get; set; }

        [Property(Column = "ko_Nr", NotNull = true)]
        public virtual string KoNr { get; set; }

        [Property(Column = "ko_Nazwa", NotNull = true)]
        public virtual string KoNazwa { get; set; }

        [Property(Column = "ko_NazwaObca1")]
        public virtual string KoNazwaObca1 { get; set; }

        [Property(Column = "ko_NazwaObca2")]
        public virtual string KoNazwaObca2 { get; set; }

        [Property(Column = "ko_Opis")]
        public virtual string KoOpis { get; set; }

        [Property(Column = "ko_Poziom", NotNull = true)]
        public virtual int KoPoziom { get; set; }

        [Property(Column = "ko_JestLisciem", NotNull = true)]
        public virtual bool KoJestLisciem { get; set; }

        /// <summary>
        /// This reference is not null, so it must be set before the account is saved.
        /// </summary>
        [ManyToOne(
            Name = "PdRokObrotowy",
            ClassType = typeof(PdRokObrotowy),
            Column = "ko_IdRokuObrotowego", NotNull = true)]
        public virtual PdRokObrotowy PdRokObrotowy { get; set; }
    }
}
