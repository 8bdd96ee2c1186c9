/*
 * Maps a dekl_WersjaLatest row as a flat NHibernate entity with no references or collections, so
 * loading one reads only this row. Most properties hold field numbers, flags, period and validity
 * data, and the definition and printout columns come back as whole byte arrays. Nothing in the
 * class checks or derives any value; each property mirrors its column.
 */
using NHibernate.Mapping.Attributes;
using System;

namespace Valretra.Insert.DB.Entities
{
    [Class(Table = "dekl_WersjaLatest")]
    public class DeklWersjaLatest
    {
        /// <summary>
        /// Unlike the other entities here, the Id mapping names no TypeType or UnsavedValue; the
        /// type comes from the int property and the native generator leaves the key to the
        /// database.
        /// </summary>
        [Id(Name = "Id", Column = "dw_Id")]
        [Generator(1, Class = "native")]
        public virtual int Id { get; set; }

        /// <summary>
        /// No Property here sets NotNull, yet the plain int and bool properties cannot hold NULL,
        /// so a row with NULL in one of those columns cannot be loaded into them; only the int? and
        /// DateTime? properties accept NULL.
        /// </summary>
        [Property(Column = "dw_DeklNazwa")]
        public virtual string DeclarationName { get; set; }

        [Property(Column = "dw_Opis")]
        public virtual string DwOpis { get; set; }

        [Property(Column = "dw_Narastajaca")]
        public virtual bool DwNarastajaca { get; set; }

        [Property(Column = "dw_Standard")]
        public virtual bool DwStandard { get; set; }

        [Property(Column = "dw_TypOkresu")]
        public virtual int DwTypOkresu { get; set; }

        [Property(Column = "dw_TypDla")]
        public virtual int TargetType { get; set; }

        [Property(Column = "dw_Programy")]
        public virtual int DwProgramy { get; set; }

        [Property(Column = "dw_WersjaOryg")]
        public virtual int DwWersjaOryg { get; set; }

        [Property(Column = "dw_Wersja")]
        public virtual int DwWersja { get; set; }

        /// <summary>
        /// ValidFrom and ValidTo may each be null, and the class does not check that ValidFrom
        /// comes before ValidTo.
        /// </summary>
        [Property(Column = "dw_WaznaOd")]
        public virtual DateTime? ValidFrom { get; set; }

        [Property(Column = "dw_WaznaDo")]
        public virtual DateTime? ValidTo { get; set; }

        [Property(Column = "dw_Strony")]
        public virtual int DwStrony { get; set; }

        [Property(Column = "dw_WersjaOd")]
        public virtual string DwWersjaOd { get; set; }

        [Property(Column = "dw_PoleDoPrzelewu")]
        public virtual int DwPoleDoPrzelewu { get; set; }

        [Property(Column = "dw_PoleKorekta")]
        public virtual int DwPoleKorekta { get; set; }

        [Property(Column = "dw_Zalacznik")]
        public virtual bool HasAttachment { get; set; }

        /// <summary>
        /// None of these properties is marked lazy, so each of the twelve byte[] columns is read in
        /// full with every row.
        /// </summary>
        [Property(Column = "dw_Definicja")]
        public virtual byte[] DwDefinicja { get; set; }

        [Property(Column = "dw_DefinicjaDef")]
        public virtual byte[] DwDefinicjaDef { get; set; }

        /// <summary>
        /// DwWydrukStr01 through DwWydrukStr10 are ten separate columns, not a list, so code that
        /// walks them must name each property in turn.
        /// </summary>
        [Property(Column = "dw_WydrukStr01")]
        public virtual byte[] DwWydrukStr01 { get; set; }

        [Property(Column = "dw_WydrukStr02")]
        public virtual byte[] DwWydrukStr02 { get; set; }

        [Property(Column = "dw_WydrukStr03")]
        public virtual byte[] DwWydrukStr03 { get; set; }

        [Property(Column = "dw_WydrukStr04")]
        public virtual byte[] DwWydrukStr04 { get; set; }

        [Property(Column = "dw_WydrukStr05")]
        public virtual byte[] DwWydrukStr05 { get; set; }

