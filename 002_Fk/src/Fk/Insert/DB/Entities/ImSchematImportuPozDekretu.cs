/*
 * Maps one row of im_SchematImportuPozDekretu, an item of an ImSchematImportu, with scalar columns
 * and references to ImSchematImportu, SlKategoria and SlOpis. None of the references cascades, so
 * each referenced entity must already be persistent when an item is saved, or be null to store
 * NULL.
 */
using NHibernate.Mapping.Attributes;

namespace Fk.Insert.DB.Entities
{
    [Class(Table = "im_SchematImportuPozDekretu")]
    public class ImSchematImportuPozDekretu
    {
        /// <summary>
        /// An id of 0 marks an unsaved item, so SaveOrUpdate inserts it and the native generator
        /// then supplies the key.
        /// </summary>
        [Id(Name = "SidId", Column = "sid_Id", TypeType = typeof(int), UnsavedValue = "0"), Generator(1, Class = "native")]
        public virtual int SidId { get; set; }
        /// <summary>
        /// The NotNull int columns here are non-nullable properties, so an item built in code
        /// stores 0 in any of them left unset.
        /// </summary>
        [Property(Column = "sid_IdZrodloOpisu", NotNull = true)]
        public virtual int SidIdZrodloOpisu { get; set; }
        [Property(Column = "sid_OpisUzytkownika")]
        public virtual string SidOpisUzytkownika { get; set; }
        [Property(Column = "sid_NrKonta")]
        public virtual string SidNrKonta { get; set; }
        [Property(Column = "sid_Strona", NotNull = true)]
        public virtual int SidStrona { get; set; }
        [Property(Column = "sid_TypKwoty", NotNull = true)]
        public virtual int SidTypKwoty { get; set; }
        [Property(Column = "sid_IdKwoty")]
        public virtual int? SidIdKwoty { get; set; }
        [Property(Column = "sid_IdKwotyUzytkownika")]
        public virtual int? SidIdKwotyUzytkownika { get; set; }
        [Property(Column = "sid_IdSkladnikaPlacowego")]
        public virtual int? SidIdSkladnikaPlacowego { get; set; }
        [Property(Column = "sid_IdCenyDoPrzeliczen")]
        public virtual int? SidIdCenyDoPrzeliczen { get; set; }
        [Property(Column = "sid_IdStawkiVAT")]
        public virtual int? SidIdStawkiVAT { get; set; }
        /// <summary>
        /// Like the other NotNull value columns, an item built in code stores 0 in sid_ProcentKwoty
        /// unless it is set.
        /// </summary>
        [Property(Column = "sid_ProcentKwoty", NotNull = true)]
        public virtual decimal SidProcentKwoty { get; set; }
        [Property(Column = "sid_IdKartotekiPowiazanej")]
        public virtual int? SidIdKartotekiPowiazanej { get; set; }
        [Property(Column = "sid_Pos", NotNull = true)]
        public virtual int SidPos { get; set; }
        [Property(Column = "sid_TypWiersza", NotNull = true)]
        public virtual int SidTypWiersza { get; set; }
        [Property(Column = "sid_IdTresciOperacji")]
        public virtual int? SidIdTresciOperacji { get; set; }

        /// <summary>
        /// This reference is what writes sid_IdSchematImportu, because ImSchematImportu maps its
        /// list over the same column as Inverse.
        /// </summary>
        [ManyToOne(ClassType = typeof(ImSchematImportu), Column = "sid_IdSchematImportu", Cascade = "none")]
        public virtual ImSchematImportu ImSchematImportu { get; set; }
        [ManyToOne(ClassType = typeof(SlKategoria), Column = "sid_IdKategoriiPozycji", Cascade = "none")]
        public virtual SlKategoria SlKategoria { get; set; }
        [ManyToOne(ClassType = typeof(SlOpis), Column = "sid_IdOpisu", Cascade = "none")]
        public virtual SlOpis SlOpis { get; set; }
    }
}
