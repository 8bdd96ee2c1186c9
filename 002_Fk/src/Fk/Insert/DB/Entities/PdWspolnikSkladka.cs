/*
 * Maps table pd_WspolnikSkladka to an NHibernate entity holding two decimal bases for one year and
 * month, tied to a partner, an optional second partner and an optional category.
 */
using NHibernate.Mapping.Attributes;

namespace Fk.Insert.DB.Entities
{
    [Class(Table = "pd_WspolnikSkladka")]
    public class PdWspolnikSkladka
    {
        [Id(Name = "PwsId", Column = "pws_Id")]
        [Generator(1, Class = "native")]
        public virtual int PwsId { get; set; }

        /// <summary>
        /// Unlike PdWspolnikPodatek, the plain id is the writable side here and the PdWspolnik
        /// reference below is read-only. This number therefore decides which partner is stored in
        /// pws_IdWspolnika. Setting only the reference leaves the column at this value.
        /// </summary>
        [Property(Column = "pws_IdWspolnika", NotNull = true)]
        public virtual int PwsIdWspolnika { get; set; }

        [Property(Column = "pws_Rok", NotNull = true)]
        public virtual int PwsRok { get; set; }

        [Property(Column = "pws_Miesiac", NotNull = true)]
        public virtual int PwsMiesiac { get; set; }

        [Property(Column = "pws_PodstawaEmRe", NotNull = true)]
        public virtual decimal PwsPodstawaEmRe { get; set; }

        [Property(Column = "pws_PodstawaChWy", NotNull = true)]
        public virtual decimal PwsPodstawaChWy { get; set; }

        [ManyToOne(
            Name = "PdWspolnik",
            ClassType = typeof(PdWspolnik),
            Column = "pws_IdWspolnika", NotNull = true, Insert = false, Update = false)]
        public virtual PdWspolnik PdWspolnik { get; set; }

        [ManyToOne(
            Name = "PdWspolnik1",
            ClassType = typeof(PdWspolnik),
            Column = "pws_IdWspOsWspolpracujacej")]
        public virtual PdWspolnik PdWspolnik1 { get; set; }

        [ManyToOne(
            Name = "SlKategoria",
            ClassType = typeof(SlKategoria),
            Column = "pws_IdKategorii")]
        public virtual SlKategoria SlKategoria { get; set; }
    }
}