        [Property(Column = "dw_WydrukStr06")]
        public virtual byte[] DwWydrukStr06 { get; set; }

        [Property(Column = "dw_WydrukStr07")]
        public virtual byte[] DwWydrukStr07 { get; set; }

        [Property(Column = "dw_WydrukStr08")]
        public virtual byte[] DwWydrukStr08 { get; set; }

        [Property(Column = "dw_WydrukStr09")]
        public virtual byte[] DwWydrukStr09 { get; set; }

        [Property(Column = "dw_WydrukStr10")]
        public virtual byte[] DwWydrukStr10 { get; set; }

        [Property(Column = "dw_Widocznosc")]
        public virtual bool Visible { get; set; }

        [Property(Column = "dw_PoleOperatorImie")]
        public virtual int DwPoleOperatorImie { get; set; }

        [Property(Column = "dw_PoleOperatorNazwisko")]
        public virtual int DwPoleOperatorNazwisko { get; set; }

        /// <summary>
        /// DwPrzeliczPolaDeklaracji, DwPoleDoDaneAutoryzujace and DwPoleStatusDok are int?, so null
        /// here means the column holds NULL rather than 0.
        /// </summary>
        [Property(Column = "dw_PrzeliczPolaDeklaracji")]
        public virtual int? DwPrzeliczPolaDeklaracji { get; set; }

        [Property(Column = "dw_ObslugaPodpDaneAutoryzujace")]
        public virtual bool DwObslugaPodpDaneAutoryzujace { get; set; }

        [Property(Column = "dw_PoleDoDaneAutoryzujace")]
        public virtual int? DwPoleDoDaneAutoryzujace { get; set; }

        [Property(Column = "dw_PoleStatusDok")]
        public virtual int? DwPoleStatusDok { get; set; }

        [Property(Column = "dw_NowyWydruk")]
        public virtual bool NewPrintout { get; set; }

        [Property(Column = "dw_PoleNadplata")]
        public virtual int DwPoleNadplata { get; set; }

        [Property(Column = "dw_PoleDoPrzeniesienia")]
        public virtual int DwPoleDoPrzeniesienia { get; set; }

        /// <summary>
        /// DeclarationType, TargetType and DwTypOkresu are plain ints with no enum behind them
        /// here, so any integer from the column is accepted.
        /// </summary>
        [Property(Column = "dw_TypDeklaracji")]
        public virtual int DeclarationType { get; set; }

        [Property(Column = "dw_PolePdstSkladkiZdrowotnej")]
        public virtual int DwPolePdstSkladkiZdrowotnej { get; set; }

        [Property(Column = "dw_PolePrzychod")]
        public virtual int DwPolePrzychod { get; set; }

        [Property(Column = "dw_PoleDochodZaPoprzMiesiac")]
        public virtual int DwPoleDochodZaPoprzMiesiac { get; set; }

        [Property(Column = "dw_PoleWartoscZaliczki")]
        public virtual int DwPoleWartoscZaliczki { get; set; }

        [Property(Column = "dw_PoleDochodZaMiesiac")]
        public virtual int DwPoleDochodZaMiesiac { get; set; }

        [Property(Column = "dw_PoleRocznaKwotaDochodu")]
        public virtual int DwPoleRocznaKwotaDochodu { get; set; }

        [Property(Column = "dw_PoleRocznaKwotaPodatkuNaleznego")]
        public virtual int DwPoleRocznaKwotaPodatkuNaleznego { get; set; }

        [Property(Column = "dw_PoleRocznaPodstawaSkladkiZdrowotnej")]
        public virtual int DwPoleRocznaPodstawaSkladkiZdrowotnej { get; set; }

        [Property(Column = "dw_PoleRocznaSkladkaZdrowotna")]
        public virtual int DwPoleRocznaSkladkaZdrowotna { get; set; }

        /// <summary>
        /// The last field-number columns follow the same pattern: one int per column, starting at 0
        /// on a new instance.
        /// </summary>
        [Property(Column = "dw_PoleSumaMiesiecznychNaleznychZaliczek")]
        public virtual int DwPoleSumaMiesiecznychNaleznychZaliczek { get; set; }
    }
}
