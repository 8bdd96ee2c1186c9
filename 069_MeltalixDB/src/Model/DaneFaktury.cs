using Common.Enums;
using NHibernate.Mapping.Attributes;
using System;
using System.Collections.Generic;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A scanned document of a client: the PDF, the recognised XML and the workflow and posting states.
    /// </summary>
    [Class(Table = "DaneFaktury")]
    public class DaneFaktury : EntityCore
    {
        public DaneFaktury()
        {
            DoAkceptacji = new List<EODToAccept>();
        }

        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KontrahentId")]
        public virtual Kontrahenci Kontrahent { get; set; }

        [ManyToOne(ClassType = typeof(Users), Column = "UserId")]
        public virtual Users User { get; set; }

        [ManyToOne(ClassType = typeof(Users), Column = "OsobaSkanujacaId")]
        public virtual Users OsobaSkanujaca { get; set; }

        [Property(Length = 1000)]
        public virtual string PdfName { get; set; }

        [Property(Length = 500)]
        public virtual string KatalogWeb { get; set; }

        [Property(Length = 9999999)]
        public virtual string Xml { get; set; }

        [Property(Length = 9999999)]
        public virtual string NewXml { get; set; }

        [Property]
        public virtual bool ZapisanoXml { get; set; }

        [Property]
        public virtual DaneFakturyType DaneFakturyType { get; set; }

        [Property]
        public virtual TypRejestruView TypeDoc { get; set; }

        [Property]
        public virtual DaneFakturyStatus? Status { get; set; }

        [Property]
        public virtual EODStatus? StatusEOD { get; set; }

        [Property]
        public virtual DocumentStatusWWW? StatusEva { get; set; }

        [Property]
        public virtual StatusRozliczeniaKB StatusRozlKB { get; set; }

        [Property]
        public virtual BankAccountCheckStatus? BankAccountCheckStatus { get; set; }

        [Property(Length = 6)]
        public virtual string OkresVat { get; set; }

        [Property]
        public virtual DateTime DataSkanowania { get; set; }

        [Property]
        public virtual DateTime DataDokumentuFK { get; set; }

        [Property]
        public virtual DateTime? DataPoprawienia { get; set; }

        [Property]
        public virtual DateTime? DataZatwierdzenia { get; set; }

        [Property(Length = 100)]
        public virtual string Zatwierdzil { get; set; }

        [Property]
        public virtual int Poprawil { get; set; }

        [Property]
        public virtual int? CzasWprowadzenia { get; set; }

        [Property]
        public virtual int? CzasPoprawiania { get; set; }

        [Property]
        public virtual long OcrTime { get; set; }

        [Property]
        public virtual long WorkingTimeBySpr { get; set; }

        [Property]
        public virtual decimal KosztPracowniczy { get; set; }

        [Property]
        public virtual decimal RecognizeQuality { get; set; }

        [Property(Length = 100)]
        public virtual string IdDokProgramFK { get; set; }

        [Property(Length = 200)]
        public virtual string NrDokProgramFK { get; set; }

        [Property(Length = 100)]
        public virtual string WebIndeks { get; set; }

        [Property(Length = 2000)]
        public virtual string Notatka { get; set; }

        [Property(Length = 2000)]
        public virtual string NotatkaSerwisowa { get; set; }

        [Property]
        public virtual bool Local { get; set; }

        [Property]
        public virtual bool PobranyzWWW { get; set; }

        [Property]
        public virtual bool NieKsiegowac { get; set; }

        [Property]
        public virtual bool? PrzetworzonoPlik { get; set; }

        [Property]
        public virtual bool AudytCheck { get; set; }

        [Property]
        public virtual DateTime? AudytCheckDate { get; set; }

        [Property(Length = 1000)]
        public virtual string RodzajBledu { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "DaneFakturyId")]
        [OneToMany(2, ClassType = typeof(EODToAccept))]
        public virtual IList<EODToAccept> DoAkceptacji { get; set; }

        [Property]
        public virtual int? KontrahentKlientaId { get; set; }
    }
}
