/*
 * Maps one dekl_Pole row, the child side of DeklEwid.Dekl_Pole, which writes the de_Id link
 * through Dekl__Ewid.
 */
using NHibernate.Mapping.Attributes;

namespace Valretra.Insert.DB.Entities
{
    [Class(Table = "dekl_Pole")]
    public class DeklPole
    {
        [Id(Name = "Id", Column = "dp_Id", TypeType = typeof(int), UnsavedValue = "0")]
        [Generator(1, Class = "native")]
        public virtual int Id { get; set; }

        /// <summary>
        /// DeclarationId writes dp_IdDeklaracji, a column separate from de_Id, so setting
        /// Dekl__Ewid does not fill it and each must be set on its own.
        /// </summary>
        [Property(Column = "dp_IdDeklaracji", NotNull = true)]
        public virtual int DeclarationId { get; set; }

        [Property(Column = "dp_NrPola", NotNull = true)]
        public virtual int Dp_NrPola { get; set; }

        [Property(Column = "dp_Zmienione", NotNull = true)]
        public virtual bool Dp_Zmienione { get; set; }

        [Property(Column = "dp_Wartosc")]
        public virtual string Dp_Wartosc { get; set; }

        /// <summary>
        /// The int? properties accept NULL columns, while the bool properties are NotNull and start
        /// as false on a new instance.
        /// </summary>
        [Property(Column = "dp_Kolejnosc")]
        public virtual int? Order { get; set; }

        [Property(Column = "dp_GrupaWartNal")]
        public virtual int? Dp_GrupaWartNal { get; set; }

        [Property(Column = "dp_TypWartNal")]
        public virtual int? Dp_TypWartNal { get; set; }

        [Property(Column = "dp_Ukryte", NotNull = true)]
        public virtual bool IsHidden { get; set; }

        [ManyToOne(ClassType = typeof(DeklEwid), Column = "de_Id", Cascade = "none")]
        public virtual DeklEwid         Dekl__Ewid { get; set; }
    }
}
