/*
 * Maps table pd_WspolnikPodatek to an NHibernate entity: a row of integer and flag settings with
 * an optional starting year, which must belong to one PdWspolnik through pwr_IdWspolnika.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace Fk.Insert.DB.Entities
{
    [Class(Table = "pd_WspolnikPodatek")]
    public class PdWspolnikPodatek
    {
        [Id(Name = "PwrId", Column = "pwr_Id")]
        [Generator(1, Class = "native")]
        public virtual int PwrId { get; set; }

        /// <summary>
        /// Shares pwr_IdWspolnika with the PdWspolnik reference below; the reference writes the
        /// column and this property is read-only.
        /// </summary>
        [Property(Column = "pwr_IdWspolnika", NotNull = true, Insert = false, Update = false)]
        public virtual int PwrIdWspolnika { get; set; }

        [Property(Column = "pwr_RokOd")]
        public virtual Nullable<int> PwrRokOd { get; set; }

        [Property(Column = "pwr_Wartosc", NotNull = true)]
        public virtual int PwrWartosc { get; set; }

        [Property(Column = "pwr_Platnosc", NotNull = true)]
        public virtual int PwrPlatnosc { get; set; }

        [Property(Column = "pwr_CzyNaliczacUlgeDlaKlasySredniejWZaliczce", NotNull = true)]
        public virtual bool PwrCzyNaliczacUlgeDlaKlasySredniejWZaliczce { get; set; }

        [Property(Column = "pwr_ZaliczkaUproszczona", NotNull = true)]
        public virtual bool PwrZaliczkaUproszczona { get; set; }

        [Property(Column = "pwr_ZaliczkaOdliczajZdr", NotNull = true)]
        public virtual bool PwrZaliczkaOdliczajZdr { get; set; }

        /// <summary>
        /// This reference is the only mapping that writes pwr_IdWspolnika, and it is not null, so
        /// it must be set before saving. For example, pointing it at a partner with PwId 5 inserts
        /// 5 into the column. PwrIdWspolnika keeps its in-memory value until the row is loaded
        /// again.
        /// </summary>
        [ManyToOne(
            Name = "PdWspolnik",
            ClassType = typeof(PdWspolnik),
            Column = "pwr_IdWspolnika", NotNull = true)]
        public virtual PdWspolnik PdWspolnik { get; set; }
    }
}
