/*
 * Maps table pd_Wspolnik to an NHibernate entity holding a partner's names, birth date and an
 * IsInstytucja reference, plus the rows that point back at it. A partner can point at another
 * partner through pw_IdWspolnika, and PdWspolnik1 holds the partners that point at this one, so
 * the table forms a self-referencing tree. All four collections are inverse with cascade all:
 * saving or deleting a partner carries through to its child partners and related rows, but each
 * child's foreign key is written only from the child side.
 */
using System;
using System.Collections.Generic;
using NHibernate.Mapping.Attributes;

namespace Fk.Insert.DB.Entities
{
    [Class(Table = "pd_Wspolnik")]
    public class PdWspolnik
    {
        public PdWspolnik()
        {
            // Every collection starts as an empty HashSet, so a newly built partner can have
            // related rows added before its first save without a null check.
            this.PdWspolnik1 = new HashSet<PdWspolnik>();
            this.PdWspolnikPodatek = new HashSet<PdWspolnikPodatek>();
            this.PdWspolnikSkladka = new HashSet<PdWspolnikSkladka>();
            this.PdWspolnikSkladka1 = new HashSet<PdWspolnikSkladka>();
        }

        /// <summary>
        /// The native generator leaves the key to the database, so PwId stays 0 on a new object
        /// until NHibernate saves it.
        /// </summary>
        [Id(Name = "PwId", Column = "pw_Id")]
        [Generator(1, Class = "native")]
        public virtual int PwId { get; set; }

        [Property(Column = "pw_Imie", NotNull = true)]
        public virtual string PwImie { get; set; }

        [Property(Column = "pw_Imie2")]
        public virtual string PwImie2 { get; set; }

        [Property(Column = "pw_Nazwisko", NotNull = true)]
        public virtual string PwNazwisko { get; set; }

        [Property(Column = "pw_DataUrodzenia")]
        public virtual Nullable<DateTime> PwDataUrodzenia { get; set; }

        [ManyToOne(
            Name = "IsInstytucja",
            ClassType = typeof(IsInstytucja),
            Column = "pw_IdUS")]
        public virtual IsInstytucja IsInstytucja { get; set; }

        [Bag(Name = "PdWspolnik1", Inverse = true, Cascade = "all")]
        [Key(Column = "pw_IdWspolnika")]
        [OneToMany(ClassType = typeof(PdWspolnik))]
        public virtual ICollection<PdWspolnik> PdWspolnik1 { get; set; }

        /// <summary>
        /// This reference writes pw_IdWspolnika. Because PdWspolnik1 is inverse, adding a partner
        /// to another's PdWspolnik1 does not fill this column. The child's PdWspolnik2 must also be
        /// set.
        /// </summary>
        [ManyToOne(
            Name = "PdWspolnik2",
            ClassType = typeof(PdWspolnik),
            Column = "pw_IdWspolnika")]
        public virtual PdWspolnik PdWspolnik2 { get; set; }

        [Bag(Name = "PdWspolnikPodatek", Inverse = true, Cascade = "all")]
        [Key(Column = "pwr_IdWspolnika")]
        [OneToMany(ClassType = typeof(PdWspolnikPodatek))]
        public virtual ICollection<PdWspolnikPodatek> PdWspolnikPodatek { get; set; }

        [Bag(Name = "PdWspolnikSkladka", Inverse = true, Cascade = "all")]
        [Key(Column = "pws_IdWspolnika")]
        [OneToMany(ClassType = typeof(PdWspolnikSkladka))]
        public virtual ICollection<PdWspolnikSkladka> PdWspolnikSkladka { get; set; }

        /// <summary>
        /// Same type as PdWspolnikSkladka, keyed on the cooperating person's column, so it loads
        /// the rows where this partner is the cooperating person.
        /// </summary>
        [Bag(Name = "PdWspolnikSkladka1", Inverse = true, Cascade = "all")]
        [Key(Column = "pws_IdWspOsWspolpracujacej")]
        [OneToMany(ClassType = typeof(PdWspolnikSkladka))]
        public virtual ICollection<PdWspolnikSkladka> PdWspolnikSkladka1 { get; set; }
    }
}
